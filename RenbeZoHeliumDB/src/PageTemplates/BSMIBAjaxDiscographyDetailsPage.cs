namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Collections.Generic;
    using RenbeZo.Helium.DB.Data;
    using Imploded.APIs.APIBase.Audio;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBAjaxDiscographyDetailsPage : BSMIBAjaxDiscographyDetailsPageBase
    {
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper> _ReleaseListField;
        
        private System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.ReleaseItem7Digital> _OfflineReleaseListField;
        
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
            this.Write("\r\n\r\n");
            this.Write("\r\n");
            
            #line 14 ".\Data\TemplateBootstrapAjax\BSMIBAjaxDiscographyDetailsPage.tt"
 string  tplPath = GeneralHelper.TemplatePath; 
            
            #line default
            #line hidden
            this.Write("\r\n\r\n");
            
            #line 17 ".\Data\TemplateBootstrapAjax\BSMIBAjaxDiscographyDetailsPage.tt"

				if (OfflineReleaseList.Count > 0) {
					Write("\t\t\t\t<h2>");
					GetTranslatedString(365);
					Write("</h2> \r\n\t\t\t\t<table  width=\"100%\" class=\"tracklist\">  \r\n\t\t\t\t<colgroup>\r\n\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t</colgroup>\r\n\t\t\t\t<thead>\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<th>");
					GetTranslatedString(5);
					Write("</th> \r\n\t\t\t\t\t<th class=\"right\">");
					GetTranslatedString(205);
					Write("</th>\r\n\t\t\t\t\t<th class=\"right\">");
					GetTranslatedString(284);
					Write("</th>\r\n\t\t\t\t</tr>  \r\n\t\t\t\t</thead>\r\n\t\t\t\t<tbody>\r\n\t\t\t\t");
					foreach (ReleaseItem7Digital release in OfflineReleaseList) {
				Write("\t\t\t\t<tr>\r\n\t\t\t\t\t<td valign=\"top\">");
					Write(System.Net.WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(release.AlbumName)));
					Write("</td>\r\n\t\t\t\t\t<td class=\"right\">");
					Write(System.Net.WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(release.TotalTracks)));
					Write("</td>\r\n\t\t\t\t\t<td class=\"right\">");
					Write(System.Net.WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(release.Year)));
					Write("</td>\r\n\t\t\t\t</tr>\r\n\t\t\t\t");
					}
				Write("\t\t\t\t</tbody>\r\n\t\t\t\t</table>    \r\n\t\t\t\t<div class=\"clear\"></div>  \r\n\r\n");
				}
				else {
				Write("<h2>");
					GetTranslatedString(376);
					Write("</h2>\r\n");
				}
			
            #line default
            #line hidden
            return this.GenerationEnvironment.ToString();
        }
        
        #line 14 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void GetTranslatedString(int index) { 
        
        #line default
        #line hidden
        
        #line 14 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(index)); 
        
        #line default
        #line hidden
        
        #line 14 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
  } 
        
        #line default
        #line hidden
        
        #line 16 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void PageHeadEx(string tplPath, string bodyID, string pageName) {
		string bodyTag;
		if (bodyID == String.Empty) {
			bodyTag = "<body>";
		}
		else {
			bodyTag = String.Format("<body id=\"{0}\">", bodyID);
		}
        
        #line default
        #line hidden
        this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"te" +
                "xt/html; charset=UTF-8\"/>\r\n\t<title>");
        
        #line 26 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(pageName); 
        
        #line default
        #line hidden
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
        
        #line 28 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath.Replace("\\","|")); 
        
        #line default
        #line hidden
        this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script" +
                " language=\"JavaScript\" src=\"");
        
        #line 30 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        
        #line 31 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascrip" +
                "t\" src=\"");
        
        #line 32 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript" +
                "\" src=\"");
        
        #line 33 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        
        #line 34 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        
        #line 35 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
        
        #line 36 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
        
        #line 37 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
        
        #line 38 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
        
        #line 39 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head" +
                "> \r\n\r\n");
        
        #line 42 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(bodyTag); 
        
        #line default
        #line hidden
        this.Write("\r\n");
        
        #line 43 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 45 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void PageHeadOnline(string tplPath, string bodyID, string pageName) {
		string bodyTag;
		if (bodyID == string.Empty) {
			bodyTag = "<body>";
		}
		else {
			bodyTag = string.Format("<body id=\"{0}\">", bodyID);
		}
        
        #line default
        #line hidden
        this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"te" +
                "xt/html; charset=UTF-8\"/>\r\n\t<title>");
        
        #line 55 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(pageName); 
        
        #line default
        #line hidden
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
        
        #line 57 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath.Replace("\\","|")); 
        
        #line default
        #line hidden
        this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script" +
                " language=\"JavaScript\" src=\"");
        
        #line 59 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        
        #line 60 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascrip" +
                "t\" src=\"");
        
        #line 61 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript" +
                "\" src=\"");
        
        #line 62 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        
        #line 63 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        
        #line 64 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
        
        #line 65 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
        
        #line 66 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
        
        #line 67 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
        
        #line 68 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link hr" +
                "ef=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n" +
                "\r\n");
        
        #line 72 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(bodyTag); 
        
        #line default
        #line hidden
        this.Write("\r\n");
        
        #line 73 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 75 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states) {
		string bodyTag;
		if (bodyID == String.Empty) {
			bodyTag = "<body class=\"no-min-width\">";
		}
		else {
			bodyTag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
		}
        
        #line default
        #line hidden
        this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"tex" +
                "t/html; charset=UTF-8\"/>\r\n\t<title>");
        
        #line 84 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(pageName); 
        
        #line default
        #line hidden
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
        
        #line 86 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath.Replace("\\","|")); 
        
        #line default
        #line hidden
        this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script " +
                "language=\"JavaScript\" src=\"");
        
        #line 88 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
        
        #line 89 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript" +
                "\" src=\"");
        
        #line 90 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        
        #line 91 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        
        #line 92 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
        
        #line 93 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
        
        #line 94 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
        
        #line 95 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
        
        #line 96 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<scr" +
                "ipt language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
        
        #line 99 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(states); 
        
        #line default
        #line hidden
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
        
        #line default
        #line hidden
        
        #line 182 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(bodyTag); 
        
        #line default
        #line hidden
        this.Write("\r\n");
        
        #line 183 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 185 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void PageFooter() {
        
        #line default
        #line hidden
        this.Write("</body>\r\n</html>\r\n");
        
        #line 187 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 190 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite) {
		string sYear = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
		if (track.Year <= 0) {
			sYear = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
		}
		string sClass = "";
		if (activeTrackId == track.DetailID) {
			sClass = "ActiveTrackRow";
		}
        
        #line default
        #line hidden
        this.Write(" \r\n\t<tr id=\"");
        
        #line 201 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(track.DetailID)); 
        
        #line default
        #line hidden
        this.Write("\" class=\"");
        
        #line 201 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sClass); 
        
        #line default
        #line hidden
        this.Write("\">   \r\n\t<td>");
        
        #line 202 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(track.CurrentTrack)); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t");
        
        #line 204 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 if (showFavourite) { 
        
        #line default
        #line hidden
        this.Write("\t<td class=\"favourite\">");
        
        #line 204 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(track.FavouriteString); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t");
        
        #line 204 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        this.Write("\t<td>");
        
        #line 205 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(artString); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t<td><a title=\"");
        
        #line 206 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(track.TitleString); 
        
        #line default
        #line hidden
        this.Write("\" href=\"did_");
        
        #line 206 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(track.DetailID)); 
        
        #line default
        #line hidden
        this.Write("\" id=\"");
        
        #line 206 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(track.DetailID)); 
        
        #line default
        #line hidden
        this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
        
        #line 206 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(track.TitleString); 
        
        #line default
        #line hidden
        this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"" +
                "  id=\"");
        
        #line 209 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(track.DetailID)); 
        
        #line default
        #line hidden
        this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
        
        #line 213 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sYear); 
        
        #line default
        #line hidden
        this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
        
        #line 214 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("\\images\\rating");
        
        #line 214 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating))); 
        
        #line default
        #line hidden
        this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
        
        #line 215 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(track.SongLength); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t</tr>\r\n");
        
        #line 217 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 219 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteGeneralContextMenu() {
        
        #line default
        #line hidden
        this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r" +
                "\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                "AndPlay(MIB.UI.ActiveId); return false;\">");
        
        #line 223 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(235)); 
        
        #line default
        #line hidden
        this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                "NextByID(MIB.UI.ActiveId); return false;\">");
        
        #line 224 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(236)); 
        
        #line default
        #line hidden
        this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                "LastByID(MIB.UI.ActiveId); return false;\">");
        
        #line 225 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(237)); 
        
        #line default
        #line hidden
        this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"close" +
                "AllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
        
        #line 227 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(321)); 
        
        #line default
        #line hidden
        this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                "oseAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
        
        #line 229 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(355)); 
        
        #line default
        #line hidden
        this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        
        #line 233 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 235 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteGeneralPublisherContextMenu() {
        
        #line default
        #line hidden
        this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbo" +
                "x_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.exter" +
                "nal.EditLabelProfile(MIB.UI.ActiveId); return false;\">");
        
        #line 239 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(2)); 
        
        #line default
        #line hidden
        this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
        
        #line 242 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 244 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteGeneralAlbumContextMenu() {
        
        #line default
        #line hidden
        this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\"" +
                " onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return fal" +
                "se;\">");
        
        #line 247 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(235)); 
        
        #line default
        #line hidden
        this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                "AlbumNext(MIB.UI.ActiveId); return false;\">");
        
        #line 248 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(236)); 
        
        #line default
        #line hidden
        this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                "Album(MIB.UI.ActiveId); return false;\">");
        
        #line 249 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(237)); 
        
        #line default
        #line hidden
        this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"close" +
                "AllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
        
        #line 251 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(321)); 
        
        #line default
        #line hidden
        this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                "oseAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return" +
                " false;\">");
        
        #line 253 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(319)); 
        
        #line default
        #line hidden
        this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                "loseAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
        
        #line 255 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(355)); 
        
        #line default
        #line hidden
        this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clo" +
                "seAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">" +
                "");
        
        #line 257 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(239)); 
        
        #line default
        #line hidden
        this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        
        #line 261 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 263 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteGeneralArtistContextMenu(bool includeDiscover) {
        
        #line default
        #line hidden
        this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\"" +
                " onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); retur" +
                "n false;\">");
        
        #line 266 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(122)); 
        
        #line default
        #line hidden
        this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                "loseAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
        
        #line 268 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(355)); 
        
        #line default
        #line hidden
        this.Write("</a></li>\t\t\r\n\t\t");
        
        #line 269 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 if (includeDiscover) { 
        
        #line default
        #line hidden
        this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window" +
                ".external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
        
        #line 270 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(322)); 
        
        #line default
        #line hidden
        this.Write("</a></li>\r\n\t\t");
        
        #line 270 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); w" +
                "indow.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
        
        #line 272 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(174)); 
        
        #line default
        #line hidden
        this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
                "eAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return f" +
                "alse;\">");
        
        #line 274 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(319)); 
        
        #line default
        #line hidden
        this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddU" +
                "pdateArtistPicture(MIB.UI.ActiveId);\">");
        
        #line 275 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(219)); 
        
        #line default
        #line hidden
        this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
        
        #line 278 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 280 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteGeneralAlbumPictureContextMenu(int albumId) {
        
        #line default
        #line hidden
        this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a h" +
                "ref=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
        
        #line 282 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(319)); 
        
        #line default
        #line hidden
        this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdate" +
                "AlbumPicture(\'");
        
        #line 283 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(albumId)); 
        
        #line default
        #line hidden
        this.Write("\');\">");
        
        #line 283 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(219)); 
        
        #line default
        #line hidden
        this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        
        #line 286 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 288 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteGeneralArtistPictureContextMenu(int artistId) {
        
        #line default
        #line hidden
        this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a" +
                " href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(" +
                "");
        
        #line 290 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(artistId)); 
        
        #line default
        #line hidden
        this.Write("); return false;\">");
        
        #line 290 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(319)); 
        
        #line default
        #line hidden
        this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddU" +
                "pdateArtistPicture(\'");
        
        #line 291 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(artistId)); 
        
        #line default
        #line hidden
        this.Write("\');\">");
        
        #line 291 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(219)); 
        
        #line default
        #line hidden
        this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        
        #line 294 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 296 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId) {
		string sClass = "";
		if (activeTrackId == track.DetailID) {
			sClass = "ActiveTrackRow";
		}
        
        #line default
        #line hidden
        this.Write("\t<tr id=\"");
        
        #line 303 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(track.DetailID)); 
        
        #line default
        #line hidden
        this.Write("\" class=\"");
        
        #line 303 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sClass); 
        
        #line default
        #line hidden
        this.Write("\">\r\n\t\t<td class=\"favourite\">");
        
        #line 304 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(track.FavouriteString); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t<td>");
        
        #line 305 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(artString); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
        
        #line 306 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(track.TitleString); 
        
        #line default
        #line hidden
        this.Write("\" href=\"did_");
        
        #line 306 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(track.DetailID)); 
        
        #line default
        #line hidden
        this.Write("\" id=\"");
        
        #line 306 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(track.DetailID)); 
        
        #line default
        #line hidden
        this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
        
        #line 306 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(track.TitleString); 
        
        #line default
        #line hidden
        this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionB" +
                "utton\" id=\"");
        
        #line 309 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(track.DetailID)); 
        
        #line default
        #line hidden
        this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
        
        #line 312 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(track.SongLength); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
        
        #line 313 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("\\images\\rating");
        
        #line 313 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating))); 
        
        #line default
        #line hidden
        this.Write(".png\"/></td>\r\n\t</tr>\r\n");
        
        #line 315 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 320 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteFavouriteIcon(bool isFavourite) {
		string sIcon = "&nbsp;";
		if (isFavourite) {
			sIcon = "<div class=\"favourite\"></div>";
		}
        
        #line default
        #line hidden
        this.Write(" \r\n\t");
        
        #line 324 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sIcon); 
        
        #line default
        #line hidden
        this.Write("\r\n");
        
        #line 325 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 327 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteReleaseType(int value) {
		string sText = GeneralHelper.GetReleaseTypeText(value);
        
        #line default
        #line hidden
        this.Write(" \r\n\t");
        
        #line 329 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sText); 
        
        #line default
        #line hidden
        this.Write("\r\n");
        
        #line 330 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 332 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteNavigation() {
        
        #line default
        #line hidden
        this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-sid" +
                "e-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;" +
                "\"><span>");
        
        #line 334 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(220)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot();" +
                " return false;\"><span>");
        
        #line 335 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(204)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot" +
                "(); return false;\"><span>");
        
        #line 336 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(340)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); retur" +
                "n false;\"><span>");
        
        #line 337 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(226)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); ret" +
                "urn false;\"><span>");
        
        #line 338 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(222)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return" +
                " false;\"><span>");
        
        #line 339 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(207)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot();" +
                " return false;\"><span>");
        
        #line 340 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(341)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot" +
                "(); return false;\"><span>");
        
        #line 341 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(339)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoo" +
                "t(); return false;\"><span>");
        
        #line 342 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(206)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); " +
                "return false;\"><span>");
        
        #line 343 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(221)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return" +
                " false;\"><span>");
        
        #line 344 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(287)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        
        #line 347 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 349 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteNavigationAndAlbumFilter(string Filter, List<String> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount) {
        
        #line default
        #line hidden
        this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-sid" +
                "e-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;" +
                "\"><span>");
        
        #line 351 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(220)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot();" +
                " return false;\"><span>");
        
        #line 352 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(204)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot" +
                "(); return false;\"><span>");
        
        #line 353 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(340)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); retur" +
                "n false;\"><span>");
        
        #line 354 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(226)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); ret" +
                "urn false;\"><span>");
        
        #line 355 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(222)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return" +
                " false;\"><span>");
        
        #line 356 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(207)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot();" +
                " return false;\"><span>");
        
        #line 357 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(341)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot" +
                "(); return false;\"><span>");
        
        #line 358 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(339)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoo" +
                "t(); return false;\"><span>");
        
        #line 359 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(206)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); " +
                "return false;\"><span>");
        
        #line 360 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(221)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return" +
                " false;\"><span>");
        
        #line 361 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(287)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
        
        #line 365 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 if (PageCount > 0) {
        
        #line default
        #line hidden
        this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>" +
                "\r\n\t\t\t\t\t");
        
        #line 368 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

						string sSelectedLetter = "";
						if (Filter == "") {
							sSelectedLetter = " class=\"span2 active\"";
						}
						else {
							sSelectedLetter = " class=\"span2\"";
						}
						
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t<li");
        
        #line 377 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sSelectedLetter); 
        
        #line default
        #line hidden
        this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.external.Sh" +
                "owAlbumDetailsEx(0, ");
        
        #line 377 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(ReleaseTypeFilter)); 
        
        #line default
        #line hidden
        this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
        
        #line 378 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

							foreach (string l in Letters) {
							sSelectedLetter = "";
							if (l == Filter) {
								sSelectedLetter = " class=\"span2 active\"";
							}
							else {
								sSelectedLetter = " class=\"span2\"";
							}
						
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t<li");
        
        #line 388 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sSelectedLetter); 
        
        #line default
        #line hidden
        this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
        
        #line 388 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(l); 
        
        #line default
        #line hidden
        this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
        
        #line 388 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(ReleaseTypeFilter)); 
        
        #line default
        #line hidden
        this.Write(");\">");
        
        #line 388 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(l); 
        
        #line default
        #line hidden
        this.Write("</a></li>\r\n\t\t\t\t\t");
        
        #line 389 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
        
        #line 393 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        this.Write("\r\n\t\t");
        
        #line 395 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 if (ReleaseTypes != null) {
        
        #line default
        #line hidden
        this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
        
        #line 397 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

							string p;
							foreach (NameIDClass rt in ReleaseTypes) {
								p = String.Empty;
								if (rt.ID == ReleaseTypeFilter) {
									p = "active";
								}
							
        
        #line default
        #line hidden
        this.Write("\t\t\t<li class=\"");
        
        #line 404 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(p); 
        
        #line default
        #line hidden
        this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
        
        #line 404 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(rt.ID)); 
        
        #line default
        #line hidden
        this.Write(");\">");
        
        #line 404 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(rt.Name); 
        
        #line default
        #line hidden
        this.Write("</a></li>\r\n\t\t\t");
        
        #line 405 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        this.Write("\t\t</ul>\r\n\t\t");
        
        #line 407 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        this.Write("    </div>\r\n");
        
        #line 409 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 411 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteNavigationAndArtistFilter(string Filter, List<String> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount) {
        
        #line default
        #line hidden
        this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-sid" +
                "e-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;" +
                "\"><span>");
        
        #line 413 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(220)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot();" +
                " return false;\"><span>");
        
        #line 414 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(204)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot" +
                "(); return false;\"><span>");
        
        #line 415 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(340)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); retur" +
                "n false;\"><span>");
        
        #line 416 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(226)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); ret" +
                "urn false;\"><span>");
        
        #line 417 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(222)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return" +
                " false;\"><span>");
        
        #line 418 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(207)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot();" +
                " return false;\"><span>");
        
        #line 419 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(341)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot" +
                "(); return false;\"><span>");
        
        #line 420 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(339)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoo" +
                "t(); return false;\"><span>");
        
        #line 421 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(206)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); " +
                "return false;\"><span>");
        
        #line 422 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(221)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return" +
                " false;\"><span>");
        
        #line 423 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetTranslatedString(287)); 
        
        #line default
        #line hidden
        this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        
        #line 426 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 429 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, 
											string PictureFilename, int TotalItems)
	{
		string sFavourite = "favourite";
		if (!IsFavourite) {
			sFavourite = "favourite hidden";
		}
		string sTotalItemsCaption = GeneralHelper.GetTranslatedString(191);
		int iRating = GeneralHelper.DownsizeRating(Rating);
		string sRatingContainerClass = "ratingcontainer";
		if(!IsFavourite && iRating == 0)
			sRatingContainerClass = " ratingcontainer-hidden";
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t" +
                "<a title=\"");
        
        #line 446 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ArtistName); 
        
        #line default
        #line hidden
        this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
        
        #line 446 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(ArtistId)); 
        
        #line default
        #line hidden
        this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
        
        #line 447 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(PictureFilename); 
        
        #line default
        #line hidden
        this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
        
        #line 448 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sRatingContainerClass); 
        
        #line default
        #line hidden
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src" +
                "=\"");
        
        #line 449 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("\\images/rating");
        
        #line 449 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(iRating)); 
        
        #line default
        #line hidden
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
        
        #line 450 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sFavourite); 
        
        #line default
        #line hidden
        this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=" +
                "\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<" +
                "a title=\"");
        
        #line 453 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ArtistName); 
        
        #line default
        #line hidden
        this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
        
        #line 453 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(ArtistId)); 
        
        #line default
        #line hidden
        this.Write("\');\">");
        
        #line 453 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ArtistName); 
        
        #line default
        #line hidden
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
        
        #line 456 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(TotalItems)); 
        
        #line default
        #line hidden
        this.Write(" ");
        
        #line 456 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sTotalItemsCaption); 
        
        #line default
        #line hidden
        this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div " +
                "class=\"ArtistHoverButtonF\" id=\"");
        
        #line 460 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(ArtistId)); 
        
        #line default
        #line hidden
        this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        
        #line 463 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 466 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, 
											string PictureFilename, int TotalItems)
	{
		string sFavourite = "favourite";
		if (!IsFavourite) {
			sFavourite = "favourite hidden";
		}
		string sTotalItemsCaption = GeneralHelper.GetTranslatedString(191);
		int iRating = GeneralHelper.DownsizeRating(Rating);
		string sRatingContainerClass = "ratingcontainer";
		if(!IsFavourite && iRating == 0)
			sRatingContainerClass = " ratingcontainer-hidden";
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t" +
                "<span>\r\n\t\t\t\t\t\t\t\t<img src=\"");
        
        #line 485 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(PictureFilename); 
        
        #line default
        #line hidden
        this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
        
        #line 486 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sRatingContainerClass); 
        
        #line default
        #line hidden
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src" +
                "=\"");
        
        #line 487 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("\\images/rating");
        
        #line 487 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(iRating)); 
        
        #line default
        #line hidden
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
        
        #line 488 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sFavourite); 
        
        #line default
        #line hidden
        this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div c" +
                "lass=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t" +
                "\r\n\t\t\t\t\t\t\t\t\t<span class=\"unavailable\">");
        
        #line 491 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ArtistName); 
        
        #line default
        #line hidden
        this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
        
        #line 493 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(TotalItems)); 
        
        #line default
        #line hidden
        this.Write(" ");
        
        #line 493 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sTotalItemsCaption); 
        
        #line default
        #line hidden
        this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div " +
                "class=\"ArtistHoverButtonF\" id=\"");
        
        #line 497 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(ArtistId)); 
        
        #line default
        #line hidden
        this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        
        #line 500 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 503 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteArtistItemFluid(string tplPath, TopArtistHelper item) {
        
        #line default
        #line hidden
        
        #line 504 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        
        #line default
        #line hidden
        
        #line 505 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 507 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteArtistFavItemFluid(string tplPath, FavouriteArtistListPagingHelper item) {
        
        #line default
        #line hidden
        
        #line 508 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        
        #line default
        #line hidden
        
        #line 509 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 511 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteArtistPagingItemFluid(string tplPath, ArtistPagingItem item) {
        
        #line default
        #line hidden
        
        #line 512 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        
        #line default
        #line hidden
        
        #line 513 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 515 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	private static string JsEncode(string value) {
		if (value == null) return string.Empty;
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		foreach (char c in value) {
			if (c < 128 && char.IsLetterOrDigit(c)) sb.Append(c);
			else sb.Append("\\u").Append(((int)c).ToString("x4"));
		}
		return sb.ToString();
	}

	protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, DiscographyArtistItem item) {
        
        #line default
        #line hidden
        this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
        
        #line 518 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(System.Net.WebUtility.HtmlEncode(item.Artist)); 
        
        #line default
        #line hidden
        this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
        
        #line 518 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(JsEncode(item.MBID)); 
        
        #line default
        #line hidden
        this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
        
        #line 519 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(item.PictureFilename); 
        
        #line default
        #line hidden
        this.Write("\" alt=\"");
        
        #line 519 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(System.Net.WebUtility.HtmlEncode(item.Artist)); 
        
        #line default
        #line hidden
        this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a" +
                " href=\"JavaScript: window.external.ViewOnlineArtist(\'");
        
        #line 521 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(JsEncode(item.MBID)); 
        
        #line default
        #line hidden
        this.Write("\'); \">");
        
        #line 521 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(System.Net.WebUtility.HtmlEncode(item.Artist)); 
        
        #line default
        #line hidden
        this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        
        #line 524 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 527 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId) {
		string sFavourite = "favourite";
		if (!item.IsFavourite) {
			sFavourite = "favourite hidden";
		}
		string sTotalItemsCaption = GeneralHelper.GetTranslatedString(191);
		int iRating = GeneralHelper.DownsizeRating(item.Rating);
		string sRatingContainerClass = "ratingcontainer";
		if(!item.IsFavourite && iRating == 0)
			sRatingContainerClass = " ratingcontainer-hidden";
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t" +
                "<a href=\"#\" id=\"");
        
        #line 540 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(item.Artist); 
        
        #line default
        #line hidden
        this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
        
        #line 540 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(item.Artist); 
        
        #line default
        #line hidden
        this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
        
        #line 541 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(item.Artist); 
        
        #line default
        #line hidden
        this.Write("\" src=\"");
        
        #line 541 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(item.PictureFilename); 
        
        #line default
        #line hidden
        this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
        
        #line 542 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sRatingContainerClass); 
        
        #line default
        #line hidden
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" sr" +
                "c=\"");
        
        #line 543 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("\\images/rating");
        
        #line 543 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(iRating)); 
        
        #line default
        #line hidden
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
        
        #line 544 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sFavourite); 
        
        #line default
        #line hidden
        this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div cl" +
                "ass=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t" +
                "<a href=\"#\" id=\"");
        
        #line 549 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(item.Artist); 
        
        #line default
        #line hidden
        this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
        
        #line 549 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(item.Artist); 
        
        #line default
        #line hidden
        this.Write("\">");
        
        #line 549 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(item.Artist); 
        
        #line default
        #line hidden
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=" +
                "\"#\" id=\"");
        
        #line 552 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(item.Artist); 
        
        #line default
        #line hidden
        this.Write("\" onclick=\"MIB.UI.ShowTracks(");
        
        #line 552 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(i)); 
        
        #line default
        #line hidden
        this.Write(", ");
        
        #line 552 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(divId)); 
        
        #line default
        #line hidden
        this.Write(", this.id); return false;\">");
        
        #line 552 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(item.TotalItems)); 
        
        #line default
        #line hidden
        this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t" +
                "<div class=\"ArtistHoverButtonF\" id=\"");
        
        #line 555 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(item.ArtistID)); 
        
        #line default
        #line hidden
        this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        
        #line 558 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 561 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, 
											string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
	{
		string sFavourite = "favourite";
		if (!IsFavourite) {
			sFavourite = "favourite hidden";
		}
		int iRating = GeneralHelper.DownsizeRating(Rating);
		string sRatingContainerClass = "ratingcontainer";
		if(!IsFavourite && iRating == 0)
			sRatingContainerClass = " ratingcontainer-hidden";
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t<li class=\"");
        
        #line 574 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(spanClass); 
        
        #line default
        #line hidden
        this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
        
        #line 575 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(System.Net.WebUtility.HtmlEncode(AlbumName)); 
        
        #line default
        #line hidden
        this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
        
        #line 575 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(AlbumId)); 
        
        #line default
        #line hidden
        this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
        
        #line 576 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(PictureFilename); 
        
        #line default
        #line hidden
        this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
        
        #line 577 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sRatingContainerClass); 
        
        #line default
        #line hidden
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src" +
                "=\"");
        
        #line 578 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("\\images/rating");
        
        #line 578 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(iRating)); 
        
        #line default
        #line hidden
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
        
        #line 579 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sFavourite); 
        
        #line default
        #line hidden
        this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
        
        #line 581 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 if (writeArtist) { 
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
        
        #line 583 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } else {
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t\t\t\t\t\t\t" +
                "");
        
        #line 585 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
} 
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
        
        #line 586 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(System.Net.WebUtility.HtmlEncode(AlbumName)); 
        
        #line default
        #line hidden
        this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
        
        #line 586 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(AlbumId)); 
        
        #line default
        #line hidden
        this.Write("\')\">");
        
        #line 586 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(System.Net.WebUtility.HtmlEncode(AlbumName)); 
        
        #line default
        #line hidden
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
        
        #line 588 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 if (writeArtist) { 
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
        
        #line 589 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(System.Net.WebUtility.HtmlEncode(AlbumArtist)); 
        
        #line default
        #line hidden
        this.Write("\" href=\"#\" id=\"");
        
        #line 589 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(System.Net.WebUtility.HtmlEncode(AlbumArtist)); 
        
        #line default
        #line hidden
        this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
        
        #line 589 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(System.Net.WebUtility.HtmlEncode(AlbumArtist)); 
        
        #line default
        #line hidden
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
        
        #line 591 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        this.Write(" \r\n\t\t\t\t\t\t\t\t");
        
        #line 592 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 if (ReleaseYear > 0) { 
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScrip" +
                "t: window.external.ShowYear(\'");
        
        #line 594 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(ReleaseYear)); 
        
        #line default
        #line hidden
        this.Write("\'); \">");
        
        #line 594 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(ReleaseYear)); 
        
        #line default
        #line hidden
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
        
        #line 596 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } else { 
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
        
        #line 598 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
        
        #line 600 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(AlbumId)); 
        
        #line default
        #line hidden
        this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        
        #line 603 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 605 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteAlbumItemFluid(string tplPath, TopAlbumHelper item ) {
        
        #line default
        #line hidden
        
        #line 606 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
        
        #line default
        #line hidden
        
        #line 607 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 609 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteAlbumRecentItemFluid(string tplPath, AlbumPagingItem item, string spanClass ) {
        
        #line default
        #line hidden
        
        #line 610 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);
        
        #line default
        #line hidden
        
        #line 611 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 612 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

		protected void WriteAlbumFavItemFluid(string tplPath, FavouriteAlbumListPagingHelper item) {
        
        #line default
        #line hidden
        
        #line 613 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
        
        #line default
        #line hidden
        
        #line 614 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 616 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteAlbumItemNoArtistFluid(string tplPath, TopAlbumHelper item ) {
        
        #line default
        #line hidden
        
        #line 617 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2");
        
        #line default
        #line hidden
        
        #line 618 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 620 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item ) {
        
        #line default
        #line hidden
        
        #line 621 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
        
        #line default
        #line hidden
        
        #line 622 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 624 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item ) {
        
        #line default
        #line hidden
        
        #line 625 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
        
        #line default
        #line hidden
        
        #line 626 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 628 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteOnlineAlbumFluid(string tplPath, ReleaseItem7Digital item) {
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
        
        #line 630 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(System.Net.WebUtility.HtmlEncode(item.AlbumName)); 
        
        #line default
        #line hidden
        this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
        
        #line 630 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(item.id); 
        
        #line default
        #line hidden
        this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
        
        #line 631 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(System.Net.WebUtility.HtmlEncode(item.AlbumName)); 
        
        #line default
        #line hidden
        this.Write("\" src=\"");
        
        #line 631 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(item.PictureFilename); 
        
        #line default
        #line hidden
        this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a" +
                " title=\"");
        
        #line 633 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(System.Net.WebUtility.HtmlEncode(item.AlbumName)); 
        
        #line default
        #line hidden
        this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
        
        #line 633 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(item.id); 
        
        #line default
        #line hidden
        this.Write("\'); \">");
        
        #line 633 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(System.Net.WebUtility.HtmlEncode(item.AlbumName)); 
        
        #line default
        #line hidden
        this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
        
        #line 634 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(System.Net.WebUtility.HtmlEncode(item.Year)); 
        
        #line default
        #line hidden
        this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
        
        #line 635 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(System.Net.WebUtility.HtmlEncode(item.TotalTracks)); 
        
        #line default
        #line hidden
        this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
        
        #line 638 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
} 
        
        #line default
        #line hidden
        
        #line 640 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item) { 
	
		string sAlbumsCaption = GeneralHelper.GetTranslatedString(316);
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
        
        #line 643 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(item.PublisherName); 
        
        #line default
        #line hidden
        this.Write("\" href=\"#\" id=\"");
        
        #line 643 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(item.PublisherID); 
        
        #line default
        #line hidden
        this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<im" +
                "g alt=\"");
        
        #line 644 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(item.PublisherName); 
        
        #line default
        #line hidden
        this.Write("\" src=\"");
        
        #line 644 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(item.PictureFilename); 
        
        #line default
        #line hidden
        this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a" +
                " title=\"");
        
        #line 646 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(item.PublisherName); 
        
        #line default
        #line hidden
        this.Write("\" href=\"#\" id=\"");
        
        #line 646 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(item.PublisherID); 
        
        #line default
        #line hidden
        this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
        
        #line 646 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(item.PublisherName); 
        
        #line default
        #line hidden
        this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
        
        #line 647 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(item.Count)); 
        
        #line default
        #line hidden
        this.Write(" ");
        
        #line 647 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sAlbumsCaption); 
        
        #line default
        #line hidden
        this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
        
        #line 649 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(item.PublisherName); 
        
        #line default
        #line hidden
        this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div" +
                ">\r\n\t\t\t\t\t</li>\r\n\r\n");
        
        #line 652 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
} 
        
        #line default
        #line hidden
        
        #line 654 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void TestMethodFluid() { 
        
        #line default
        #line hidden
        this.Write("\t<h2>test</h2>\r\n");
        
        #line 656 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 662 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteArtistDetailTableHead(string tplPath) {
		string sArtistCaption = GeneralHelper.GetTranslatedString(17);
		string sAlbumsCaption = GeneralHelper.GetTranslatedString(205);
		string sFormedCaption = GeneralHelper.GetTranslatedString(144);
		string sDisbandedCaption = GeneralHelper.GetTranslatedString(145);
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                "\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style" +
                "=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=" +
                "\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=" +
                "\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n" +
                "\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        
        #line 680 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sArtistCaption); 
        
        #line default
        #line hidden
        this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        
        #line 681 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sAlbumsCaption); 
        
        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        
        #line 682 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sFormedCaption); 
        
        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        
        #line 683 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sDisbandedCaption); 
        
        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
        
        #line 684 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img" +
                " class=\"icon\" src=\"");
        
        #line 685 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n" +
                "\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        
        #line 688 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 690 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded) {
		string sArtistCaption = GeneralHelper.GetTranslatedString(17);
		string sAlbumsCaption = GeneralHelper.GetTranslatedString(205);
		string sFormedCaption = GeneralHelper.GetTranslatedString(144);
		string sDisbandedCaption = GeneralHelper.GetTranslatedString(145);
        
        #line default
        #line hidden
        this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                "\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style" +
                "=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=" +
                "\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=" +
                "\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n" +
                "\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a " +
                "href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistS" +
                "earchEx(\'ArtistSearchPanel\', 0);\">");
        
        #line 701 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sArtistCaption); 
        
        #line default
        #line hidden
        
        #line 701 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
  Write(SortName); 
        
        #line default
        #line hidden
        this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAr" +
                "tistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");
        
        #line 702 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sAlbumsCaption); 
        
        #line default
        #line hidden
        
        #line 702 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(SortCount); 
        
        #line default
        #line hidden
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Search" +
                "ArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");
        
        #line 703 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sFormedCaption); 
        
        #line default
        #line hidden
        
        #line 703 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(SortFormed); 
        
        #line default
        #line hidden
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Search" +
                "ArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);" +
                "\">");
        
        #line 704 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sDisbandedCaption); 
        
        #line default
        #line hidden
        
        #line 704 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(SortDisbanded); 
        
        #line default
        #line hidden
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
        
        #line 705 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img" +
                " class=\"icon\" src=\"");
        
        #line 706 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n" +
                "\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        
        #line 709 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 711 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteArtistDetailTableHeadNoFav(string tplPath) {
		string sArtistCaption = GeneralHelper.GetTranslatedString(17);
		string sAlbumsCaption = GeneralHelper.GetTranslatedString(205);
		string sFormedCaption = GeneralHelper.GetTranslatedString(144);
		string sDisbandedCaption = GeneralHelper.GetTranslatedString(145);
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                "\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col st" +
                "yle=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col styl" +
                "e=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=" +
                "\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
        
        #line 726 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sArtistCaption); 
        
        #line default
        #line hidden
        this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        
        #line 727 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sAlbumsCaption); 
        
        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        
        #line 728 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sFormedCaption); 
        
        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        
        #line 729 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sDisbandedCaption); 
        
        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
        
        #line 730 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img" +
                " class=\"icon\" src=\"");
        
        #line 731 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n" +
                "\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        
        #line 734 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 739 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteAlbumDetailTableHead(string tplPath) {
		string sReleaseCaption = GeneralHelper.GetTranslatedString(5);
		string sArtistCaption = GeneralHelper.GetTranslatedString(6);
		string sReleaseTypeCaption = GeneralHelper.GetTranslatedString(97);
		string sTotalItemsCaption = GeneralHelper.GetTranslatedString(205);
		string sReleaseYearCaption = GeneralHelper.GetTranslatedString(284);
		string sRatingCaption = GeneralHelper.GetTranslatedString(91);
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                "\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style" +
                "=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=" +
                "\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style" +
                "=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n" +
                "\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        
        #line 761 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sReleaseCaption); 
        
        #line default
        #line hidden
        this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
        
        #line 762 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sArtistCaption); 
        
        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        
        #line 763 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sReleaseTypeCaption); 
        
        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        
        #line 764 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sTotalItemsCaption); 
        
        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        
        #line 765 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sReleaseYearCaption); 
        
        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        
        #line 766 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sRatingCaption); 
        
        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        
        #line 769 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 771 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating) {
		string sReleaseCaption = GeneralHelper.GetTranslatedString(5);
		string sArtistCaption = GeneralHelper.GetTranslatedString(6);
		string sReleaseTypeCaption = GeneralHelper.GetTranslatedString(97);
		string sTotalItemsCaption = GeneralHelper.GetTranslatedString(205);
		string sReleaseYearCaption = GeneralHelper.GetTranslatedString(284);
		string sRatingCaption = GeneralHelper.GetTranslatedString(91);
        
        #line default
        #line hidden
        this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                "\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style" +
                "=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=" +
                "\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style" +
                "=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n" +
                "\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a hr" +
                "ef=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSea" +
                "rchEx(\'AlbumsSearchPanel\', 0);\">");
        
        #line 783 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sReleaseCaption); 
        
        #line default
        #line hidden
        
        #line 783 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sortName); 
        
        #line default
        #line hidden
        this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_Sor" +
                "tByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
        
        #line 784 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sArtistCaption); 
        
        #line default
        #line hidden
        
        #line 784 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sortArtist); 
        
        #line default
        #line hidden
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_S" +
                "ortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
        
        #line 785 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sReleaseTypeCaption); 
        
        #line default
        #line hidden
        
        #line 785 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sortReleaseType); 
        
        #line default
        #line hidden
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchA" +
                "lbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
        
        #line 786 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sTotalItemsCaption); 
        
        #line default
        #line hidden
        
        #line 786 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sortItems); 
        
        #line default
        #line hidden
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Search" +
                "AlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
        
        #line 787 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sReleaseYearCaption); 
        
        #line default
        #line hidden
        
        #line 787 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sortYear); 
        
        #line default
        #line hidden
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_So" +
                "rtByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
        
        #line 788 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sRatingCaption); 
        
        #line default
        #line hidden
        
        #line 788 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sortRating); 
        
        #line default
        #line hidden
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        
        #line 791 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 793 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteAlbumDetailTableHeadNoFav(string tplPath) {
		string sReleaseCaption = GeneralHelper.GetTranslatedString(5);
		string sArtistCaption = GeneralHelper.GetTranslatedString(6);
		string sReleaseTypeCaption = GeneralHelper.GetTranslatedString(97);
		string sTotalItemsCaption = GeneralHelper.GetTranslatedString(205);
		string sReleaseYearCaption = GeneralHelper.GetTranslatedString(284);
		string sRatingCaption = GeneralHelper.GetTranslatedString(91);
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                "\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col st" +
                "yle=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col st" +
                "yle=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"" +
                "rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
        
        #line 806 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sReleaseCaption); 
        
        #line default
        #line hidden
        this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
        
        #line 807 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sArtistCaption); 
        
        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        
        #line 808 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sReleaseTypeCaption); 
        
        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        
        #line 809 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sTotalItemsCaption); 
        
        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        
        #line 810 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sReleaseYearCaption); 
        
        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        
        #line 811 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sRatingCaption); 
        
        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        
        #line 814 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 817 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite) {
		string sReleaseType = GeneralHelper.GetReleaseTypeText(releaseType);
		string sReleaseYear = GeneralHelper.GetYearLink(releaseYear);
		string sIsFavourite = "&nbsp;";
		if (isFavourite) {
			sIsFavourite = "<div class=\"favourite\"></div>";
		}
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
        
        #line 826 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sIsFavourite); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAl" +
                "bumLink(\'");
        
        #line 827 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(albumId)); 
        
        #line default
        #line hidden
        this.Write("\')\">");
        
        #line 827 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(System.Net.WebUtility.HtmlEncode(albumName)); 
        
        #line default
        #line hidden
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
        
        #line 828 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(albumArtist); 
        
        #line default
        #line hidden
        this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
        
        #line 828 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(albumArtist); 
        
        #line default
        #line hidden
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
        
        #line 829 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sReleaseType); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
        #line 830 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(totalItems)); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
        #line 831 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sReleaseYear); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=" +
                "\"\" src=\"");
        
        #line 832 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("\\images/rating");
        
        #line 832 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating))); 
        
        #line default
        #line hidden
        this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
        
        #line 834 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 836 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteAlbumDetailItem(string tplPath, TopAlbumHelper item) {
        
        #line default
        #line hidden
        
        #line 837 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
        
        #line default
        #line hidden
        
        #line 838 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 839 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteAlbumDetailItemPg(string tplPath, AlbumPagingItem item) {
        
        #line default
        #line hidden
        
        #line 840 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
        
        #line default
        #line hidden
        
        #line 841 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 843 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating) {
		string sReleaseType = GeneralHelper.GetReleaseTypeText(releaseType);
		string sReleaseYear = GeneralHelper.GetYearLink(releaseYear);
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: w" +
                "indow.external.ShowAlbumLink(\'");
        
        #line 848 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(albumId)); 
        
        #line default
        #line hidden
        this.Write("\')\">");
        
        #line 848 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(System.Net.WebUtility.HtmlEncode(albumName)); 
        
        #line default
        #line hidden
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
        
        #line 849 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(albumArtist); 
        
        #line default
        #line hidden
        this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
        
        #line 849 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(albumArtist); 
        
        #line default
        #line hidden
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
        
        #line 850 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sReleaseType); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
        #line 851 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(totalItems)); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
        #line 852 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sReleaseYear); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=" +
                "\"\" src=\"");
        
        #line 853 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(tplPath); 
        
        #line default
        #line hidden
        this.Write("\\images/rating");
        
        #line 853 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating))); 
        
        #line default
        #line hidden
        this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
        
        #line 855 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 857 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteAlbumDetailItemNoFav(string tplPath, TopAlbumHelper item) { 
        
        #line default
        #line hidden
        
        #line 858 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
        
        #line default
        #line hidden
        
        #line 859 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 860 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteAlbumDetailItemNoFavPl(string tplPath, FavouriteAlbumListPagingHelper item) {
        
        #line default
        #line hidden
        
        #line 861 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
        
        #line default
        #line hidden
        
        #line 862 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 866 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, 
					int formed, int disbanded, bool hasPicture, bool hasBiography) {
		string sFormed = GeneralHelper.GetYearLink(formed);
		string sDisbanded = GeneralHelper.GetYearLink(disbanded);
		string sIsFavourite = "&nbsp;";
		if (isFavourite) {
			sIsFavourite = "<div class=\"favourite\"></div>";
		}
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
        
        #line 874 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sIsFavourite); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
        
        #line 875 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(artistId)); 
        
        #line default
        #line hidden
        this.Write("\');\">");
        
        #line 875 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(artistName); 
        
        #line default
        #line hidden
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
        #line 876 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(totalItems)); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
        
        #line 877 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(country); 
        
        #line default
        #line hidden
        this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
        
        #line 877 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(country); 
        
        #line default
        #line hidden
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
        #line 878 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sFormed); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
        #line 879 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sDisbanded); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        
        #line 880 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        
        #line 881 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        
        #line 883 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 885 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item) {
		WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        
        #line default
        #line hidden
        
        #line 887 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 889 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, 
					int formed, int disbanded, bool hasPicture, bool hasBiography) {
		string sFormed = GeneralHelper.GetYearLink(formed);
		string sDisbanded = GeneralHelper.GetYearLink(disbanded);
		string sIsFavourite = "&nbsp;";
		if (isFavourite) {
			sIsFavourite = "<div class=\"favourite\"></div>";
		}
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
        
        #line 896 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sIsFavourite); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
        
        #line 897 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(artistId)); 
        
        #line default
        #line hidden
        this.Write("\');\">");
        
        #line 897 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(artistName); 
        
        #line default
        #line hidden
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
        #line 898 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(totalItems)); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
        #line 899 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sFormed); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
        #line 900 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sDisbanded); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        
        #line 901 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        
        #line 902 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        
        #line 904 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 907 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteArtistDetailItemNoCountry(string tplPath, TopArtistHelper item) {
		WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        
        #line default
        #line hidden
        
        #line 909 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 910 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteArtistDetailItemNoCountryPg(string tplPath, ArtistPagingItem item) {
		WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        
        #line default
        #line hidden
        
        #line 912 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 914 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, 
					int formed, int disbanded, bool hasPicture, bool hasBiography) {
		string sFormed = GeneralHelper.GetYearLink(formed);
		string sDisbanded = GeneralHelper.GetYearLink(disbanded);
        
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.Sho" +
                "wArtist(\'id_");
        
        #line 917 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(artistId)); 
        
        #line default
        #line hidden
        this.Write("\');\">");
        
        #line 917 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(artistName); 
        
        #line default
        #line hidden
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
        #line 918 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(ToStringHelper.ToStringWithCulture(totalItems)); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
        #line 919 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sFormed); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
        #line 920 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(sDisbanded); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        
        #line 921 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        
        #line 922 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 Write(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)); 
        
        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        
        #line 924 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 926 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteArtistDetailItemPgNoCountry(string tplPath, ArtistPagingItem item) {
		WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        
        #line default
        #line hidden
        
        #line 928 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 930 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteArtistDetailItemNoCountryFav(string tplPath, FavouriteArtistListPagingHelper item) {
		WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        
        #line default
        #line hidden
        
        #line 932 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 933 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"

	protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, TopArtistHelper item) {
		WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        
        #line default
        #line hidden
        
        #line 935 ".\Data\PreCompiledTemplates\BSMIBPageBase.tt"
 } 
        
        #line default
        #line hidden
        
        #line 18 ".\Data\TemplateBootstrapAjax\BSMIBAjaxDiscographyDetailsPage.tt"

private List<TopAlbumHelper> ReleaseList { 
    get{return _ReleaseListField; } 
}private List<ReleaseItem7Digital> OfflineReleaseList { 
    get{return _OfflineReleaseListField; } 
}
public virtual void Initialize()
    {
        if ((this.Errors.HasErrors == false))
        {
            bool _ReleaseListValueAssigned = false;
            if (this.Session.ContainsKey("ReleaseList"))
            {
                if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>).IsAssignableFrom(this.Session["ReleaseList"].GetType()) == false))
                {
                    this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlb" +
                            "umHelper>\' of the parameter \'ReleaseList\' did not match the type of the data " +
                            "passed to the template.");
                }
                else
                {
                    this._ReleaseListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>)(this.Session["ReleaseList"]));
                    _ReleaseListValueAssigned = true;
                }
            }
            if ((_ReleaseListValueAssigned == false))
            {
                System.Object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ReleaseList");
                if ((data != null))
                {
                    if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlb" +
                                "umHelper>\' of the parameter \'ReleaseList\' did not match the type of the data " +
                                "passed to the template.");
                    }
                    else
                    {
                        this._ReleaseListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>)(data));
                    }
                }
            }
            bool _OfflineReleaseListValueAssigned = false;
            if (this.Session.ContainsKey("OfflineReleaseList"))
            {
                if ((typeof(System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.ReleaseItem7Digital>).IsAssignableFrom(this.Session["OfflineReleaseList"].GetType()) == false))
                {
                    this.Error("The type \'System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.ReleaseIt" +
                            "em7Digital>\' of the parameter \'OfflineReleaseList\' did not match the type of t" +
                            "he data passed to the template.");
                }
                else
                {
                    this._OfflineReleaseListField = ((System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.ReleaseItem7Digital>)(this.Session["OfflineReleaseList"]));
                    _OfflineReleaseListValueAssigned = true;
                }
            }
            if ((_OfflineReleaseListValueAssigned == false))
            {
                System.Object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("OfflineReleaseList");
                if ((data != null))
                {
                    if ((typeof(System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.ReleaseItem7Digital>).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.ReleaseIt" +
                                "em7Digital>\' of the parameter \'OfflineReleaseList\' did not match the type of t" +
                                "he data passed to the template.");
                    }
                    else
                    {
                        this._OfflineReleaseListField = ((System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.ReleaseItem7Digital>)(data));
                    }
                }
            }
        }
    }
    }
}
