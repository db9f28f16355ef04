namespace RenbeZo.Helium.DB.PageTemplates
{
    using System.Linq;
    using System;
    using System.Collections.Generic;
    using RenbeZo.Helium.DB.Data;
    using Imploded.APIs.APIBase.Audio;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBFavAlbumPage : BSMIBFavAlbumPageBase
    {
        public virtual string TransformText()
        {
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            string tplPath = GeneralHelper.TemplatePath;
            this.PageHeadEx(GeneralHelper.TemplatePath, "fullwidth", "Favourite Album Page");
            this.Write("<div id=\"ctxNonClickable\"></div>\t \r\n");
            this.WriteGeneralAlbumContextMenu();
            this.WriteNavigation();
            this.Write("    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\r\n\r\n\t\t\t<div class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\r\n\t\t\t\t\t");
            if (this.Filter == "")
            {
                this.Write("\t\t\t\t\t<li class=\"active\">");
                this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(270)));
                this.Write("</li>\r\n\t\t\t\t\t");
            }
            else
            {
                this.Write("\t\t\t\t\t<li><a href=\"JavaScript: window.external.FavAlbumList_FilterByChar(''); window.external.ShowFavAlbumsEx(0);\">");
                this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(270)));
                this.Write("</a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
                this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(this.Filter)));
                this.Write("</li>\r\n\t\t\t\t\t");
            }
            this.Write("\t\t\t\t</ul>\t\t\t\r\n\t\t\t\t<div class=\"orderby\">\r\n\t\t\t\t\t");
            string filterClass = "";
            if (this.FilterActive)
            {
                filterClass = "filteractive";
            }
            this.Write("\t\t\t\t\t<a class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(filterClass));
            this.Write("\" href=\"#\" id=\"filterbtn\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(352)));
            this.Write("</a>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n\r\n\t\t\t<div class=\"row-fluid\" id=\"filterwrapper\" style=\"height: 200px; display: none;\">\r\n\t\t\t\t<div class=\"span12\">\r\n\t\t\t\t\t<div class=\"filterblock span12\" style=\"width: 252px; padding: 15px; margin-top: -61px; float: right;\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t<div class=\"letterfilter\" style=\"float: left; display: inline; width: 220px;\">\r\n\t\t\t\t\t\t\t<h2>Letter</h2>\r\n\t\t\t\t\t\t\t<ul>\r\n\t\t\t\t\t\t\t\t");
            string letterClass;
            if (this.Filter == "")
            {
                letterClass = " class=\"span2 active\"";
            }
            else
            {
                letterClass = " class=\"span2\"";
            }
            this.Write("\t\t\t\t\t\t\t\t<li");
            this.Write(this.ToStringHelper.ToStringWithCulture(letterClass));
            this.Write("><a href=\"JavaScript: window.external.FavAlbumList_FilterByChar(''); window.external.ShowFavAlbumsEx(0);\">*</a></li>\r\n\t\t\t\t\t\t\t\t");
            foreach (string letter in this.Letters)
            {
                if (letter == this.Filter)
                {
                    letterClass = " class=\"span2 active\"";
                }
                else
                {
                    letterClass = " class=\"span2\"";
                }
                this.Write("\t\t\t\t\t\t\t\t<li");
                this.Write(this.ToStringHelper.ToStringWithCulture(letterClass));
                this.Write("><a href=\"JavaScript: window.external.FavAlbumList_FilterByChar('");
                this.Write(EncodeScriptString(this.ToStringHelper.ToStringWithCulture(letter)));
                this.Write("'); window.external.ShowFavAlbumsEx(0);\">");
                this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(letter)));
                this.Write("</a></li>\r\n\t\t\t\t\t\t\t\t");
            }
            this.Write("\t\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t<div id=\"tabbed-content-ex\" class=\"span12\" style=\"position: relative; top: -40px;\">\r\n\r\n\t\t\t\t\t<h2>");
            this.WriteLine(GeneralHelper.GetPageString(this.ListCount, this.PageCount));
            this.Write("</h2>\r\n\t\t\t\t\t<div class=\"row-fluid\"> \r\n\t\t\t\t\t\t<ul class=\"thumbnails span12\">\r\n\t\t\t\t\t\t");
            foreach (FavouriteAlbumListPagingHelper album in this.AlbumList)
            {
                this.WriteAlbumFavItemFluid(tplPath, album);
            }
            this.Write("\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t</div>\r\n\r\n\r\n    \t\t\t\t");
            this.WriteLine(GeneralHelper.PagingStringEx(this.CurrentPage, this.PageCount, this.ListCount, this.PageSize, this.AjaxVerb, string.Empty, (List<string>)null));
            this.Write("\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t</div>\r\n");
            this.PageFooter();
            return this.GenerationEnvironment.ToString();
        }

        protected void GetTranslatedString(int index)
        {
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));
        }

        private static string EncodeHtml(string value)
        {
            return System.Net.WebUtility.HtmlEncode(value);
        }

        private static string EncodeScriptString(string value)
        {
            return EncodeHtml(value.Replace("\\", "\\\\").Replace("'", "\\'"));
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
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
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
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            this.Write("\r\n");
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
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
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
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            this.Write("\r\n");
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
            this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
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
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<script language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(states));
            this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass('rndInactive');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass('rndActive');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass('rndActive');\t\r\n\t\t\t\t\t\tel.addClass('rndInactive');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass('active-panel');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass('active-panel');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            this.Write("\r\n");
        }

        protected void PageFooter()
        {
            this.Write("</body>\r\n</html>\r\n");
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
            this.Write(" \r\n\t<tr id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(rowClass));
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
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(track.TitleString)));
            this.Write("\" href=\"did_");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(track.TitleString)));
            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearCell));
            this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images\\rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
            this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write("</td>\r\n\t</tr>\r\n");
        }

        protected void WriteGeneralContextMenu()
        {
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        }

        protected void WriteGeneralPublisherContextMenu()
        {
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabelProfile(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));
            this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
        }

        protected void WriteGeneralAlbumContextMenu()
        {
            this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbumNext(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));
            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        }

        protected void WriteGeneralArtistContextMenu(bool includeDiscover)
        {
            this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t");
            if (includeDiscover)
            {
                this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DiscoverArtist('id_' + MIB.UI.ActiveId); return false;\">");
                this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));
                this.Write("</a></li>\r\n\t\t");
            }
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture(MIB.UI.ActiveId);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
        }

        protected void WriteGeneralAlbumPictureContextMenu(int albumId)
        {
            this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateAlbumPicture('");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        }

        protected void WriteGeneralArtistPictureContextMenu(int artistId)
        {
            this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture('");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        }

        protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId)
        {
            string rowClass = "";
            if (activeTrackId == track.DetailID)
            {
                rowClass = "ActiveTrackRow";
            }
            this.Write("\t<tr id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(rowClass));
            this.Write("\">\r\n\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            this.Write("</td>\r\n\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(track.TitleString)));
            this.Write("\" href=\"did_");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(track.TitleString)));
            this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images\\rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
            this.Write(".png\"/></td>\r\n\t</tr>\r\n");
        }

        protected void WriteFavouriteIcon(bool isFavourite)
        {
            string icon = "&nbsp;";
            if (isFavourite)
            {
                icon = "<div class=\"favourite\"></div>";
            }
            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(icon));
            this.Write("\r\n");
        }

        protected void WriteReleaseType(int value)
        {
            string releaseTypeText = GeneralHelper.GetReleaseTypeText(value);
            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText));
            this.Write("\r\n");
        }

        protected void WriteNavigation()
        {
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        }

        protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount)
        {
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
            if (PageCount > 0)
            {
                this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t");
                string letterClass;
                if (Filter == "")
                {
                    letterClass = " class=\"span2 active\"";
                }
                else
                {
                    letterClass = " class=\"span2\"";
                }
                this.Write("\t\t\t\t\t<li");
                this.Write(this.ToStringHelper.ToStringWithCulture(letterClass));
                this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(''); window.external.ShowAlbumDetailsEx(0, ");
                this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
                this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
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
                    this.Write("\t\t\t\t\t<li");
                    this.Write(this.ToStringHelper.ToStringWithCulture(letterClass));
                    this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar('");
                    this.Write(EncodeScriptString(this.ToStringHelper.ToStringWithCulture(letter)));
                    this.Write("'); window.external.ShowAlbumDetailsEx(0, ");
                    this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
                    this.Write(");\">");
                    this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(letter)));
                    this.Write("</a></li>\r\n\t\t\t\t\t");
                }
                this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
            }
            this.Write("\r\n\t\t");
            if (ReleaseTypes != null)
            {
                this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
                foreach (NameIDClass releaseType in ReleaseTypes)
                {
                    string activeClass = string.Empty;
                    if (releaseType.ID == ReleaseTypeFilter)
                    {
                        activeClass = "active";
                    }
                    this.Write("\t\t\t<li class=\"");
                    this.Write(this.ToStringHelper.ToStringWithCulture(activeClass));
                    this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
                    this.Write(this.ToStringHelper.ToStringWithCulture(releaseType.ID));
                    this.Write(");\">");
                    this.Write(this.ToStringHelper.ToStringWithCulture(releaseType.Name));
                    this.Write("</a></li>\r\n\t\t\t");
                }
                this.Write("\t\t</ul>\r\n\t\t");
            }
            this.Write("    </div>\r\n");
        }

        protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount)
        {
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        }

        protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
        {
            string favouriteClass = "favourite";
            if (!IsFavourite)
            {
                favouriteClass = "favourite hidden";
            }
            string itemsText = GeneralHelper.GetTranslatedString(191);
            int rating = GeneralHelper.DownsizeRating(Rating);
            string ratingClass = "ratingcontainer";
            if (!IsFavourite && rating == 0)
            {
                ratingClass = " ratingcontainer-hidden";
            }
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(ArtistName)));
            this.Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(favouriteClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(ArtistName)));
            this.Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("');\">");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(ArtistName)));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemsText));
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
        {
            string favouriteClass = "favourite";
            if (!IsFavourite)
            {
                favouriteClass = "favourite hidden";
            }
            string itemsText = GeneralHelper.GetTranslatedString(191);
            int rating = GeneralHelper.DownsizeRating(Rating);
            string ratingClass = "ratingcontainer";
            if (!IsFavourite && rating == 0)
            {
                ratingClass = " ratingcontainer-hidden";
            }
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(favouriteClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<span class=\"unavailable\">");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(ArtistName)));
            this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemsText));
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        protected void WriteArtistItemFluid(string tplPath, TopArtistHelper item)
        {
            this.WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        protected void WriteArtistFavItemFluid(string tplPath, FavouriteArtistListPagingHelper item)
        {
            this.WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        protected void WriteArtistPagingItemFluid(string tplPath, ArtistPagingItem item)
        {
            this.WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, DiscographyArtistItem item)
        {
            this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.Artist)));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist('");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
            this.Write("'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            this.Write("\" alt=\"");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.Artist)));
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ViewOnlineArtist('");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
            this.Write("'); \">");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.Artist)));
            this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int index, int divId)
        {
            string favouriteClass = "favourite";
            if (!item.IsFavourite)
            {
                favouriteClass = "favourite hidden";
            }
            int rating = GeneralHelper.DownsizeRating(item.Rating);
            string ratingClass = "ratingcontainer";
            if (!item.IsFavourite && rating == 0)
            {
                ratingClass = " ratingcontainer-hidden";
            }
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.Artist)));
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.Artist)));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.Artist)));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(favouriteClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.Artist)));
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.Artist)));
            this.Write("\">");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.Artist)));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.Artist)));
            this.Write("\" onclick=\"MIB.UI.ShowTracks(");
            this.Write(this.ToStringHelper.ToStringWithCulture(index));
            this.Write(", ");
            this.Write(this.ToStringHelper.ToStringWithCulture(divId));
            this.Write(", this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
            this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
        {
            string favouriteClass = "favourite";
            if (!IsFavourite)
            {
                favouriteClass = "favourite hidden";
            }
            int rating = GeneralHelper.DownsizeRating(Rating);
            string ratingClass = "ratingcontainer";
            if (!IsFavourite && rating == 0)
            {
                ratingClass = " ratingcontainer-hidden";
            }
            this.Write("\t\t\t\t\t<li class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
            this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(AlbumName)));
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(favouriteClass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
            if (writeArtist)
            {
                this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
            }
            else
            {
                this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t\t\t\t\t\t\t");
            }
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(AlbumName)));
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("')\">");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(AlbumName)));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            if (writeArtist)
            {
                this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
                this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(AlbumArtist)));
                this.Write("\" href=\"#\" id=\"");
                this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(AlbumArtist)));
                this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
                this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(AlbumArtist)));
                this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            }
            this.Write(" \r\n\t\t\t\t\t\t\t\t");
            if (ReleaseYear > 0)
            {
                this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ShowYear('");
                this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
                this.Write("'); \">");
                this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
                this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            }
            else
            {
                this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
            }
            this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        protected void WriteAlbumItemFluid(string tplPath, TopAlbumHelper item)
        {
            this.WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
        }

        protected void WriteAlbumRecentItemFluid(string tplPath, AlbumPagingItem item, string spanClass)
        {
            this.WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);
        }

        protected void WriteAlbumFavItemFluid(string tplPath, FavouriteAlbumListPagingHelper item)
        {
            this.WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
        }

        protected void WriteAlbumItemNoArtistFluid(string tplPath, TopAlbumHelper item)
        {
            this.WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2");
        }

        protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item)
        {
            this.WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item)
        {
            this.WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        protected void WriteOnlineAlbumFluid(string tplPath, ReleaseItem7Digital item)
        {
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.AlbumName)));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
            this.Write("'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.AlbumName)));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.AlbumName)));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
            this.Write("'); \">");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.AlbumName)));
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Year));
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks));
            this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
        }

        protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item)
        {
            string itemsText = GeneralHelper.GetTranslatedString(316);
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.PublisherName)));
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.PublisherName)));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.PublisherName)));
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.PublisherName)));
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemsText));
            this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(item.PublisherName)));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
        }

        protected void TestMethodFluid()
        {
            this.Write("\t<h2>test</h2>\r\n");
        }

        protected void WriteArtistDetailTableHead(string tplPath)
        {
            string nameHeader = GeneralHelper.GetTranslatedString(17);
            string itemsHeader = GeneralHelper.GetTranslatedString(205);
            string formedHeader = GeneralHelper.GetTranslatedString(144);
            string disbandedHeader = GeneralHelper.GetTranslatedString(145);
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(nameHeader));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemsHeader));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formedHeader));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedHeader));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
        {
            string nameHeader = GeneralHelper.GetTranslatedString(17);
            string itemsHeader = GeneralHelper.GetTranslatedString(205);
            string formedHeader = GeneralHelper.GetTranslatedString(144);
            string disbandedHeader = GeneralHelper.GetTranslatedString(145);
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(nameHeader));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemsHeader));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formedHeader));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedHeader));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        protected void WriteArtistDetailTableHeadNoFav(string tplPath)
        {
            string nameHeader = GeneralHelper.GetTranslatedString(17);
            string itemsHeader = GeneralHelper.GetTranslatedString(205);
            string formedHeader = GeneralHelper.GetTranslatedString(144);
            string disbandedHeader = GeneralHelper.GetTranslatedString(145);
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(nameHeader));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemsHeader));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formedHeader));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedHeader));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        protected void WriteAlbumDetailTableHead(string tplPath)
        {
            string albumHeader = GeneralHelper.GetTranslatedString(5);
            string artistHeader = GeneralHelper.GetTranslatedString(6);
            string releaseTypeHeader = GeneralHelper.GetTranslatedString(97);
            string itemsHeader = GeneralHelper.GetTranslatedString(205);
            string yearHeader = GeneralHelper.GetTranslatedString(284);
            string ratingHeader = GeneralHelper.GetTranslatedString(91);
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumHeader));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistHeader));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeHeader));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemsHeader));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearHeader));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingHeader));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
        {
            string albumHeader = GeneralHelper.GetTranslatedString(5);
            string artistHeader = GeneralHelper.GetTranslatedString(6);
            string releaseTypeHeader = GeneralHelper.GetTranslatedString(97);
            string itemsHeader = GeneralHelper.GetTranslatedString(205);
            string yearHeader = GeneralHelper.GetTranslatedString(284);
            string ratingHeader = GeneralHelper.GetTranslatedString(91);
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumHeader));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByArtist(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistHeader));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeHeader));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemsHeader));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearHeader));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByRating(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingHeader));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
        {
            string albumHeader = GeneralHelper.GetTranslatedString(5);
            string artistHeader = GeneralHelper.GetTranslatedString(6);
            string releaseTypeHeader = GeneralHelper.GetTranslatedString(97);
            string itemsHeader = GeneralHelper.GetTranslatedString(205);
            string yearHeader = GeneralHelper.GetTranslatedString(284);
            string ratingHeader = GeneralHelper.GetTranslatedString(91);
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumHeader));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistHeader));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeHeader));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemsHeader));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearHeader));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingHeader));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
        {
            string releaseTypeText = GeneralHelper.GetReleaseTypeText(releaseType);
            string yearLink = GeneralHelper.GetYearLink(releaseYear);
            string favouriteIcon = "&nbsp;";
            if (isFavourite)
            {
                favouriteIcon = "<div class=\"favourite\"></div>";
            }
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(favouriteIcon));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("')\">");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(albumName)));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(albumArtist)));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(albumArtist)));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        protected void WriteAlbumDetailItem(string tplPath, TopAlbumHelper item)
        {
            this.WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
        }

        protected void WriteAlbumDetailItemPg(string tplPath, AlbumPagingItem item)
        {
            this.WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
        }

        protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating)
        {
            string releaseTypeText = GeneralHelper.GetReleaseTypeText(releaseType);
            string yearLink = GeneralHelper.GetYearLink(releaseYear);
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("')\">");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(albumName)));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(albumArtist)));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(albumArtist)));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        protected void WriteAlbumDetailItemNoFav(string tplPath, TopAlbumHelper item)
        {
            this.WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
        }

        protected void WriteAlbumDetailItemNoFavPl(string tplPath, FavouriteAlbumListPagingHelper item)
        {
            this.WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
        }

        protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography)
        {
            string formedLink = GeneralHelper.GetYearLink(formed);
            string disbandedLink = GeneralHelper.GetYearLink(disbanded);
            string favouriteIcon = "&nbsp;";
            if (isFavourite)
            {
                favouriteIcon = "<div class=\"favourite\"></div>";
            }
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(favouriteIcon));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("');\">");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(artistName)));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(country)));
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(country)));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formedLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item)
        {
            this.WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
        {
            string formedLink = GeneralHelper.GetYearLink(formed);
            string disbandedLink = GeneralHelper.GetYearLink(disbanded);
            string favouriteIcon = "&nbsp;";
            if (isFavourite)
            {
                favouriteIcon = "<div class=\"favourite\"></div>";
            }
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(favouriteIcon));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("');\">");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(artistName)));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formedLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        protected void WriteArtistDetailItemNoCountry(string tplPath, TopArtistHelper item)
        {
            this.WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        protected void WriteArtistDetailItemNoCountryPg(string tplPath, ArtistPagingItem item)
        {
            this.WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
        {
            string formedLink = GeneralHelper.GetYearLink(formed);
            string disbandedLink = GeneralHelper.GetYearLink(disbanded);
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("');\">");
            this.Write(EncodeHtml(this.ToStringHelper.ToStringWithCulture(artistName)));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(formedLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(disbandedLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        protected void WriteArtistDetailItemPgNoCountry(string tplPath, ArtistPagingItem item)
        {
            this.WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        protected void WriteArtistDetailItemNoCountryFav(string tplPath, FavouriteArtistListPagingHelper item)
        {
            this.WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, TopArtistHelper item)
        {
            this.WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        public virtual void Initialize()
        {
            if ((this.Errors.HasErrors == false))
            {
                bool _AlbumListValueAcquired = false;
                if (this.Session.ContainsKey("AlbumList"))
                {
                    if ((typeof(List<RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper>).IsAssignableFrom(this.Session["AlbumList"].GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper>" +
                                "\' of the parameter \'AlbumList\' did not match the type of the data pa" +
                                "ssed to the template.");
                    }
                    else
                    {
                        this._AlbumListField = ((List<RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper>)(this.Session["AlbumList"]));
                        _AlbumListValueAcquired = true;
                    }
                }
                if ((_AlbumListValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("AlbumList");
                    if ((data != null))
                    {
                        if ((typeof(List<RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper>).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper>" +
                                    "\' of the parameter \'AlbumList\' did not match the type of the data pa" +
                                    "ssed to the template.");
                        }
                        else
                        {
                            this._AlbumListField = ((List<RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper>)(data));
                        }
                    }
                }
                bool _CurrentPageValueAcquired = false;
                if (this.Session.ContainsKey("CurrentPage"))
                {
                    if ((typeof(int).IsAssignableFrom(this.Session["CurrentPage"].GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'CurrentPage\' did not match the typ" +
                                "e of the data passed to the template.");
                    }
                    else
                    {
                        this._CurrentPageField = ((int)(this.Session["CurrentPage"]));
                        _CurrentPageValueAcquired = true;
                    }
                }
                if ((_CurrentPageValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("CurrentPage");
                    if ((data != null))
                    {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Int32\' of the parameter \'CurrentPage\' did not match the typ" +
                                    "e of the data passed to the template.");
                        }
                        else
                        {
                            this._CurrentPageField = ((int)(data));
                        }
                    }
                }
                bool _PageCountValueAcquired = false;
                if (this.Session.ContainsKey("PageCount"))
                {
                    if ((typeof(int).IsAssignableFrom(this.Session["PageCount"].GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'PageCount\' did not match the type" +
                                " of the data passed to the template.");
                    }
                    else
                    {
                        this._PageCountField = ((int)(this.Session["PageCount"]));
                        _PageCountValueAcquired = true;
                    }
                }
                if ((_PageCountValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PageCount");
                    if ((data != null))
                    {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Int32\' of the parameter \'PageCount\' did not match the type" +
                                    " of the data passed to the template.");
                        }
                        else
                        {
                            this._PageCountField = ((int)(data));
                        }
                    }
                }
                bool _ListCountValueAcquired = false;
                if (this.Session.ContainsKey("ListCount"))
                {
                    if ((typeof(int).IsAssignableFrom(this.Session["ListCount"].GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'ListCount\' did not match the type" +
                                " of the data passed to the template.");
                    }
                    else
                    {
                        this._ListCountField = ((int)(this.Session["ListCount"]));
                        _ListCountValueAcquired = true;
                    }
                }
                if ((_ListCountValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ListCount");
                    if ((data != null))
                    {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Int32\' of the parameter \'ListCount\' did not match the type" +
                                    " of the data passed to the template.");
                        }
                        else
                        {
                            this._ListCountField = ((int)(data));
                        }
                    }
                }
                bool _PageSizeValueAcquired = false;
                if (this.Session.ContainsKey("PageSize"))
                {
                    if ((typeof(int).IsAssignableFrom(this.Session["PageSize"].GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'PageSize\' did not match the type " +
                                "of the data passed to the template.");
                    }
                    else
                    {
                        this._PageSizeField = ((int)(this.Session["PageSize"]));
                        _PageSizeValueAcquired = true;
                    }
                }
                if ((_PageSizeValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PageSize");
                    if ((data != null))
                    {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Int32\' of the parameter \'PageSize\' did not match the type " +
                                    "of the data passed to the template.");
                        }
                        else
                        {
                            this._PageSizeField = ((int)(data));
                        }
                    }
                }
                bool _AjaxVerbValueAcquired = false;
                if (this.Session.ContainsKey("AjaxVerb"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["AjaxVerb"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'AjaxVerb\' did not match the type" +
                                " of the data passed to the template.");
                    }
                    else
                    {
                        this._AjaxVerbField = ((string)(this.Session["AjaxVerb"]));
                        _AjaxVerbValueAcquired = true;
                    }
                }
                if ((_AjaxVerbValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("AjaxVerb");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'AjaxVerb\' did not match the type" +
                                    " of the data passed to the template.");
                        }
                        else
                        {
                            this._AjaxVerbField = ((string)(data));
                        }
                    }
                }
                bool _LettersValueAcquired = false;
                if (this.Session.ContainsKey("Letters"))
                {
                    if ((typeof(List<string>).IsAssignableFrom(this.Session["Letters"].GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Letters\' did not match the" +
                                " type of the data passed to the template.");
                    }
                    else
                    {
                        this._LettersField = ((List<string>)(this.Session["Letters"]));
                        _LettersValueAcquired = true;
                    }
                }
                if ((_LettersValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Letters");
                    if ((data != null))
                    {
                        if ((typeof(List<string>).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Letters\' did not match the" +
                                    " type of the data passed to the template.");
                        }
                        else
                        {
                            this._LettersField = ((List<string>)(data));
                        }
                    }
                }
                bool _FilterValueAcquired = false;
                if (this.Session.ContainsKey("Filter"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["Filter"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'Filter\' did not match the type" +
                                " of the data passed to the template.");
                    }
                    else
                    {
                        this._FilterField = ((string)(this.Session["Filter"]));
                        _FilterValueAcquired = true;
                    }
                }
                if ((_FilterValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Filter");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'Filter\' did not match the type" +
                                    " of the data passed to the template.");
                        }
                        else
                        {
                            this._FilterField = ((string)(data));
                        }
                    }
                }
                bool _FilterActiveValueAcquired = false;
                if (this.Session.ContainsKey("FilterActive"))
                {
                    if ((typeof(bool).IsAssignableFrom(this.Session["FilterActive"].GetType()) == false))
                    {
                        this.Error("The type \'System.Boolean\' of the parameter \'FilterActive\' did not match the" +
                                " type of the data passed to the template.");
                    }
                    else
                    {
                        this._FilterActiveField = ((bool)(this.Session["FilterActive"]));
                        _FilterActiveValueAcquired = true;
                    }
                }
                if ((_FilterActiveValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("FilterActive");
                    if ((data != null))
                    {
                        if ((typeof(bool).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Boolean\' of the parameter \'FilterActive\' did not match the" +
                                    " type of the data passed to the template.");
                        }
                        else
                        {
                            this._FilterActiveField = ((bool)(data));
                        }
                    }
                }
            }
        }
        #region Fields
        private List<RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper> _AlbumListField;

        private int _CurrentPageField;

        private int _PageCountField;

        private int _ListCountField;

        private int _PageSizeField;

        private string _AjaxVerbField;

        private List<string> _LettersField;

        private string _FilterField;

        private bool _FilterActiveField;

        #endregion
        #region Properties
        private List<RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper> AlbumList
        {
            get
            {
                return this._AlbumListField;
            }
        }
        
        private int CurrentPage
        {
            get
            {
                return this._CurrentPageField;
            }
        }
        
        private int PageCount
        {
            get
            {
                return this._PageCountField;
            }
        }
        
        private int ListCount
        {
            get
            {
                return this._ListCountField;
            }
        }
        
        private int PageSize
        {
            get
            {
                return this._PageSizeField;
            }
        }
        
        private string AjaxVerb
        {
            get
            {
                return this._AjaxVerbField;
            }
        }
        
        private List<string> Letters
        {
            get
            {
                return this._LettersField;
            }
        }
        
        private string Filter
        {
            get
            {
                return this._FilterField;
            }
        }
        
        private bool FilterActive
        {
            get
            {
                return this._FilterActiveField;
            }
        }
        #endregion
    }
}
