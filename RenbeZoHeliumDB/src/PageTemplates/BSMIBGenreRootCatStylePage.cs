#region Using directives

using RenbeZo.Helium.DB.Data;
using System;
using System.Collections.Generic;
using System.Text;

#endregion

//--------------------------------------------------------------------------------------
namespace RenbeZo.Helium.DB.PageTemplates
{
    //--------------------------------------------------------------------------------------
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBGenreRootCatStylePage : BSMIBGenreRootCatStylePageBase
    {
        private List<NameIDClass> _GenresField;
        private string _GenreField;
        private List<TopArtistHelper> _ArtistsField;
        private List<GenreCategoryItem> _GenreTreeField;

        //--------------------------------------------------------------------------------------
        public virtual string TransformText()
        {
        Write("\r\n");
        Write("\r\n");
        Write("\r\n");
        Write("\r\n");
        Write("\r\n");
        Write("\r\n");
        Write("\r\n \r\n");
        Write("\r\n\r\n");
            string templatePath = GeneralHelper.TemplatePath;
            PageHeadEx(templatePath, "fullwidth", "Genre Root Page");
        Write(" \r\n");
            WriteGeneralArtistContextMenu(true);
            WriteNavigation();
        Write("    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\r\n\t\t\r\n\t\t\t<div class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
        Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(46)));
        Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t<div id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t");
 if (Genres.Count == 0) { 
        Write("\t\t\t\t\t<h3>");
            GetTranslatedString(372);
        Write("</h3>\r\n\t\t\t\t\t");
 } else { 
        Write("\t\t\t\t\t<div class=\"row-fluid\">\r\n\r\n\t\t\t\t\t\t<h2>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(358)));
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(Genre)));
        Write("</h2> \r\n\t\t\t\t\t\t<ul class=\"thumbnails span12\"> \r\n\t\t\t\t\t\t");
 foreach (TopArtistHelper artist in Artists) { 
            WriteArtistItemFluid(templatePath, artist);
 } 
        Write("\t\t\t\t\t\t</ul>  \r\n\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t");
 foreach (GenreCategoryItem category in GenreTree) { 
        Write("\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t<h3>\r\n\t\t\t\t\t\t\t<a href=\"#\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(category.ID));
        Write("\" onclick=\" window.external.ShowGenreCategory(this.id); return false; \">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(category.Name)));
        Write("</a>\r\n\t\t\t\t\t\t</h3> \r\n\t\t\t\t\t\t");
 foreach (GenreStyleItem style in category.GenreStyles) { 
        Write("\t\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t\t<h4>\r\n\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(style.ID));
        Write("\" onclick=\" window.external.ShowGenreStyle(this.id); return false; \">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(style.Name)));
        Write("</a>\r\n\t\t\t\t\t\t\t</h4>\r\n\t\t\t\t\t\t\t<div class=\"columnlist\">\r\n\t\t\t\t\t\t\t\t");
 foreach (NameIDClass genre in style.Genres) { 
        Write("\t\t\t\t\t\t\t\t<div class=\"column span2 text-ellipsis nolinkitem\" style=\"cursor: pointer;\" onclick=\"window.external.ShowGenre(this.id);\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(genre.Name)));
        Write("\">\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(genre.Name)));
        Write("\" href=\"#\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(genre.Name)));
        Write("\" onclick=\" window.external.ShowGenre(this.id); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(genre.Name)));
        Write("</a><br/>\r\n\t\t\t\t\t\t\t\t\t");
        Write(ToStringHelper.ToStringWithCulture(genre.Count));
        Write(" ");
            GetTranslatedString(120);
        Write("\t\t\t\t\t\t\t\t</div>\t\r\n\t\t\t\t\t\t\t\t");
 } 
        Write("\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t");
 } 
        Write("\r\n\t\t\t\t\t</div>\r\n\t\t\t\t\t");
 } 
        Write("\t\t\t\t");
 } 
        Write("\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\r\n    </div>\r\n\r\n");
            PageFooter();
            return GenerationEnvironment.ToString();
        }
        //--------------------------------------------------------------------------------------
        protected void GetTranslatedString(int index)
        {
            Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));
        }
        //--------------------------------------------------------------------------------------
        private static string HtmlEncode(string value)
        {
            return System.Net.WebUtility.HtmlEncode(value);
        }
        //--------------------------------------------------------------------------------------
        private static string JsStringEncode(string value)
        {
            if (value == null)
                return null;

            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (char.IsLetterOrDigit(c) || c == ' ')
                    sb.Append(c);
                else
                    sb.AppendFormat("\\u{0:x4}", (int)c);
            }
            return sb.ToString();
        }
        //--------------------------------------------------------------------------------------
        protected void PageHeadEx(string tplPath, string bodyID, string pageName)
        {
            string bodyTag;

            if (bodyID == string.Empty)
                bodyTag = "<body>";
            else
                bodyTag = string.Format("<body id=\"{0}\">", bodyID);

        Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(pageName)));
        Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\t");
        Write("var templatepath = \"");
        Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
        Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script " +
                "language=\"JavaScript\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\"" +
                " src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" " +
                "src=\"");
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
        Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> " +
                "\r\n\r\n");
        Write(ToStringHelper.ToStringWithCulture(bodyTag));
        Write("\r\n");
        }
        //--------------------------------------------------------------------------------------
        protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
        {
            string bodyTag;

            if (bodyID == string.Empty)
                bodyTag = "<body>";
            else
                bodyTag = string.Format("<body id=\"{0}\">", bodyID);

        Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(pageName)));
        Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\t");
        Write("var templatepath = \"");
        Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
        Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script " +
                "language=\"JavaScript\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\"" +
                " src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" " +
                "src=\"");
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
        Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link h" +
                "ref=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head>" +
                " \r\n\r\n");
        Write(ToStringHelper.ToStringWithCulture(bodyTag));
        Write("\r\n");
        }

        //--------------------------------------------------------------------------------------
        protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
        {
            string bodyTag;

            if (bodyID == string.Empty)
                bodyTag = "<body class=\"no-min-width\">";
            else
                bodyTag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);

        Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"t" +
                "ext/html; charset=UTF-8\"/>\r\n\t<title>");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(pageName)));
        Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
        Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
        Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<scr" +
                "ipt language=\"JavaScript\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" " +
                "src=\"");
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
        Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<scr" +
                "ipt language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
        Write(ToStringHelper.ToStringWithCulture(states));
        Write(@"

			$("".rndHeader"").click(function () {
				$(this).next("".rndPanel"").slideToggle(200, function() {
					var sb = $(this).attr('style');
					if (sb.indexOf('block') != -1)
					{
						var el = $(this).prev("".rndHeader"").find("".rndInactive"");
						el.removeClass('rndInactive');						
						el.addClass('rndActive');						
						window.external.SetCollapsedState($(this).attr(""id""), 0);
					}
					else
					{
						var el = $(this).prev("".rndHeader"").find("".rndActive"");
						el.removeClass('rndActive');	
						el.addClass('rndInactive');
						window.external.SetCollapsedState($(this).attr(""id""), 1);
					}
				});
			});

			$("".panelHeader"").click(function () {
				$(this).next("".panelContent"").slideToggle(200, function() {
					var sb = $(this).attr('style');
					if (sb.indexOf('block') != -1)
					{
						var el = $(this).prev("".panelHeader"").find("".marker"");
						el.addClass('active-panel');						
						window.external.SetCollapsedState($(this).attr(""id""), 0);
					}
					else
					{
						var el = $(this).prev("".panelHeader"").find("".marker"");
						el.removeClass('active-panel');	
						window.external.SetCollapsedState($(this).attr(""id""), 1);
					}
				});
			});
		});	

		function toggle(key, blk, upImg, downImg){ 
			if (key.src.substr(key.src.length-8)==""down.gif"") {
				key.src = upImg;
				blk.style.display="""";
				window.external.SetCollapsedState(key.name, 1);
			} 
			else { 
				key.src = downImg;
				blk.style.display=""none"";
				window.external.SetCollapsedState(key.name, 0);
			}
		};
	
		function fixHeight(obj, theSize) {
			if ( document.getElementById ) {
				if ( obj.height > theSize ) {
					obj.width = (obj.width/obj.height)*theSize;
					obj.height = theSize;
				}
			}
		}
			
		function fixPath(filename) {
			return filename.replace(/\\\\/g, ""\\"");
		}	
	</script>

</head>

");
        Write(ToStringHelper.ToStringWithCulture(bodyTag));
        Write("\r\n");
        }

        //--------------------------------------------------------------------------------------
        protected void PageFooter()
        {
        Write("</body>\r\n</html>\r\n");
        }

        //--------------------------------------------------------------------------------------
        protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
        {
            string yearStr = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";

            if (track.Year <= 0)
                yearStr = "<td class=\"right\" valign=\"top\">&nbsp;</td>";

            string cssStr = "";

            if (activeTrackId == track.DetailID)
                cssStr = "ActiveTrackRow";

        Write(" \r\n\t<tr id=\"");
        Write(ToStringHelper.ToStringWithCulture(track.DetailID));
        Write("\" class=\"");
        Write(ToStringHelper.ToStringWithCulture(cssStr));
        Write("\">   \r\n\t<td>");
        Write(ToStringHelper.ToStringWithCulture(track.CurrentTrack));
        Write("</td>\r\n\t");
 if(showFavourite) { 
        Write("\t<td class=\"favourite\">");
        Write(ToStringHelper.ToStringWithCulture(track.FavouriteString));
        Write("</td>\r\n\t");
 } 
        Write("\t<td>");
        Write(ToStringHelper.ToStringWithCulture(artString));
        Write("</td>\r\n\t<td><a title=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(track.TitleString)));
        Write("\" href=\"did_");
        Write(ToStringHelper.ToStringWithCulture(track.DetailID));
        Write("\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(track.DetailID));
        Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(track.TitleString)));
        Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id" +
                "=\"");
        Write(ToStringHelper.ToStringWithCulture(track.DetailID));
        Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
        Write(ToStringHelper.ToStringWithCulture(yearStr));
        Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("\\images\\rating");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
        Write(".png\"/></td>\r\n\t<td class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(track.SongLength));
        Write("</td>\r\n\t</tr>\r\n");
        }
        //--------------------------------------------------------------------------------------
        protected void WriteGeneralContextMenu()
        {
        Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r" +
                "\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndP" +
                "lay(MIB.UI.ActiveId); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
        Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNex" +
                "tByID(MIB.UI.ActiveId); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
        Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastB" +
                "yID(MIB.UI.ActiveId); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
        Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
                "eAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
        Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                "loseAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
        Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        }

        //--------------------------------------------------------------------------------------
        protected void WriteGeneralPublisherContextMenu()
        {
        Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowb" +
                "ox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.E" +
                "ditLabelProfile(MIB.UI.ActiveId); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));
        Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
        }

        //--------------------------------------------------------------------------------------
        protected void WriteGeneralAlbumContextMenu()
        {
        Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onc" +
                "lick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
        Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum" +
                "Next(MIB.UI.ActiveId); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
        Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum" +
                "(MIB.UI.ActiveId); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
        Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"close" +
                "AllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
        Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                "loseAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return fals" +
                "e;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
        Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                "loseAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
        Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                "loseAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));
        Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        }

        //--------------------------------------------------------------------------------------
        protected void WriteGeneralArtistContextMenu(bool includeDiscover)
        {
        Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" o" +
                "nclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false" +
                ";\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)));
        Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                "loseAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
        Write("</a></li>\t\t\r\n\t\t");
 if(includeDiscover) { 
        Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenu" +
                "s(); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));
        Write("</a></li>\r\n\t\t");
 } 
        Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus()" +
                "; window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));
        Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                "closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return f" +
                "alse;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
        Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdate" +
                "ArtistPicture(MIB.UI.ActiveId);\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
        Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
        }

        //--------------------------------------------------------------------------------------
        protected void WriteGeneralAlbumPictureContextMenu(int albumId)
        {
        Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href" +
                "=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
        Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateA" +
                "lbumPicture(\'");
        Write(ToStringHelper.ToStringWithCulture(albumId));
        Write("\');\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
        Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        }

        //--------------------------------------------------------------------------------------
        protected void WriteGeneralArtistPictureContextMenu(int artistId)
        {
        Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a hre" +
                "f=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
        Write(ToStringHelper.ToStringWithCulture(artistId));
        Write("); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
        Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Add" +
                "UpdateArtistPicture(\'");
        Write(ToStringHelper.ToStringWithCulture(artistId));
        Write("\');\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
        Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        }

        //--------------------------------------------------------------------------------------
        protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId)
        {
            string cssStr = "";

            if (activeTrackId == track.DetailID)
                cssStr = "ActiveTrackRow";

        Write("\t<tr id=\"");
        Write(ToStringHelper.ToStringWithCulture(track.DetailID));
        Write("\" class=\"");
        Write(ToStringHelper.ToStringWithCulture(cssStr));
        Write("\">\r\n\t\t<td class=\"favourite\">");
        Write(ToStringHelper.ToStringWithCulture(track.FavouriteString));
        Write("</td>\r\n\t\t<td>");
        Write(ToStringHelper.ToStringWithCulture(artString));
        Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(track.TitleString)));
        Write("\" href=\"did_");
        Write(ToStringHelper.ToStringWithCulture(track.DetailID));
        Write("\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(track.DetailID));
        Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(track.TitleString)));
        Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" i" +
                "d=\"");
        Write(ToStringHelper.ToStringWithCulture(track.DetailID));
        Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(track.SongLength));
        Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("\\images\\rating");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
        Write(".png\"/></td>\r\n\t</tr>\r\n");
        }

        //--------------------------------------------------------------------------------------
        protected void WriteFavouriteIcon(bool isFavourite)
        {
            string outStr = "&nbsp;";

            if (isFavourite)
                outStr = "<div class=\"favourite\"></div>";

        Write(" \r\n\t");
        Write(ToStringHelper.ToStringWithCulture(outStr));
        Write("\r\n");
        }

        //--------------------------------------------------------------------------------------
        protected void WriteReleaseType(int value)
        {
            string outStr = GeneralHelper.GetReleaseTypeText(value);

        Write(" \r\n\t");
        Write(ToStringHelper.ToStringWithCulture(outStr));
        Write("\r\n");
        }

        //--------------------------------------------------------------------------------------
        protected void WriteNavigation()
        {
        Write(@"    <div class=""sidebar"">
        <ul class=""nav nav-tabs nav-stacked left-side-menu"">
			<li><a href=""#"" onclick=""window.external.GoHome(); return false;""><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); ret" +
                "urn false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(" +
                "); return false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); retu" +
                "rn false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); r" +
                "eturn false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); retur" +
                "n false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); re" +
                "turn false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); r" +
                "eturn false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); r" +
                "eturn false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); retur" +
                "n false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return " +
                "false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
        Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        }

        //--------------------------------------------------------------------------------------
        protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount)
        {
        Write(@"    <div class=""sidebar"">
        <ul class=""nav nav-tabs nav-stacked left-side-menu"">
			<li><a href=""#"" onclick=""window.external.GoHome(); return false;""><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); ret" +
                "urn false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(" +
                "); return false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); retu" +
                "rn false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); r" +
                "eturn false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); retur" +
                "n false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); re" +
                "turn false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); r" +
                "eturn false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); r" +
                "eturn false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); retur" +
                "n false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return " +
                "false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
        Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
 if (PageCount > 0) { 
        Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t");
            string activeCellStr = "";
            if (Filter == "")
                activeCellStr = " class=\"span2 active\"";
            else
                activeCellStr = " class=\"span2\"";

        Write("\t\t\t\t\t<li");
        Write(ToStringHelper.ToStringWithCulture(activeCellStr));
        Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.external.S" +
                "howAlbumDetailsEx(0, ");
        Write(ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
        Write(");\">*</a></li>\r\n\t\t\t\t\t");
 
				foreach (string Item in Letters)
				{
                    activeCellStr = "";
                    if (Item == Filter)
                        activeCellStr = " class=\"span2 active\"";
                    else
                        activeCellStr = " class=\"span2\"";

        Write("\t\t\t\t\t<li");
        Write(ToStringHelper.ToStringWithCulture(activeCellStr));
        Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
        Write(ToStringHelper.ToStringWithCulture(JsStringEncode(Item)));
        Write("\'); window.external.ShowAlbumDetailsEx(0, ");
        Write(ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
        Write(");\">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(Item)));
        Write("</a></li>\r\n\t\t\t\t\t");
 
				}
 
        Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
 } 
        Write("\r\n\t\t");
 if (ReleaseTypes != null) { 
        Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
 foreach (NameIDClass item in ReleaseTypes) { 
                string activeTabStr = string.Empty;
								if (item.ID == ReleaseTypeFilter)
									activeTabStr = "active";

        Write("\t\t\t<li class=\"");
        Write(ToStringHelper.ToStringWithCulture(activeTabStr));
        Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
        Write(ToStringHelper.ToStringWithCulture(item.ID));
        Write(");\">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(item.Name)));
        Write("</a></li>\r\n\t\t\t");
 } 
        Write("\t\t</ul>\r\n\t\t");
 } 
        Write("    </div>\r\n");
        }

        //--------------------------------------------------------------------------------------
        protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount)
        {
        Write(@"    <div class=""sidebar"">
        <ul class=""nav nav-tabs nav-stacked left-side-menu"">
			<li><a href=""#"" onclick=""window.external.GoHome(); return false;""><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); ret" +
                "urn false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(" +
                "); return false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); retu" +
                "rn false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); r" +
                "eturn false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); retur" +
                "n false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); re" +
                "turn false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); r" +
                "eturn false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); r" +
                "eturn false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); retur" +
                "n false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return " +
                "false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
        Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        }

        //--------------------------------------------------------------------------------------
        protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
        {
            string favString = "favourite";
            if (IsFavourite == false)
                favString = "favourite hidden";

            string itemsString = GeneralHelper.GetTranslatedString(191);
            int rating = GeneralHelper.DownsizeRating(Rating);
            string ratingDivCls = "ratingcontainer";
                        
            if (IsFavourite == false && rating == 0)
                ratingDivCls = " ratingcontainer-hidden";

        Write(@"					<li class=""span2"">
						<div class=""thumbnail"">
							<a title=""");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(ArtistName)));
        Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
        Write(ToStringHelper.ToStringWithCulture(ArtistId));
        Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(PictureFilename)));
        Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
        Write(ToStringHelper.ToStringWithCulture(ratingDivCls));
        Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("\\images/rating");
        Write(ToStringHelper.ToStringWithCulture(rating));
        Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
        Write(ToStringHelper.ToStringWithCulture(favString));
        Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"conte" +
                "ntcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t" +
                "\t\t\t\t\t\t<a title=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(ArtistName)));
        Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
        Write(ToStringHelper.ToStringWithCulture(ArtistId));
        Write("\');\">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(ArtistName)));
        Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t" +
                "\t\t\t");
        Write(ToStringHelper.ToStringWithCulture(TotalItems));
        Write(" ");
        Write(ToStringHelper.ToStringWithCulture(itemsString));
        Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<di" +
                "v class=\"ArtistHoverButtonF\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(ArtistId));
        Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }
        //--------------------------------------------------------------------------------------
        protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
        {
            string favString = "favourite";
            if (IsFavourite == false)
                favString = "favourite hidden";

            string itemsString = GeneralHelper.GetTranslatedString(191);
            int rating = GeneralHelper.DownsizeRating(Rating);
            string ratingDivCls = "ratingcontainer";

            if (IsFavourite == false && rating == 0)
                ratingDivCls = " ratingcontainer-hidden";

        Write(@"					<li class=""span2"">
						<div class=""thumbnail"">
							<span>
								<img src=""");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(PictureFilename)));
        Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
        Write(ToStringHelper.ToStringWithCulture(ratingDivCls));
        Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("\\images/rating");
        Write(ToStringHelper.ToStringWithCulture(rating));
        Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
        Write(ToStringHelper.ToStringWithCulture(favString));
        Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"con" +
                "tentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t" +
                "\t\t\t\t\t<span class=\"unavailable\">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(ArtistName)));
        Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
        Write(ToStringHelper.ToStringWithCulture(TotalItems));
        Write(" ");
        Write(ToStringHelper.ToStringWithCulture(itemsString));
        Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<di" +
                "v class=\"ArtistHoverButtonF\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(ArtistId));
        Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }
        //--------------------------------------------------------------------------------------
        protected void WriteArtistItemFluid(string tplPath, TopArtistHelper item)
        {
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }
        //--------------------------------------------------------------------------------------
        protected void WriteArtistFavItemFluid(string tplPath, FavouriteArtistListPagingHelper item)
        {
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        //--------------------------------------------------------------------------------------
        protected void WriteArtistPagingItemFluid(string tplPath, ArtistPagingItem item)
        {
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        //--------------------------------------------------------------------------------------
        protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item)
        {
        Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t" +
                "<a title=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(item.Artist)));
        Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
        Write(ToStringHelper.ToStringWithCulture(JsStringEncode(item.MBID)));
        Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(item.PictureFilename)));
        Write("\" alt=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(item.Artist)));
        Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a" +
                " href=\"JavaScript: window.external.ViewOnlineArtist(\'");
        Write(ToStringHelper.ToStringWithCulture(JsStringEncode(item.MBID)));
        Write("\'); \">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(item.Artist)));
        Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }
        //--------------------------------------------------------------------------------------
        protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId)
        {
            string favString = "favourite";
            if (item.IsFavourite == false)
                favString = "favourite hidden";

            int rating = GeneralHelper.DownsizeRating(item.Rating);
            string ratingDivCls = "ratingcontainer";

            if (item.IsFavourite == false && rating == 0)
                ratingDivCls = " ratingcontainer-hidden";

        Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a hre" +
                "f=\"#\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(item.Artist)));
        Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(item.Artist)));
        Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(item.Artist)));
        Write("\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(item.PictureFilename)));
        Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
        Write(ToStringHelper.ToStringWithCulture(ratingDivCls));
        Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("\\images/rating");
        Write(ToStringHelper.ToStringWithCulture(rating));
        Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
        Write(ToStringHelper.ToStringWithCulture(favString));
        Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"c" +
                "ontentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"" +
                "#\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(item.Artist)));
        Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(item.Artist)));
        Write("\">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(item.Artist)));
        Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(item.Artist)));
        Write("\" onclick=\"MIB.UI.ShowTracks(");
        Write(ToStringHelper.ToStringWithCulture(i));
        Write(", ");
        Write(ToStringHelper.ToStringWithCulture(divId));
        Write(", this.id); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(item.TotalItems));
        Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"Artist" +
                "HoverButtonF\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(item.ArtistID));
        Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        //--------------------------------------------------------------------------------------
        protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
        {
            string favString = "favourite";
            if (IsFavourite == false)
                favString = "favourite hidden";

            int rating = GeneralHelper.DownsizeRating(Rating);
            string ratingDivCls = "ratingcontainer";

            if (IsFavourite == false && rating == 0)
                ratingDivCls = " ratingcontainer-hidden";

        Write("\t\t\t\t\t<li class=\"");
        Write(ToStringHelper.ToStringWithCulture(spanClass));
        Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(AlbumName)));
        Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
        Write(ToStringHelper.ToStringWithCulture(AlbumId));
        Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(PictureFilename)));
        Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
        Write(ToStringHelper.ToStringWithCulture(ratingDivCls));
        Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("\\images/rating");
        Write(ToStringHelper.ToStringWithCulture(rating));
        Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
        Write(ToStringHelper.ToStringWithCulture(favString));
        Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
 if (writeArtist) { 
        Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
 } else { 
        Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n" +
                "\t\t\t\t\t\t\t");
 } 
        Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(AlbumName)));
        Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
        Write(ToStringHelper.ToStringWithCulture(AlbumId));
        Write("\')\">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(AlbumName)));
        Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 if (writeArtist) { 
        Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(AlbumArtist)));
        Write("\" href=\"#\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(AlbumArtist)));
        Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(AlbumArtist)));
        Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } 
        Write(" \r\n\t\t\t\t\t\t\t\t");
 if (ReleaseYear > 0) { 
        Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: " +
                "window.external.ShowYear(\'");
        Write(ToStringHelper.ToStringWithCulture(ReleaseYear));
        Write("\'); \">");
        Write(ToStringHelper.ToStringWithCulture(ReleaseYear));
        Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } else { 
        Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
 } 
        Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(AlbumId));
        Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        //--------------------------------------------------------------------------------------
        protected void WriteAlbumItemFluid(string tplPath, TopAlbumHelper item)
        {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
        }
        //--------------------------------------------------------------------------------------
        protected void WriteAlbumRecentItemFluid(string tplPath, AlbumPagingItem item, string spanClass)
        {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);
        }
        //--------------------------------------------------------------------------------------
        protected void WriteAlbumFavItemFluid(string tplPath, FavouriteAlbumListPagingHelper item)
        {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
        }
        //--------------------------------------------------------------------------------------
        protected void WriteAlbumItemNoArtistFluid(string tplPath, TopAlbumHelper item)
        {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2");
        }
        //--------------------------------------------------------------------------------------
        protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item)
        {
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
        }
        //--------------------------------------------------------------------------------------
        protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item)
        {
            WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        //--------------------------------------------------------------------------------------
        protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item)
        {
        Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t" +
                "<a title=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(item.AlbumName)));
        Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
        Write(ToStringHelper.ToStringWithCulture(JsStringEncode(ToStringHelper.ToStringWithCulture(item.id))));
        Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(item.AlbumName)));
        Write("\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(item.PictureFilename)));
        Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t" +
                "<a title=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(item.AlbumName)));
        Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
        Write(ToStringHelper.ToStringWithCulture(JsStringEncode(ToStringHelper.ToStringWithCulture(item.id))));
        Write("\'); \">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(item.AlbumName)));
        Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
        Write(ToStringHelper.ToStringWithCulture(item.Year));
        Write("<br/>\r\n\t\t\t\t\t\t\t\t");
        Write(ToStringHelper.ToStringWithCulture(item.TotalTracks));
        Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
        }
        //--------------------------------------------------------------------------------------
        protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item)
        {
            string releasesString = GeneralHelper.GetTranslatedString(316);
        Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t" +
                "\t<a title=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(item.PublisherName)));
        Write("\" href=\"#\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(item.PublisherID));
        Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(item.PublisherName)));
        Write("\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(item.PictureFilename)));
        Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(item.PublisherName)));
        Write("\" href=\"#\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(item.PublisherID));
        Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(item.PublisherName)));
        Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
        Write(ToStringHelper.ToStringWithCulture(item.Count));
        Write(" ");
        Write(ToStringHelper.ToStringWithCulture(releasesString));
        Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(item.PublisherName)));
        Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>" +
                "\r\n\r\n");
        }
        //--------------------------------------------------------------------------------------
        protected void TestMethodFluid()
        {
        Write("\t<h2>test</h2>\r\n");
        }

        //--------------------------------------------------------------------------------------
        protected void WriteArtistDetailTableHead(string tplPath)
        {
            string artistStr = GeneralHelper.GetTranslatedString(17);
            string countStr = GeneralHelper.GetTranslatedString(205);
            string formedStr = GeneralHelper.GetTranslatedString(144);
            string disbandedStr = GeneralHelper.GetTranslatedString(145);

        Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        Write(ToStringHelper.ToStringWithCulture(artistStr));
        Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(countStr));
        Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(formedStr));
        Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(disbandedStr));
        Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }
        //--------------------------------------------------------------------------------------
        protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
        {
            string artistStr = GeneralHelper.GetTranslatedString(17);
            string countStr = GeneralHelper.GetTranslatedString(205);
            string formedStr = GeneralHelper.GetTranslatedString(144);
            string disbandedStr = GeneralHelper.GetTranslatedString(145);

        Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
        Write(ToStringHelper.ToStringWithCulture(artistStr));
        Write(ToStringHelper.ToStringWithCulture(SortName));
        Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
        Write(ToStringHelper.ToStringWithCulture(countStr));
        Write(ToStringHelper.ToStringWithCulture(SortCount));
        Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
        Write(ToStringHelper.ToStringWithCulture(formedStr));
        Write(ToStringHelper.ToStringWithCulture(SortFormed));
        Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
        Write(ToStringHelper.ToStringWithCulture(disbandedStr));
        Write(ToStringHelper.ToStringWithCulture(SortDisbanded));
        Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }
        //--------------------------------------------------------------------------------------
        protected void WriteArtistDetailTableHeadNoFav(string tplPath)
        {
            string artistStr = GeneralHelper.GetTranslatedString(17);
            string countStr = GeneralHelper.GetTranslatedString(205);
            string formedStr = GeneralHelper.GetTranslatedString(144);
            string disbandedStr = GeneralHelper.GetTranslatedString(145);

        Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
        Write(ToStringHelper.ToStringWithCulture(artistStr));
        Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(countStr));
        Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(formedStr));
        Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(disbandedStr));
        Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        //--------------------------------------------------------------------------------------
        protected void WriteAlbumDetailTableHead(string tplPath)
        {
            string albumStr = GeneralHelper.GetTranslatedString(5);
            string artistStr = GeneralHelper.GetTranslatedString(6);
            string typeStr = GeneralHelper.GetTranslatedString(97);
            string countStr = GeneralHelper.GetTranslatedString(205);
            string yearStr = GeneralHelper.GetTranslatedString(284);
            string ratingStr = GeneralHelper.GetTranslatedString(91);

        Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        Write(ToStringHelper.ToStringWithCulture(albumStr));
        Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
        Write(ToStringHelper.ToStringWithCulture(artistStr));
        Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        Write(ToStringHelper.ToStringWithCulture(typeStr));
        Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(countStr));
        Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(yearStr));
        Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        Write(ToStringHelper.ToStringWithCulture(ratingStr));
        Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }
        //--------------------------------------------------------------------------------------
        protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
        {
            string albumStr = GeneralHelper.GetTranslatedString(5);
            string artistStr = GeneralHelper.GetTranslatedString(6);
            string typeStr = GeneralHelper.GetTranslatedString(97);
            string countStr = GeneralHelper.GetTranslatedString(205);
            string yearStr = GeneralHelper.GetTranslatedString(284);
            string ratingStr = GeneralHelper.GetTranslatedString(91);

        Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
        Write(ToStringHelper.ToStringWithCulture(albumStr));
        Write(ToStringHelper.ToStringWithCulture(sortName));
        Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByArtist(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
        Write(ToStringHelper.ToStringWithCulture(artistStr));
        Write(ToStringHelper.ToStringWithCulture(sortArtist));
        Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
        Write(ToStringHelper.ToStringWithCulture(typeStr));
        Write(ToStringHelper.ToStringWithCulture(sortReleaseType));
        Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
        Write(ToStringHelper.ToStringWithCulture(countStr));
        Write(ToStringHelper.ToStringWithCulture(sortItems));
        Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
        Write(ToStringHelper.ToStringWithCulture(yearStr));
        Write(ToStringHelper.ToStringWithCulture(sortYear));
        Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByRating(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
        Write(ToStringHelper.ToStringWithCulture(ratingStr));
        Write(ToStringHelper.ToStringWithCulture(sortRating));
        Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }
        //--------------------------------------------------------------------------------------
        protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
        {
            string albumStr = GeneralHelper.GetTranslatedString(5);
            string artistStr = GeneralHelper.GetTranslatedString(6);
            string typeStr = GeneralHelper.GetTranslatedString(97);
            string countStr = GeneralHelper.GetTranslatedString(205);
            string yearStr = GeneralHelper.GetTranslatedString(284);
            string ratingStr = GeneralHelper.GetTranslatedString(91);

        Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
        Write(ToStringHelper.ToStringWithCulture(albumStr));
        Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
        Write(ToStringHelper.ToStringWithCulture(artistStr));
        Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        Write(ToStringHelper.ToStringWithCulture(typeStr));
        Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(countStr));
        Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(yearStr));
        Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        Write(ToStringHelper.ToStringWithCulture(ratingStr));
        Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        //--------------------------------------------------------------------------------------
        protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
        {
            string typeStr = GeneralHelper.GetReleaseTypeText(releaseType);
            string yearStr = GeneralHelper.GetYearLink(releaseYear);

            string favStr = "&nbsp;";

            if (isFavourite)
                favStr = "<div class=\"favourite\"></div>";

        Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
        Write(ToStringHelper.ToStringWithCulture(favStr));
        Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumL" +
                "ink(\'");
        Write(ToStringHelper.ToStringWithCulture(albumId));
        Write("\')\">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(albumName)));
        Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(albumArtist)));
        Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(albumArtist)));
        Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
        Write(ToStringHelper.ToStringWithCulture(typeStr));
        Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(totalItems));
        Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(yearStr));
        Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=" +
                "\"\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("\\images/rating");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
        Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }
        //--------------------------------------------------------------------------------------
        protected void WriteAlbumDetailItem(string tplPath, TopAlbumHelper item)
        {
            WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
        }
        //--------------------------------------------------------------------------------------
        protected void WriteAlbumDetailItemPg(string tplPath, AlbumPagingItem item)
        {
            WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
        }

        //--------------------------------------------------------------------------------------
        protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating)
        {
            string typeStr = GeneralHelper.GetReleaseTypeText(releaseType);
            string yearStr = GeneralHelper.GetYearLink(releaseYear);

        Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external" +
                ".ShowAlbumLink(\'");
        Write(ToStringHelper.ToStringWithCulture(albumId));
        Write("\')\">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(albumName)));
        Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(albumArtist)));
        Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(albumArtist)));
        Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
        Write(ToStringHelper.ToStringWithCulture(typeStr));
        Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(totalItems));
        Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(yearStr));
        Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=" +
                "\"\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("\\images/rating");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
        Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }
        //--------------------------------------------------------------------------------------
        protected void WriteAlbumDetailItemNoFav(string tplPath, TopAlbumHelper item)
        {
            WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
        }
        //--------------------------------------------------------------------------------------
        protected void WriteAlbumDetailItemNoFavPl(string tplPath, FavouriteAlbumListPagingHelper item)
        {
            WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
        }

        //--------------------------------------------------------------------------------------
        protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography)
        {
            string formedStr = GeneralHelper.GetYearLink(formed);
            string disbandedStr = GeneralHelper.GetYearLink(disbanded);

            string favStr = "&nbsp;";

            if (isFavourite)
                favStr = "<div class=\"favourite\"></div>";

        Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
        Write(ToStringHelper.ToStringWithCulture(favStr));
        Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
        Write(ToStringHelper.ToStringWithCulture(artistId));
        Write("\');\">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(artistName)));
        Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(totalItems));
        Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(country)));
        Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(country)));
        Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(formedStr));
        Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(disbandedStr));
        Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/pict" +
                "ure.gif", 16, 16)));
        Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bi" +
                "o.gif", 16, 16)));
        Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }
        //--------------------------------------------------------------------------------------
        protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item)
        {
            WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        //--------------------------------------------------------------------------------------
        protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
        {
            string formedStr = GeneralHelper.GetYearLink(formed);
            string disbandedStr = GeneralHelper.GetYearLink(disbanded);

            string favStr = "&nbsp;";

            if (isFavourite)
                favStr = "<div class=\"favourite\"></div>";

        Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
        Write(ToStringHelper.ToStringWithCulture(favStr));
        Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
        Write(ToStringHelper.ToStringWithCulture(artistId));
        Write("\');\">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(artistName)));
        Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(totalItems));
        Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(formedStr));
        Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(disbandedStr));
        Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/pict" +
                "ure.gif", 16, 16)));
        Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bi" +
                "o.gif", 16, 16)));
        Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }
        //--------------------------------------------------------------------------------------
        protected void WriteArtistDetailItemNoCountry(string tplPath, TopArtistHelper item)
        {
            WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        //--------------------------------------------------------------------------------------
        protected void WriteArtistDetailItemNoCountryPg(string tplPath, ArtistPagingItem item)
        {
            WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }
        //--------------------------------------------------------------------------------------
        protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
        {
            string formedStr = GeneralHelper.GetYearLink(formed);
            string disbandedStr = GeneralHelper.GetYearLink(disbanded);

        Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist" +
                "(\'id_");
        Write(ToStringHelper.ToStringWithCulture(artistId));
        Write("\');\">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(artistName)));
        Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(totalItems));
        Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(formedStr));
        Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        Write(ToStringHelper.ToStringWithCulture(disbandedStr));
        Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/pict" +
                "ure.gif", 16, 16)));
        Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bi" +
                "o.gif", 16, 16)));
        Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }
        //--------------------------------------------------------------------------------------
        protected void WriteArtistDetailItemPgNoCountry(string tplPath, ArtistPagingItem item)
        {
            WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        //--------------------------------------------------------------------------------------
        protected void WriteArtistDetailItemNoCountryFav(string tplPath, FavouriteArtistListPagingHelper item)
        {
            WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }
        //--------------------------------------------------------------------------------------
        protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, TopArtistHelper item)
        {
            WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        //--------------------------------------------------------------------------------------
        private List<NameIDClass> Genres
        {
            get { return _GenresField; }
        }
        //--------------------------------------------------------------------------------------
        private string Genre
        {
            get { return _GenreField; }
        }
        //--------------------------------------------------------------------------------------
        private List<TopArtistHelper> Artists
        {
            get { return _ArtistsField; }
        }
        //--------------------------------------------------------------------------------------
        private List<GenreCategoryItem> GenreTree
        {
            get { return _GenreTreeField; }
        }

        //--------------------------------------------------------------------------------------
        public virtual void Initialize()
        {
            if (Errors.HasErrors == false)
            {
                bool genresValueAcquired = false;
                if (Session.ContainsKey("Genres"))
                {
                    if (typeof(List<NameIDClass>).IsAssignableFrom(Session["Genres"].GetType()) == false)
                        Error("The type 'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>' of the parameter 'Genres' did not match the type of the data passed to the template.");
                    else
                    {
                        _GenresField = (List<NameIDClass>)Session["Genres"];
                        genresValueAcquired = true;
                    }
                }
                if (genresValueAcquired == false)
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Genres");
                    if (data != null)
                    {
                        if (typeof(List<NameIDClass>).IsAssignableFrom(data.GetType()) == false)
                            Error("The type 'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>' of the parameter 'Genres' did not match the type of the data passed to the template.");
                        else
                            _GenresField = (List<NameIDClass>)data;
                    }
                }

                bool genreValueAcquired = false;
                if (Session.ContainsKey("Genre"))
                {
                    if (typeof(string).IsAssignableFrom(Session["Genre"].GetType()) == false)
                        Error("The type 'System.string' of the parameter 'Genre' did not match the type of the data passed to the template.");
                    else
                    {
                        _GenreField = (string)Session["Genre"];
                        genreValueAcquired = true;
                    }
                }
                if (genreValueAcquired == false)
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Genre");
                    if (data != null)
                    {
                        if (typeof(string).IsAssignableFrom(data.GetType()) == false)
                            Error("The type 'System.string' of the parameter 'Genre' did not match the type of the data passed to the template.");
                        else
                            _GenreField = (string)data;
                    }
                }

                bool artistsValueAcquired = false;
                if (Session.ContainsKey("Artists"))
                {
                    if (typeof(List<TopArtistHelper>).IsAssignableFrom(Session["Artists"].GetType()) == false)
                        Error("The type 'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>' of the parameter 'Artists' did not match the type of the data passed to the template.");
                    else
                    {
                        _ArtistsField = (List<TopArtistHelper>)Session["Artists"];
                        artistsValueAcquired = true;
                    }
                }
                if (artistsValueAcquired == false)
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Artists");
                    if (data != null)
                    {
                        if (typeof(List<TopArtistHelper>).IsAssignableFrom(data.GetType()) == false)
                            Error("The type 'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>' of the parameter 'Artists' did not match the type of the data passed to the template.");
                        else
                            _ArtistsField = (List<TopArtistHelper>)data;
                    }
                }

                bool genreTreeValueAcquired = false;
                if (Session.ContainsKey("GenreTree"))
                {
                    if (typeof(List<GenreCategoryItem>).IsAssignableFrom(Session["GenreTree"].GetType()) == false)
                        Error("The type 'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.GenreCategoryItem>' of the parameter 'GenreTree' did not match the type of the data passed to the template.");
                    else
                    {
                        _GenreTreeField = (List<GenreCategoryItem>)Session["GenreTree"];
                        genreTreeValueAcquired = true;
                    }
                }
                if (genreTreeValueAcquired == false)
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("GenreTree");
                    if (data != null)
                    {
                        if (typeof(List<GenreCategoryItem>).IsAssignableFrom(data.GetType()) == false)
                            Error("The type 'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.GenreCategoryItem>' of the parameter 'GenreTree' did not match the type of the data passed to the template.");
                        else
                            _GenreTreeField = (List<GenreCategoryItem>)data;
                    }
                }
            }
        }
	}
}
