namespace RenbeZo.Helium.DB.PageTemplates {
    using RenbeZo.Helium.DB.Data;
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Runtime.Remoting.Messaging;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBRecentAlbumsPage : BSMIBRecentAlbumsPageBase
    {
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem> _AlbumListField;

        private int _CurrentPageField;

        private int _PageCountField;

        private int _ListCountField;

        private int _PageSizeField;

        private string _AjaxVerbField;

        /// <summary>
        /// Create the template output
        /// </summary>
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
            PageHeadEx(RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath, "fullwidth", "Recent Album Page");
            this.Write("<div id=\"ctxNonClickable\"></div>\t \r\n");
            WriteGeneralAlbumContextMenu();
            WriteNavigation();
            this.Write("\r\n    <div class=\"main\">\r\n" +
                    "\t\t<div class=\"container-fluid\">\t\r\n\r\n" +
                    "\t\t\t<div class=\"row-fluid\" style=\"height: 22px;\">\r\n" +
                    "\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n" +
                    "\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(95)));
            this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n\r\n" +
                    "\t\t\t<div class=\"row-fluid\">\r\n" +
                    "\t\t\t\t<div id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n" +
                    "\t\t\t\t\t<div class=\"row-fluid\"> \r\n" +
                    "\t\t\t\t\t\t<ul class=\"thumbnails span12\">\r\n\t\t\t\t\t\t");
            foreach (AlbumPagingItem item in AlbumList) {
                WriteAlbumRecentItemFluid(tplPath, item, "span2");
            }
            this.Write("\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t</div>\r\n\r\n\r\n    \t\t\t\t");
            this.WriteLine(GeneralHelper.PagingStringEx(CurrentPage, PageCount, ListCount, PageSize, AjaxVerb, String.Empty, null));
            this.Write("\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t</div>\r\n");
            PageFooter();
            return this.GenerationEnvironment.ToString();
        }

        protected void GetTranslatedString(int index)
        {
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));
        }

        private string HtmlValue(object value)
        {
            return WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
        }

        private string ScriptValue(object value)
        {
            string text = this.ToStringHelper.ToStringWithCulture(value);
            return text.Replace("\\", "\\\\").Replace("'", "\\x27").Replace("\"", "\\x22")
                       .Replace("%", "\\x25").Replace("&", "\\x26").Replace("<", "\\x3c")
                       .Replace(">", "\\x3e").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        protected void PageHeadEx(string tplPath, string bodyID, string pageName)
        {
            string bodyValue;
            if (bodyID == String.Empty)
            { 
            bodyValue = "<body>"; 
            }
            else
            { 
            bodyValue = String.Format("<body id=\"{0}\">",bodyID);
            }
            
            Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n" +
                    "\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            Write(this.ToStringHelper.ToStringWithCulture(pageName));
            Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\","|")));
            Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n" +
                    "\t<script language=\"JavaScript\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r\n\r\n");
            Write(this.ToStringHelper.ToStringWithCulture(bodyValue));
            Write("\r\n");
        }

        protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
        {
            string bodyValue;
            if (bodyID == String.Empty)
            { 
            bodyValue = "<body>"; 
            }
            else
            { 
            bodyValue = String.Format("<body id=\"{0}\">",bodyID);
            }
            
            Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n" +
                    "\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            Write(this.ToStringHelper.ToStringWithCulture(pageName));
            Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\","|")));
            Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n" +
                    "\t<script language=\"JavaScript\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n" +
                    "\t<link href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n\r\n");
            Write(this.ToStringHelper.ToStringWithCulture(bodyValue));
            Write("\r\n");
        }

        protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
        {
            string bodyValue;
            if (bodyID == String.Empty)
            { 
            bodyValue = "<body class=\"no-min-width\">"; 
            }
            else
            { 
            bodyValue = String.Format("<body class=\"no-min-width\" id=\"{0}\">",bodyID);
            }
            
            Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" conte" +
                    "nt=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            Write(this.ToStringHelper.ToStringWithCulture(pageName));
            Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\","|")));
            Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n" +
                    "\t<script language=\"JavaScript\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n" +
                    "\r\n\t<script language=\"Javascript\"> \r\n\t\t$(document).ready(function () {" +
                    "\r\n\t\t\t");
            Write(this.ToStringHelper.ToStringWithCulture(states));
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
            Write(this.ToStringHelper.ToStringWithCulture(bodyValue));
            Write("\r\n");
        }

        protected void PageFooter()
        {
            Write("</body>\r\n</html>\r\n");
        }

        protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
        {
            string song_year_column = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
            if (track.Year <= 0)
            {
                song_year_column = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
            }

            string activeString = "";
            if (activeTrackId == track.DetailID)
            {
                activeString = "ActiveTrackRow";
            }

            Write(" \r\n\t<tr id=\"");
            Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            Write("\" class=\"");
            Write(this.ToStringHelper.ToStringWithCulture(activeString));
            Write("\">   \r\n\t<td>");
            Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
            Write("</td>\r\n\t");
            if (showFavourite) {
            this.Write("\t<td class=\"favourite\">");
            Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            Write("</td>\r\n\t");
            }
            this.Write("\t<td>");
            Write(this.ToStringHelper.ToStringWithCulture(artString));
            Write("</td>\r\n\t<td><a title=\"");
            Write(HtmlValue(track.TitleString));
            Write("\" href=\"did_");
            Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            Write("\" id=\"");
            Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            Write(HtmlValue(track.TitleString));
            Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=\"");
            Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            Write(this.ToStringHelper.ToStringWithCulture(song_year_column));
            Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images\\rating");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
            Write(".png\"/></td>\r\n\t<td class=\"right\">");
            Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            Write("</td>\r\n\t</tr>\r\n");
        }

        protected void WriteGeneralContextMenu()
        {
            Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n\t<ul>\r\n" +
                    "\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI.ActiveId); return false;\">");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
            Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextByID" +
                    "(MIB.UI.ActiveId); return false;\">");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
            Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastBy" +
                    "ID(MIB.UI.ActiveId); return false;\">");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
            Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
                    "eAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false" +
                    ";\">");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n" +
                    "\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        }

        protected void WriteGeneralPublisherContextMenu()
        {
            Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox_top\">\r\n\t<ul>\r\n" +
                    "\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabelProfile(MIB.UI.ActiveId); return false;\">");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));
            Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
        }

        protected void WriteGeneralAlbumContextMenu()
        {
            Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n" +
                    "\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
            Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum" +
                    "Next(MIB.UI.ActiveId); return false;\">");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
            Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum" +
                    "(MIB.UI.ActiveId); return false;\">");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
            Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
                    "eAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return fals" +
                    "e;\">");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n" +
                    "\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return false;\">");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n" +
                    "\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n" +
                    "\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));
            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        }

        protected void WriteGeneralArtistContextMenu(bool includeDiscover)
        {
            Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n" +
                    "\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;\">");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n" +
                    "\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t");
 if (includeDiscover) { 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenu" +
                    "s(); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));
            Write("</a></li>\r\n\t\t");
 } 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenu" +
                    "s(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n" +
                    "\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return false;\">");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.extern" +
                    "al.AddUpdateArtistPicture(MIB.UI.ActiveId);\">");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
        }

        protected void WriteGeneralAlbumPictureContextMenu(int albumId)
        {
            Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n" +
                    "\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateAl" +
                    "bumPicture(\'");
            Write(this.ToStringHelper.ToStringWithCulture(albumId));
            Write("\');\">");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        }

        protected void WriteGeneralArtistPictureContextMenu(int artistId)
        {
            Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n" +
                    "\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
            Write(this.ToStringHelper.ToStringWithCulture(artistId));
            Write("); return false;\">");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.extern" +
                    "al.AddUpdateArtistPicture(\'");
            Write(this.ToStringHelper.ToStringWithCulture(artistId));
            Write("\');\">");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        }

        protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId)
        {
            string activeString = "";
            if (activeTrackId == track.DetailID)
            {
                activeString = "ActiveTrackRow";
            }

            Write("\t<tr id=\"");
            Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            Write("\" class=\"");
            Write(this.ToStringHelper.ToStringWithCulture(activeString));
            Write("\">\r\n\t\t<td class=\"favourite\">");
            Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            Write("</td>\r\n\t\t<td>");
            Write(this.ToStringHelper.ToStringWithCulture(artString));
            Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
            Write(HtmlValue(track.TitleString));
            Write("\" href=\"did_");
            Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            Write("\" id=\"");
            Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            Write(HtmlValue(track.TitleString));
            Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" id=\"");
            Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
            Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" s" +
                    "rc=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images\\rating");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
            Write(".png\"/></td>\r\n\t</tr>\r\n");
        }

        protected void WriteFavouriteIcon(bool isFavourite)
        {
            string iconString = "&nbsp;";
            if (isFavourite) {
                iconString = "<div class=\"favourite\"></div>"; } 

            Write(" \r\n\t");
            Write(this.ToStringHelper.ToStringWithCulture(iconString)); 
            Write("\r\n");
        }

        protected void WriteReleaseType(int value)
        {
            string releaseType = GeneralHelper.GetReleaseTypeText(value);
            Write(" \r\n\t");
            Write(this.ToStringHelper.ToStringWithCulture(releaseType)); 
            Write("\r\n");
        }

        protected void WriteNavigation()
        {
            Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n" +
                    "\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return f" +
                    "alse;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); ret" +
                    "urn false;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return f" +
                    "alse;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); retu" +
                    "rn false;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return f" +
                    "alse;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); retu" +
                    "rn false;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); re" +
                    "turn false;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); r" +
                    "eturn false;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return" +
                    " false;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return fal" +
                    "se;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        }

        protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount)
        {
            Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n" +
                    "\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return f" +
                    "alse;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); ret" +
                    "urn false;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return f" +
                    "alse;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); retu" +
                    "rn false;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return f" +
                    "alse;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); retu" +
                    "rn false;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); re" +
                    "turn false;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); r" +
                    "eturn false;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return" +
                    " false;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return fal" +
                    "se;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
        if (PageCount > 0) { 
            this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t");
                            string active = ""; if (Filter == "") { active = "class=\"span2 active\""; } else {active = "class=\"span2\"";} 
            Write("\t\t\t\t\t<li ");
Write(this.ToStringHelper.ToStringWithCulture(active));
            Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.external.Sho" +
                    "wAlbumDetailsEx(0, ");
Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            Write(");\">*</a></li>\r\n\t\t\t\t\t");
 foreach (string letter in Letters) { 
         active = ""; if (letter == Filter) { active = "class=\"span2 active\""; } else {active = "class=\"span2\"";} 
            Write("\t\t\t\t\t<li ");
Write(this.ToStringHelper.ToStringWithCulture(active));
            Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
Write(ScriptValue(letter));
            Write("\'); window.external.ShowAlbumDetailsEx(0, ");
Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            Write(");\">");
Write(HtmlValue(letter));
            Write("</a></li>\r\n\t\t\t\t\t");
 } 
            Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
 } 
            Write("\r\n\t\t");
 if (ReleaseTypes != null) { 
            Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
 foreach (NameIDClass nc in ReleaseTypes) {  
 string AlbumTypeClass = String.Empty; if (nc.ID == ReleaseTypeFilter) { AlbumTypeClass = "active"; } 
            Write("\t\t\t<li class=\"");
Write(this.ToStringHelper.ToStringWithCulture(AlbumTypeClass));
            Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
Write(this.ToStringHelper.ToStringWithCulture(nc.ID));
            Write(");\">");
Write(this.ToStringHelper.ToStringWithCulture(nc.Name));
            Write("</a></li>\r\n\t\t\t");
 } 
            Write("\t\t</ul>\r\n\t\t");
 } 
            Write("    </div>\r\n");
        }

        protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount)
        {
            Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n" +
                    "\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return" +
                    " false;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); r" +
                    "eturn false;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return " +
                    "false;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); retur" +
                    "n false;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return f" +
                    "alse;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); retu" +
                    "rn false;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); re" +
                    "turn false;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); r" +
                    "eturn false;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return" +
                    " false;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return fal" +
                    "se;\"><span>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        }

        protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
        {
            string fav = "favourite"; if (!IsFavourite) { fav = "favourite hidden"; }
            string artistText = GeneralHelper.GetTranslatedString(191);
            int val = GeneralHelper.DownsizeRating(Rating);
            string ratingClass = "ratingcontainer"; if (IsFavourite == false && val == 0) { ratingClass = " ratingcontainer-hidden"; }
            Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a tit" +
                    "le=\"");
            Write(HtmlValue(ArtistName));
            Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            Write(HtmlValue(PictureFilename));
            Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
            Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/rating");
            Write(this.ToStringHelper.ToStringWithCulture(val));
            Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            Write(this.ToStringHelper.ToStringWithCulture(fav));
            Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"contentcontai" +
                    "ner\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a" +
                    " title=\"");
            Write(HtmlValue(ArtistName));
            Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            Write("\');\">");
            Write(HtmlValue(ArtistName));
            Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            Write(" ");
            Write(this.ToStringHelper.ToStringWithCulture(artistText));
            Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"Ar" +
                    "tistHoverButtonF\" id=\"");
            Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
        {
            string fav = "favourite"; if (!IsFavourite) { fav = "favourite hidden"; }
            string artistText = GeneralHelper.GetTranslatedString(191);
            int val = GeneralHelper.DownsizeRating(Rating);
            string ratingClass = "ratingcontainer"; if (IsFavourite == false && val == 0) { ratingClass = " ratingcontainer-hidden"; }
            Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r\n" +
                    "\t\t\t\t\t\t\t\t<img src=\"");
            Write(HtmlValue(PictureFilename));
            Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
            Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/rating");
            Write(this.ToStringHelper.ToStringWithCulture(val));
            Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            Write(this.ToStringHelper.ToStringWithCulture(fav));
            Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"conten" +
                    "tcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t" +
                    "\t\t<span class=\"unavailable\">");
            Write(HtmlValue(ArtistName));
            Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            Write(" ");
            Write(this.ToStringHelper.ToStringWithCulture(artistText));
            Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"Ar" +
                    "tistHoverButtonF\" id=\"");
            Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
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
this.Write(HtmlValue(item.Artist));
            Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
this.Write(ScriptValue(item.MBID));
            Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
this.Write(HtmlValue(item.PictureFilename));
            Write("\" alt=\"");
this.Write(HtmlValue(item.Artist));
            Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=" +
                    "\"JavaScript: window.external.ViewOnlineArtist(\'");
this.Write(ScriptValue(item.MBID));
            Write("\'); \">");
this.Write(HtmlValue(item.Artist));
            Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId)
        {
            string fav = "favourite"; if (!item.IsFavourite) { fav = "favourite hidden"; }
            int val = GeneralHelper.DownsizeRating(item.Rating);
            string ratingClass = "ratingcontainer"; if (item.IsFavourite == false && val == 0) { ratingClass = " ratingcontainer-hidden"; }
            Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href=\"#\"" +
                    " id=\"");
            Write(HtmlValue(item.Artist));
            Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            Write(HtmlValue(item.Artist));
            Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            Write(HtmlValue(item.Artist));
            Write("\" src=\"");
            Write(HtmlValue(item.PictureFilename));
            Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
            Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
            Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/rating");
            Write(this.ToStringHelper.ToStringWithCulture(val));
            Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            Write(this.ToStringHelper.ToStringWithCulture(fav));
            Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"content" +
                    "container\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\"" +
                    " id=\"");
            Write(HtmlValue(item.Artist));
            Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            Write(HtmlValue(item.Artist));
            Write("\">");
            Write(HtmlValue(item.Artist));
            Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            Write(HtmlValue(item.Artist));
            Write("\" onclick=\"MIB.UI.ShowTracks(");
            Write(this.ToStringHelper.ToStringWithCulture(i));
            Write(", ");
            Write(this.ToStringHelper.ToStringWithCulture(divId));
            Write(", this.id); return false;\">");
            Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
            Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHover" +
                    "ButtonF\" id=\"");
            Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
            Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
        {
            string fav = "favourite"; if (!IsFavourite) { fav = "favourite hidden"; }
            int val = GeneralHelper.DownsizeRating(Rating);
            string ratingClass = "ratingcontainer"; if (IsFavourite == false && val == 0) { ratingClass = " ratingcontainer-hidden"; }
            Write("\t\t\t\t\t<li class=\"");
            Write(this.ToStringHelper.ToStringWithCulture(spanClass));
            Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            Write(HtmlValue(AlbumName));
            Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            Write(HtmlValue(PictureFilename));
            Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            Write(this.ToStringHelper.ToStringWithCulture(ratingClass));
            Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/rating");
            Write(this.ToStringHelper.ToStringWithCulture(val));
            Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            Write(this.ToStringHelper.ToStringWithCulture(fav));
            Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
        if (writeArtist) {
            Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
        } else {
            Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n" +
                    "\t\t\t\t\t\t\t");
        } 
            Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            Write(HtmlValue(AlbumName));
            Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            Write("\')\">");
            Write(HtmlValue(AlbumName));
            Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
       if (writeArtist) { 
            Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            Write(HtmlValue(AlbumArtist));
            Write("\" href=\"#\" id=\"");
            Write(HtmlValue(AlbumArtist));
            Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            Write(HtmlValue(AlbumArtist));
            Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
        } 
            Write(" \r\n\t\t\t\t\t\t\t\t");
        if (ReleaseYear > 0) { 
            Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: win" +
                    "dow.external.ShowYear(\'");
            Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            Write("\'); \">");
            Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
        } else { 
            Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
        } 
            Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
            Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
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
            Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a " +
                    "title=\"");
this.Write(HtmlValue(item.AlbumName));
            Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
this.Write(ScriptValue(item.id));
            Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
this.Write(HtmlValue(item.AlbumName));
            Write("\" src=\"");
this.Write(HtmlValue(item.PictureFilename));
            Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a tit" +
                    "le=\"");
this.Write(HtmlValue(item.AlbumName));
            Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
this.Write(ScriptValue(item.id));
            Write("\'); \">");
this.Write(HtmlValue(item.AlbumName));
            Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
this.Write(HtmlValue(item.Year));
            Write("<br/>\r\n\t\t\t\t\t\t\t\t");
this.Write(HtmlValue(item.TotalTracks));
            Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
        }

        protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item)
        {
            string trackText = GeneralHelper.GetTranslatedString(316);
            Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=" +
                    "\"");
            Write(HtmlValue(item.PublisherName));
            Write("\" href=\"#\" id=\"");
            Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            Write(HtmlValue(item.PublisherName));
            Write("\" src=\"");
            Write(HtmlValue(item.PictureFilename));
            Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a t" +
                    "itle=\"");
            Write(HtmlValue(item.PublisherName));
            Write("\" href=\"#\" id=\"");
            Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            Write(HtmlValue(item.PublisherName));
            Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            Write(this.ToStringHelper.ToStringWithCulture(item.Count));
            Write(" ");
            Write(this.ToStringHelper.ToStringWithCulture(trackText));
            Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
            Write(HtmlValue(item.PublisherName));
            Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
        }

        protected void TestMethodFluid()
        {
            Write("\t<h2>test</h2>\r\n");
        }

        protected void WriteArtistDetailTableHead(string tplPath)
        {
            string trackColumn = GeneralHelper.GetTranslatedString(17);
            string albumColumn = GeneralHelper.GetTranslatedString(205);
            string formedColumn = GeneralHelper.GetTranslatedString(144);
            string disbandedColumn = GeneralHelper.GetTranslatedString(145);
            Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                    "\t\t\t\t\t\t\t\t<colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t</colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t<thead>\r\n" +
                    "\t\t\t\t\t\t\t\t<tr>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th>");
            Write(this.ToStringHelper.ToStringWithCulture(trackColumn));
            Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(this.ToStringHelper.ToStringWithCulture(albumColumn));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(this.ToStringHelper.ToStringWithCulture(formedColumn));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(this.ToStringHelper.ToStringWithCulture(disbandedColumn));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><" +
                    "img class=\"icon\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n" +
                    "\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
        {
            string trackColumn = GeneralHelper.GetTranslatedString(17);
            string albumColumn = GeneralHelper.GetTranslatedString(205);
            string formedColumn = GeneralHelper.GetTranslatedString(144);
            string disbandedColumn = GeneralHelper.GetTranslatedString(145);
            Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                    "\t\t\t\t\t\t\t\t<colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t</colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t<thead>\r\n" +
                    "\t\t\t\t\t\t\t\t<tr>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            Write(this.ToStringHelper.ToStringWithCulture(trackColumn));
            Write(this.ToStringHelper.ToStringWithCulture(SortName));
            Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external." +
                    "SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel" +
                    "\', 0);\">");
            Write(this.ToStringHelper.ToStringWithCulture(albumColumn));
            Write(this.ToStringHelper.ToStringWithCulture(SortCount));
            Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Se" +
                    "archArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\'" +
                    ", 0);\">");
            Write(this.ToStringHelper.ToStringWithCulture(formedColumn));
            Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
            Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external." +
                    "SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPa" +
                    "nel\', 0);\">");
            Write(this.ToStringHelper.ToStringWithCulture(disbandedColumn));
            Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
            Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><" +
                    "img class=\"icon\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n" +
                    "\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        protected void WriteArtistDetailTableHeadNoFav(string tplPath)
        {
            string trackColumn = GeneralHelper.GetTranslatedString(17);
            string albumColumn = GeneralHelper.GetTranslatedString(205);
            string formedColumn = GeneralHelper.GetTranslatedString(144);
            string disbandedColumn = GeneralHelper.GetTranslatedString(145);
            Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                    "\t\t\t\t\t\t\t\t<colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t</colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t<thead>\r\n" +
                    "\t\t\t\t\t\t\t\t<tr>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th>");
            Write(this.ToStringHelper.ToStringWithCulture(trackColumn));
            Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(this.ToStringHelper.ToStringWithCulture(albumColumn));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(this.ToStringHelper.ToStringWithCulture(formedColumn));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(this.ToStringHelper.ToStringWithCulture(disbandedColumn));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><" +
                    "img class=\"icon\" src=\"");
            Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n" +
                    "\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        protected void WriteAlbumDetailTableHead(string tplPath)
        {
            string trackColumn = GeneralHelper.GetTranslatedString(5);
            string artistColumn = GeneralHelper.GetTranslatedString(6);
            string typeColumn = GeneralHelper.GetTranslatedString(97);
            string trackCountColumn = GeneralHelper.GetTranslatedString(205);
            string releaseYearColumn = GeneralHelper.GetTranslatedString(284);
            string ratingColumn = GeneralHelper.GetTranslatedString(91);
            Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                    "\t\t\t\t\t\t\t\t<colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t</colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t<thead>\r\n" +
                    "\t\t\t\t\t\t\t\t<tr>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th>");
            Write(this.ToStringHelper.ToStringWithCulture(trackColumn));
            Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(this.ToStringHelper.ToStringWithCulture(artistColumn));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(this.ToStringHelper.ToStringWithCulture(typeColumn));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(this.ToStringHelper.ToStringWithCulture(trackCountColumn));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(this.ToStringHelper.ToStringWithCulture(releaseYearColumn));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(this.ToStringHelper.ToStringWithCulture(ratingColumn));
            Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
        {
            string trackColumn = GeneralHelper.GetTranslatedString(5);
            string artistColumn = GeneralHelper.GetTranslatedString(6);
            string typeColumn = GeneralHelper.GetTranslatedString(97);
            string trackCountColumn = GeneralHelper.GetTranslatedString(205);
            string releaseYearColumn = GeneralHelper.GetTranslatedString(284);
            string ratingColumn = GeneralHelper.GetTranslatedString(91);
            Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                    "\t\t\t\t\t\t\t\t<colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t</colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t<thead>\r\n" +
                    "\t\t\t\t\t\t\t\t<tr>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            Write(this.ToStringHelper.ToStringWithCulture(trackColumn));
            Write(this.ToStringHelper.ToStringWithCulture(sortName));
            Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList" +
                    "_SortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            Write(this.ToStringHelper.ToStringWithCulture(artistColumn));
            Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
            Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList" +
                    "_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            Write(this.ToStringHelper.ToStringWithCulture(typeColumn));
            Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
            Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
                    "rchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0)" +
                    ";\">");
            Write(this.ToStringHelper.ToStringWithCulture(trackCountColumn));
            Write(this.ToStringHelper.ToStringWithCulture(sortItems));
            Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Se" +
                    "archAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);" +
                    "\">");
            Write(this.ToStringHelper.ToStringWithCulture(releaseYearColumn));
            Write(this.ToStringHelper.ToStringWithCulture(sortYear));
            Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList" +
                    "_SortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            Write(this.ToStringHelper.ToStringWithCulture(ratingColumn));
            Write(this.ToStringHelper.ToStringWithCulture(sortRating));
            Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
        {
            string trackColumn = GeneralHelper.GetTranslatedString(5);
            string artistColumn = GeneralHelper.GetTranslatedString(6);
            string typeColumn = GeneralHelper.GetTranslatedString(97);
            string trackCountColumn = GeneralHelper.GetTranslatedString(205);
            string releaseYearColumn = GeneralHelper.GetTranslatedString(284);
            string ratingColumn = GeneralHelper.GetTranslatedString(91);
            Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                    "\t\t\t\t\t\t\t\t<colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n" +
                    "\t\t\t\t\t\t\t\t</colgroup>\r\n" +
                    "\t\t\t\t\t\t\t\t<thead>\r\n" +
                    "\t\t\t\t\t\t\t\t<tr>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th>");
            Write(this.ToStringHelper.ToStringWithCulture(trackColumn));
            Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(this.ToStringHelper.ToStringWithCulture(artistColumn));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(this.ToStringHelper.ToStringWithCulture(typeColumn));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(this.ToStringHelper.ToStringWithCulture(trackCountColumn));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(this.ToStringHelper.ToStringWithCulture(releaseYearColumn));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(this.ToStringHelper.ToStringWithCulture(ratingColumn));
            Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
        {
            string album_type_column = GeneralHelper.GetReleaseTypeText(releaseType);
            string year_link_column = GeneralHelper.GetYearLink(releaseYear);

            string fav_cell = "&nbsp;";
            if (isFavourite) { fav_cell = "<div class=\"favourite\"></div>"; }
            Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
this.Write(this.ToStringHelper.ToStringWithCulture(fav_cell));
            Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLin" +
                    "k(\'");
this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            Write("\')\">");
this.Write(HtmlValue(albumName));
            Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
this.Write(HtmlValue(albumArtist));
            Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
this.Write(HtmlValue(albumArtist));
            Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(album_type_column));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(year_link_column));
            Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" sr" +
                    "c=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/rating");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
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
            string album_type_column = GeneralHelper.GetReleaseTypeText(releaseType);
            string year_link_column = GeneralHelper.GetYearLink(releaseYear);
            Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.exter" +
                    "nal.ShowAlbumLink(\'");
this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            Write("\')\">");
this.Write(HtmlValue(albumName));
            Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
this.Write(HtmlValue(albumArtist));
            Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
this.Write(HtmlValue(albumArtist));
            Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(album_type_column));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(year_link_column));
            Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" s" +
                    "rc=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/rating");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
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
            string yearFormedColumn = GeneralHelper.GetYearLink(formed);
            string yearDisbandedColumn = GeneralHelper.GetYearLink(disbanded);

            string fav_cell = "&nbsp;";
            if (isFavourite) { fav_cell = "<div class=\"favourite\"></div>"; }
            Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            Write(this.ToStringHelper.ToStringWithCulture(fav_cell));
            Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            Write(this.ToStringHelper.ToStringWithCulture(artistId));
            Write("\');\">");
            Write(HtmlValue(artistName));
            Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            Write(HtmlValue(country));
            Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            Write(HtmlValue(country));
            Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(this.ToStringHelper.ToStringWithCulture(yearFormedColumn));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(this.ToStringHelper.ToStringWithCulture(yearDisbandedColumn));
            Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item)
        {
            WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
        {
            string yearFormedColumn = GeneralHelper.GetYearLink(formed);
            string yearDisbandedColumn = GeneralHelper.GetYearLink(disbanded);

            string fav_cell = "&nbsp;";
            if (isFavourite) { fav_cell = "<div class=\"favourite\"></div>"; }
            Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            Write(this.ToStringHelper.ToStringWithCulture(fav_cell));
            Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            Write(this.ToStringHelper.ToStringWithCulture(artistId));
            Write("\');\">");
            Write(HtmlValue(artistName));
            Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(this.ToStringHelper.ToStringWithCulture(yearFormedColumn));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(this.ToStringHelper.ToStringWithCulture(yearDisbandedColumn));
            Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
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
            string yearFormedColumn = GeneralHelper.GetYearLink(formed);
            string yearDisbandedColumn = GeneralHelper.GetYearLink(disbanded);
            Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(" +
                    "\'id_");
            Write(this.ToStringHelper.ToStringWithCulture(artistId));
            Write("\');\">");
            Write(HtmlValue(artistName));
            Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(this.ToStringHelper.ToStringWithCulture(yearFormedColumn));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(this.ToStringHelper.ToStringWithCulture(yearDisbandedColumn));
            Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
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

        #region Properties
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem> AlbumList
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

        #endregion
        #region Methods
        public virtual void Initialize() {
        if ((this.Errors.HasErrors == false))
        {
        bool AlbumListValueAcquired = false;
        if (this.Session.ContainsKey("AlbumList"))
        {
            if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>).IsAssignableFrom(this.Session["AlbumList"].GetType()) == false))
            {
                this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagi" +
                        "ngItem>\' of the parameter \'AlbumList\' did not match the type of the data past" +
                        "ed to the template.");
            }
            else
            {
                this._AlbumListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>)(this.Session["AlbumList"]));
                AlbumListValueAcquired = true;
            }
        }
        if ((AlbumListValueAcquired == false))
        {
            object data = CallContext.LogicalGetData("AlbumList");
            if ((data != null))
            {
                if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagi" +
                            "ngItem>\' of the parameter \'AlbumList\' did not match the type of the data past" +
                            "ed to the template.");
                }
                else
                {
                    this._AlbumListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>)(data));
                }
            }
        }
        bool CurrentPageValueAcquired = false;
        if (this.Session.ContainsKey("CurrentPage"))
        {
            if ((typeof(int).IsAssignableFrom(this.Session["CurrentPage"].GetType()) == false))
            {
                this.Error("The type \'System.Int32\' of the parameter \'CurrentPage\' did not match the type of t" +
                        "he data passed to the template.");
            }
            else
            {
                this._CurrentPageField = ((int)(this.Session["CurrentPage"]));
                CurrentPageValueAcquired = true;
            }
        }
        if ((CurrentPageValueAcquired == false))
        {
            object data = CallContext.LogicalGetData("CurrentPage");
            if ((data != null))
            {
                if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.Int32\' of the parameter \'CurrentPage\' did not match the type of t" +
                            "he data passed to the template.");
                }
                else
                {
                    this._CurrentPageField = ((int)(data));
                }
            }
        }
        bool PageCountValueAcquired = false;
        if (this.Session.ContainsKey("PageCount"))
        {
            if ((typeof(int).IsAssignableFrom(this.Session["PageCount"].GetType()) == false))
            {
                this.Error("The type \'System.Int32\' of the parameter \'PageCount\' did not match the type of th" +
                        "e data passed to the template.");
            }
            else
            {
                this._PageCountField = ((int)(this.Session["PageCount"]));
                PageCountValueAcquired = true;
            }
        }
        if ((PageCountValueAcquired == false))
        {
            object data = CallContext.LogicalGetData("PageCount");
            if ((data != null))
            {
                if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.Int32\' of the parameter \'PageCount\' did not match the type of th" +
                            "e data passed to the template.");
                }
                else
                {
                    this._PageCountField = ((int)(data));
                }
            }
        }
        bool ListCountValueAcquired = false;
        if (this.Session.ContainsKey("ListCount"))
        {
            if ((typeof(int).IsAssignableFrom(this.Session["ListCount"].GetType()) == false))
            {
                this.Error("The type \'System.Int32\' of the parameter \'ListCount\' did not match the type of th" +
                        "e data passed to the template.");
            }
            else
            {
                this._ListCountField = ((int)(this.Session["ListCount"]));
                ListCountValueAcquired = true;
            }
        }
        if ((ListCountValueAcquired == false))
        {
            object data = CallContext.LogicalGetData("ListCount");
            if ((data != null))
            {
                if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.Int32\' of the parameter \'ListCount\' did not match the type of th" +
                            "e data passed to the template.");
                }
                else
                {
                    this._ListCountField = ((int)(data));
                }
            }
        }
        bool PageSizeValueAcquired = false;
        if (this.Session.ContainsKey("PageSize"))
        {
            if ((typeof(int).IsAssignableFrom(this.Session["PageSize"].GetType()) == false))
            {
                this.Error("The type \'System.Int32\' of the parameter \'PageSize\' did not match the type of the" +
                        " data passed to the template.");
            }
            else
            {
                this._PageSizeField = ((int)(this.Session["PageSize"]));
                PageSizeValueAcquired = true;
            }
        }
        if ((PageSizeValueAcquired == false))
        {
            object data = CallContext.LogicalGetData("PageSize");
            if ((data != null))
            {
                if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.Int32\' of the parameter \'PageSize\' did not match the type of the" +
                            " data passed to the template.");
                }
                else
                {
                    this._PageSizeField = ((int)(data));
                }
            }
        }
        bool AjaxVerbValueAcquired = false;
        if (this.Session.ContainsKey("AjaxVerb"))
        {
            if ((typeof(string).IsAssignableFrom(this.Session["AjaxVerb"].GetType()) == false))
            {
                this.Error("The type \'System.String\' of the parameter \'AjaxVerb\' did not match the type of the" +
                        " data passed to the template.");
            }
            else
            {
                this._AjaxVerbField = ((string)(this.Session["AjaxVerb"]));
                AjaxVerbValueAcquired = true;
            }
        }
        if ((AjaxVerbValueAcquired == false))
        {
            object data = CallContext.LogicalGetData("AjaxVerb");
            if ((data != null))
            {
                if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'AjaxVerb\' did not match the type of the" +
                            " data passed to the template.");
                }
                else
                {
                    this._AjaxVerbField = ((string)(data));
                }
            }
        }
        }
        }
        #endregion
    }
}
