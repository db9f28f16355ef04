namespace RenbeZo.Helium.DB.PageTemplates {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Remoting.Messaging;
    using System.Web;
    using RenbeZo.Helium.DB.Data;
    using Imploded.APIs.APIBase.Audio;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBSearchPublisherPage : BSMIBSearchPublisherPageBase {
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPagingItem> _PublishersField;
        
        private RenbeZo.Helium.DB.Data.PagingHelper _PagerField;
        
        public virtual string TransformText() {
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n\r\n");
            this.Write(" \r\n \r\n");
 string TPLPath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath; 
            this.Write("\t\t\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t\t\t<h2>");
            this.GetTranslatedString(89);
            this.Write("</h2> \r\n\t\t\t\t\t\t\t\t<ul class=\"thumbnails\">\r\n\t\t\t\t\t\t\t\t");

					foreach(PublisherPagingItem item in Publishers)
					{
						WritePublisherGenericFluid(TPLPath, item);
					}

			
            this.Write("\t\t\t\t\t\t\t\t</ul>    \r\n\t\t\t\t\t\t\t</div>\r\n\r\n    \t\t\t\t\t\t");
            this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.PagingStringEx(Pager));
            this.Write("\t\t\t\t\t\t\t\r\n");
            return this.GenerationEnvironment.ToString();
        }
        
        protected void GetTranslatedString(int index) {
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index)));
        }
        
        protected void PageHeadEx(string tplPath, string bodyID, string pageName) {

		string body;
		if (bodyID == string.Empty)
		{
			body = "<body>";
		}
		else
		{
			body = String.Format("<body id=\"{0}\">", bodyID);
		}

	
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; c" +
                    "harset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScr" +
                    "ipt\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" s" +
                    "rc=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" sr" +
                    "c=\"");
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
            this.Write(this.ToStringHelper.ToStringWithCulture(body));
            this.Write("\r\n");
        }
        
        protected void PageHeadOnline(string tplPath, string bodyID, string pageName) {

		string body;
		if (bodyID == string.Empty)
		{
			body = "<body>";
		}
		else
		{
			body = String.Format("<body id=\"{0}\">", bodyID);
		}

	
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; c" +
                    "harset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScr" +
                    "ipt\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" s" +
                    "rc=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" sr" +
                    "c=\"");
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
        
        protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states) {

		string body;
		if (bodyID == string.Empty)
		{
			body = "<body class=\"no-min-width\">";
		}
		else
		{
			body = String.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
		}

	
            this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=" +
                    "\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script language" +
                    "=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" sr" +
                    "c=\"");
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
            this.Write(@"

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
            this.Write(this.ToStringHelper.ToStringWithCulture(body));
            this.Write("\r\n");
        }
        
        protected void PageFooter() {
            this.Write("</body>\r\n</html>\r\n");
        }
        
        protected void WriteTrackRowEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId, bool showFavourite) {

	string yearLink = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
	if (track.Year <= 0)
	{
		yearLink = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
	}

	string actClass = "";
	if (activeTrackId == track.DetailID)
	{
		actClass = "ActiveTrackRow";
	}

	
            this.Write(" \r\n\t<tr id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(actClass));
            this.Write("\">   \r\n\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
            this.Write("</td>\r\n\t");
            if (showFavourite) { 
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
            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=" +
                    "\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearLink));
            this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images\\rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
            this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write("</td>\r\n\t</tr>\r\n");
        }
        
        protected void WriteGeneralContextMenu() {
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n" +
                    "\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAn" +
                    "dPlay(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextB" +
                    "yID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLas" +
                    "tByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeA" +
                    "llMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clo" +
                    "seAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        }
        
        protected void WriteGeneralPublisherContextMenu() {
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox" +
                    "_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.externa" +
                    "l.EditLabelProfile(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2)));
            this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
        }
        
        protected void WriteGeneralAlbumContextMenu() {
            this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" on" +
                    "click=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false" +
                    ";\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlb" +
                    "umNext(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlb" +
                    "um(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clo" +
                    "seAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\"" +
                    ">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clo" +
                    "seAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return f" +
                    "alse;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                    "loseAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                    "loseAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false" +
                    ";\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239)));
            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        }
        
        protected void WriteGeneralArtistContextMenu(bool includeDiscover) {
            this.Write(@"<div id=""actionWindowArtist"" class=""arrowbox_top"">
	<ul>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;"">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t");
     if (includeDiscover) { 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(" +
                    "); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322)));
            this.Write("</a></li>\r\n\t\t");
             } 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(" +
                    "); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clo" +
                    "seAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return f" +
                    "alse;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddU" +
                    "pdateArtistPicture(MIB.UI.ActiveId);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
        }
        
        protected void WriteGeneralAlbumPictureContextMenu(int albumId) {
            this.Write(@"<div id=""actionWindowAlbumPicture"" class=""arrowbox_top"">
	<ul>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.DownloadAlbumInfo();"">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Add" +
                    "UpdateAlbumPicture(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        }
        
        protected void WriteGeneralArtistPictureContextMenu(int artistId) {
            this.Write(@"<div id=""actionWindowArtistPicture"" class=""arrowbox_top"">
	<ul>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.DownloadArtistPictureByID(");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Add" +
                    "UpdateArtistPicture(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        }
        
        protected void WriteTrackRowSummaryEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId) {

	string actClass = "";
	if (activeTrackId == track.DetailID)
	{
		actClass = "ActiveTrackRow";
	}

	
            this.Write("\t<tr id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(actClass));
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
            this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButto" +
                    "n\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=" +
                    "\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images\\rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
            this.Write(".png\"/></td>\r\n\t</tr>\r\n");
        }
        
        protected void WriteFavouriteIcon(bool isFavourite) {
 string imgFav = "&nbsp;"; if (isFavourite) { imgFav = "<div class=\"favourite\"></div>"; } 
            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(imgFav));
            this.Write("\r\n");
        }
        
        protected void WriteReleaseType(int value) {
 string releaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(value); 
            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseType));
            this.Write("\r\n");
        }
        
        protected void WriteNavigation() {
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-s" +
                    "ide-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;" +
                    "\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot();" +
                    " return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArti" +
                    "stRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot()" +
                    "; return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervie" +
                    "w(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); " +
                    "return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylist" +
                    "Root(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteR" +
                    "oot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisher" +
                    "Root(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistic" +
                    "s(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); r" +
                    "eturn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        }
        
        protected void WriteNavigationAndAlbumFilter(string Filter, System.Collections.Generic.List<string> Letters, int ReleaseTypeFilter, System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> ReleaseTypes, int PageCount) {
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-s" +
                    "ide-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;" +
                    "\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot();" +
                    " return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArti" +
                    "stRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot()" +
                    "; return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervie" +
                    "w(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); " +
                    "return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylist" +
                    "Root(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteR" +
                    "oot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisher" +
                    "Root(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistic" +
                    "s(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); r" +
                    "eturn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
            if (PageCount > 0)
			{

            this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t" +
                    "\t");

					string c = "";
					if (Filter == "")
					{
						c = " class=\"span2 active\"";
					}
					else
					{
						c = " class=\"span2\"";
					}
					
            this.Write("\t\t\t\t\t<li");
            this.Write(this.ToStringHelper.ToStringWithCulture(c));
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.extern" +
                    "al.ShowAlbumDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
            
						foreach(string letter in Letters)
						{
							c = "";
							if (letter == Filter)
							{
								c = " class=\"span2 active\"";
							}
							else
							{
								c = " class=\"span2\"";
							}
						
            this.Write("\t\t\t\t\t<li");
            this.Write(this.ToStringHelper.ToStringWithCulture(c));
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
            if (ReleaseTypes != null) { 
            this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
            
						foreach(NameIDClass type in ReleaseTypes)
						{
							string actClass = string.Empty;
							if (type.ID == ReleaseTypeFilter)
							{
								actClass = "active";
							}
						
            this.Write("\t\t\t<li class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(actClass));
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
        
        protected void WriteNavigationAndArtistFilter(string Filter, System.Collections.Generic.List<string> Letters, int ArtistFilter, System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> FilterTypes, int PageCount) {
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-s" +
                    "ide-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;" +
                    "\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot();" +
                    " return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArti" +
                    "stRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot()" +
                    "; return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervie" +
                    "w(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); " +
                    "return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylist" +
                    "Root(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteR" +
                    "oot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisher" +
                    "Root(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistic" +
                    "s(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); r" +
                    "eturn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        }
        
        protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) {

	ArtistName = HttpUtility.HtmlEncode(ArtistName);

	string favclass = "favourite";
	if (IsFavourite == false)
		favclass = "favourite hidden";

	string albumString = GeneralHelper.GetTranslatedString(191);
	int iRating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
	string ratingContainerClass = "ratingcontainer";
	if (IsFavourite == false && iRating == 0)
		ratingContainerClass = " ratingcontainer-hidden";

	
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title" +
                    "=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(iRating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(favclass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"contentcon" +
                    "tainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a ti" +
                    "tle=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumString));
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div cla" +
                    "ss=\"ArtistHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }
        
        protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) {

	ArtistName = HttpUtility.HtmlEncode(ArtistName);

	string favclass = "favourite";
	if (IsFavourite == false)
		favclass = "favourite hidden";
		
	string albumString = GeneralHelper.GetTranslatedString(191);
	int iRating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
	string ratingContainerClass = "ratingcontainer";
	if (IsFavourite == false && iRating == 0)
		ratingContainerClass = " ratingcontainer-hidden";

	
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>" +
                    "\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(iRating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(favclass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"content" +
                    "container\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<span" +
                    " class=\"unavailable\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
            this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumString));
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div cla" +
                    "ss=\"ArtistHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }
        
        protected void WriteArtistItemFluid(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item) {

	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
}
        
        protected void WriteArtistFavItemFluid(string tplPath, RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item) {

	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
}
        
        protected void WriteArtistPagingItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) {

	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
}
        
        protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item) {

	string artist = HttpUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.Artist));

            this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a" +
                    " title=\"");
            this.Write(artist);
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(HttpUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.PictureFilename)));
            this.Write("\" alt=\"");
            this.Write(artist);
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=\"JavaS" +
                    "cript: window.external.ViewOnlineArtist(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
            this.Write("\'); \">");
            this.Write(artist);
            this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }
        
        protected void WriteArtistSimilarItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistMIBInfo item, int i, int divId) {

	string favclass = "favourite";
	if (item.IsFavourite == false)
		favclass = "favourite hidden";

	Data.GeneralHelper.GetTranslatedString(191);
	int iRating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(item.Rating);
	string ratingContainerClass = "ratingcontainer";
	if (item.IsFavourite == false && iRating == 0)
		ratingContainerClass = " ratingcontainer-hidden";

	string artist = HttpUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.Artist));
	
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href" +
                    "=\"#\" id=\"");
            this.Write(artist);
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            this.Write(artist);
            this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(artist);
            this.Write("\" src=\"");
            this.Write(HttpUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.PictureFilename)));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(iRating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(favclass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"contentcon" +
                    "tainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(artist);
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            this.Write(artist);
            this.Write("\">");
            this.Write(artist);
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(artist);
            this.Write("\" onclick=\"MIB.UI.ShowTracks(");
            this.Write(this.ToStringHelper.ToStringWithCulture(i));
            this.Write(", ");
            this.Write(this.ToStringHelper.ToStringWithCulture(divId));
            this.Write(", this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
            this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHove" +
                    "rButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }
        
        protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass) {

	AlbumName = HttpUtility.HtmlEncode(AlbumName);
	AlbumArtist = HttpUtility.HtmlEncode(AlbumArtist);

	string favclass = "favourite";
	if (IsFavourite == false)
		favclass = "favourite hidden";

	int iRating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
	string ratingContainerClass = "ratingcontainer";
	if (IsFavourite == false && iRating == 0)
		ratingContainerClass = " ratingcontainer-hidden";

	
            this.Write("\t\t\t\t\t<li class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
            this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(iRating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(favclass));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
             if (writeArtist) { 
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
             } else { 
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t\t" +
                    "\t\t\t\t\t");
             } 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("\')\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumName));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
             if (writeArtist) { 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumArtist));
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumArtist));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumArtist));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
             } 
            this.Write(" \r\n\t\t\t\t\t\t\t\t");
             if (ReleaseYear > 0) { 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window" +
                    ".external.ShowYear(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            this.Write("\'); \">");
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
             } else { 
            this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
             } 
            this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }
        
        protected void WriteAlbumItemFluid(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item) {

	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
}
        
        protected void WriteAlbumRecentItemFluid(string tplPath, RenbeZo.Helium.DB.Data.AlbumPagingItem item, string spanClass) {

	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);
}
        
        protected void WriteAlbumFavItemFluid(string tplPath, RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper item) {

	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
}
        
        protected void WriteAlbumItemNoArtistFluid(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item) {

	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2");
}
        
        protected void WriteArtistRelationItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistRelationItem item) {

	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
}
        
        protected void WriteArtistRelationItemFluidUnavailable(string tplPath, RenbeZo.Helium.DB.Data.ArtistRelationItem item) {

	WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
}
        
        protected void WriteOnlineAlbumFluid(string tplPath, ReleaseItem7Digital item) {

	string albumName = HttpUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.AlbumName));

            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a ti" +
                    "tle=\"");
            this.Write(albumName);
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(albumName);
            this.Write("\" src=\"");
            this.Write(HttpUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.PictureFilename)));
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(albumName);
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
            this.Write("\'); \">");
            this.Write(albumName);
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Year));
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks));
            this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
        }
        
        protected void WritePublisherGenericFluid(string tplPath, RenbeZo.Helium.DB.Data.PublisherPagingItem item) {

	string albumString = GeneralHelper.GetTranslatedString(316);
	string publisherName = HttpUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.PublisherName));
	string pictureFilename = HttpUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));

            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a t" +
                    "itle=\"");
            this.Write(publisherName);
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img a" +
                    "lt=\"");
            this.Write(publisherName);
            this.Write("\" src=\"");
            this.Write(pictureFilename);
            this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(publisherName);
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            this.Write(publisherName);
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumString));
            this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
            this.Write(publisherName);
            this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
        }
        
        protected void TestMethodFluid() {
            this.Write("\t<h2>test</h2>\r\n");
        }
        
        protected void WriteArtistDetailTableHead(string tplPath) {

	string sName = GeneralHelper.GetTranslatedString(17);
	string sItems = GeneralHelper.GetTranslatedString(205);
	string sFormed = GeneralHelper.GetTranslatedString(144);
	string sDisbanded =  GeneralHelper.GetTranslatedString(145); 	
	
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
                    "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<co" +
                    "l style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<c" +
                    "ol style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t" +
                    "<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</" +
                    "colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t" +
                    "\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(sName));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sItems));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sFormed));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sDisbanded));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><" +
                    "img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t" +
                    "\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }
        
        protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded) {

	string sName = GeneralHelper.GetTranslatedString(17);
	string sItems = GeneralHelper.GetTranslatedString(205);
	string sFormed = GeneralHelper.GetTranslatedString(144);
	string sDisbanded =  GeneralHelper.GetTranslatedString(145); 	
	
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t" +
                    "\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t" +
                    "\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;" +
                    "\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32p" +
                    "x;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t" +
                    "\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArti" +
                    "stList_SortByName(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sName));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
            this.Write(@"</a></th> 
									<th class=""right""><a href=""JavaScript: window.external.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);"">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sItems));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Se" +
                    "archArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0" +
                    ");\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sFormed));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Se" +
                    "archArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\'" +
                    ", 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sDisbanded));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><" +
                    "img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t" +
                    "\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }
        
        protected void WriteArtistDetailTableHeadNoFav(string tplPath) {

	string sName = GeneralHelper.GetTranslatedString(17);
	string sItems = GeneralHelper.GetTranslatedString(205);
	string sFormed = GeneralHelper.GetTranslatedString(144);
	string sDisbanded =  GeneralHelper.GetTranslatedString(145); 	
	
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
                    "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<" +
                    "col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t" +
                    "\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t" +
                    "\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t" +
                    "\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(sName));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sItems));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sFormed));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sDisbanded));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><" +
                    "img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t" +
                    "\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }
        
        protected void WriteAlbumDetailTableHead(string tplPath) {

	string sTitle = GeneralHelper.GetTranslatedString(5);
	string sArtist = GeneralHelper.GetTranslatedString(6);
	string sReleaseType = GeneralHelper.GetTranslatedString(97);
	string sItems = GeneralHelper.GetTranslatedString(205);
	string sYear = GeneralHelper.GetTranslatedString(284);
	string sRating = GeneralHelper.GetTranslatedString(91);
	
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
                    "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<" +
                    "col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t" +
                    "\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t" +
                    "\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t<" +
                    "/colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(sTitle));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(sArtist));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(sReleaseType));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sItems));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sYear));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(sRating));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }
        
        protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating) {

	string sTitle = GeneralHelper.GetTranslatedString(5);
	string sArtist = GeneralHelper.GetTranslatedString(6);
	string sReleaseType = GeneralHelper.GetTranslatedString(97);
	string sItems = GeneralHelper.GetTranslatedString(205);
	string sYear = GeneralHelper.GetTranslatedString(284);
	string sRating = GeneralHelper.GetTranslatedString(91);
	
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                    "\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t" +
                    "\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t" +
                    "\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;" +
                    "\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>" +
                    "\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th" +
                    ">&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLis" +
                    "t_SortByName(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sTitle));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLis" +
                    "t_SortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sArtist));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLis" +
                    "t_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sReleaseType));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sear" +
                    "chAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sItems));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sear" +
                    "chAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sYear));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLis" +
                    "t_SortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sRating));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }
        
        protected void WriteAlbumDetailTableHeadNoFav(string tplPath) {

	string sTitle = GeneralHelper.GetTranslatedString(5);
	string sArtist = GeneralHelper.GetTranslatedString(6);
	string sReleaseType = GeneralHelper.GetTranslatedString(97);
	string sItems = GeneralHelper.GetTranslatedString(205);
	string sYear = GeneralHelper.GetTranslatedString(284);
	string sRating = GeneralHelper.GetTranslatedString(91);
	
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
                    "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<" +
                    "col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t" +
                    "\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t" +
                    "\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t" +
                    "\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(sTitle));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(sArtist));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(sReleaseType));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sItems));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(sYear));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(sRating));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }
        
        protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite) {

	albumName = HttpUtility.HtmlEncode(albumName);
	albumArtist = HttpUtility.HtmlEncode(albumArtist);

	string releaseTypeText = GeneralHelper.GetReleaseTypeText(releaseType);
	string yearLink = GeneralHelper.GetYearLink(releaseYear);
	string imgFav = "&nbsp;"; 
	if (isFavourite) 
		imgFav = "<div class=\"favourite\"></div>"; 
	

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(imgFav));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.Show" +
                    "AlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("\')\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt" +
                    "=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }
        
        protected void WriteAlbumDetailItem(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item) {

	WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
}
        
        protected void WriteAlbumDetailItemPg(string tplPath, RenbeZo.Helium.DB.Data.AlbumPagingItem item) {

	WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
}
        
        protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating) {

	albumName = HttpUtility.HtmlEncode(albumName);
	albumArtist = HttpUtility.HtmlEncode(albumArtist);

	string releaseTypeText = GeneralHelper.GetReleaseTypeText(releaseType);
	string yearLink = GeneralHelper.GetYearLink(releaseYear);

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.e" +
                    "xternal.ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("\')\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeText));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearLink));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt" +
                    "=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }
        
        protected void WriteAlbumDetailItemNoFav(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item) {

	WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
}
        
        protected void WriteAlbumDetailItemNoFavPl(string tplPath, RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper item) {

	WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
}
        
        protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography) {

	artistName = HttpUtility.HtmlEncode(artistName);
	country = HttpUtility.HtmlEncode(country);

	string yearFormed = GeneralHelper.GetYearLink(formed);
	string yearDisbanded = GeneralHelper.GetYearLink(disbanded);
	string imgFav = "&nbsp;"; 
	if (isFavourite) 
		imgFav = "<div class=\"favourite\"></div>"; 

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(imgFav));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(country));
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(country));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearFormed));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearDisbanded));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }
        
        protected void WriteArtistDetailItemPg(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) {

	WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}
        
        protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography) {

	artistName = HttpUtility.HtmlEncode(artistName);

	string yearFormed = GeneralHelper.GetYearLink(formed);
	string yearDisbanded = GeneralHelper.GetYearLink(disbanded);
	string imgFav = "&nbsp;"; 
	if (isFavourite) 
		imgFav = "<div class=\"favourite\"></div>"; 

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(imgFav));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearFormed));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearDisbanded));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }
        
        protected void WriteArtistDetailItemNoCountry(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item) {

	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}
        
        protected void WriteArtistDetailItemNoCountryPg(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) {

	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}
        
        protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography) {

	artistName = HttpUtility.HtmlEncode(artistName);

	string yearFormed = GeneralHelper.GetYearLink(formed);
	string yearDisbanded = GeneralHelper.GetYearLink(disbanded);

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArt" +
                    "ist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearFormed));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearDisbanded));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }
        
        protected void WriteArtistDetailItemPgNoCountry(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) {

	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}
        
        protected void WriteArtistDetailItemNoCountryFav(string tplPath, RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item) {

	WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}			
        
        protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item) {

	WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}			
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPagingItem> Publishers {
            get {
                return this._PublishersField;
            }
        }
        
        private RenbeZo.Helium.DB.Data.PagingHelper Pager {
            get {
                return this._PagerField;
            }
        }
        
        public virtual void Initialize() {
            if ((this.Errors.HasErrors == false)) {
                bool PublishersValueAcquired = false;
                if (this.Session.ContainsKey("Publishers")) {
                    if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPagingItem>).IsAssignableFrom(this.Session["Publishers"].GetType()) != true)) {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPag" +
                                "ingItem>\' of the parameter \'Publishers\' did not match the type of the data passed" +
                                " to the template.");
                    }
                    else {
                        this._PublishersField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPagingItem>)(this.Session["Publishers"]));
                        PublishersValueAcquired = true;
                    }
                }
                if ((PublishersValueAcquired == false)) {
                    object data = CallContext.LogicalGetData("Publishers");
                    if ((data != null)) {
                        if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPagingItem>).IsAssignableFrom(data.GetType()) != true)) {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPag" +
                                    "ingItem>\' of the parameter \'Publishers\' did not match the type of the data passed" +
                                    " to the template.");
                        }
                        else {
                            this._PublishersField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPagingItem>)(data));
                        }
                    }
                }
                bool PagerValueAcquired = false;
                if (this.Session.ContainsKey("Pager")) {
                    if ((typeof(RenbeZo.Helium.DB.Data.PagingHelper).IsAssignableFrom(this.Session["Pager"].GetType()) != true)) {
                        this.Error("The type \'RenbeZo.Helium.DB.Data.PagingHelper\' of the parameter \'Pager\' did" +
                                " not match the type of the data passed to the template.");
                    }
                    else {
                        this._PagerField = ((RenbeZo.Helium.DB.Data.PagingHelper)(this.Session["Pager"]));
                        PagerValueAcquired = true;
                    }
                }
                if ((PagerValueAcquired == false)) {
                    object data = CallContext.LogicalGetData("Pager");
                    if ((data != null)) {
                        if ((typeof(RenbeZo.Helium.DB.Data.PagingHelper).IsAssignableFrom(data.GetType()) != true)) {
                            this.Error("The type \'RenbeZo.Helium.DB.Data.PagingHelper\' of the parameter \'Pager\' did" +
                                    " not match the type of the data passed to the template.");
                            return;
                        }
                        this._PagerField = ((RenbeZo.Helium.DB.Data.PagingHelper)(data));
                    }
                }
            }
        }
    }
}
