using System;
using System.Net;
using RenbeZo.Helium.DB.Data;
namespace RenbeZo.Helium.DB.PageTemplates
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class SummaryTrackNotInDBPage : SummaryTrackNotInDBPageBase
    {
	string _TitleField;
public virtual string TransformText() {
			this.Write("\r\n");
			this.Write("\r\n");
			this.Write("\r\n");
			this.Write("\r\n\r\n");
			this.Write("\r\n");
 string tplPath = GeneralHelper.TemplatePath;
			
 PageHeadRSB(tplPath, "rsb", "Summary Track Not In Database", ""); 
			this.Write("\t<div class=\"rndHeaderStatic\">\r\n\t\t");
			this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(Title)));
			this.Write("\r\n\t</div> \r\n\r\n\t<div class=\"rndPanel\"> \r\n\t\t\t\t\t");
			this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(SummaryString.TextOne)));
			this.Write("<br/>\r\n\t\t\t\t\t");
			this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(SummaryString.TextTwo)));
			this.Write("<br/>\r\n\t\t\t\t\t");
			this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(SummaryString.TextThree)));
			this.Write("\r\n\t</div>\r\n\r\n</body>");
			return this.GenerationEnvironment.ToString();
		}
		
		/// <summary>
		/// Search for the translation of the current string and write it
		/// </summary>
		protected void GetTranslatedString(int index)
		{

#line 30 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));

#line default
#line hidden
		}

		/// <summary>
		/// Create the head for a page with the moo template
		/// </summary>
		protected void PageHeadEx(String tplPath, String bodyID, String pageName)
		{
			String body;
			if (bodyID == String.Empty)
			{
				body = "<body>";
			}
			else
			{
				body = String.Format("<body id=\"{0}\">", bodyID);
			}

			this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");

#line 46 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(pageName));

#line default
#line hidden

			this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");

#line 48 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

#line default
#line hidden

			this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");

#line 50 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

#line 51 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascr" +
					"ipt\" src=\"");

#line 52 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript" +
					"\" src=\"");

#line 53 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

#line 54 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

#line 55 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");

#line 56 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

#line 57 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

#line 58 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");

#line 59 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</hea" +
					"d> \r\n\r\n");

#line 62 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(body));

#line default
#line hidden

			this.Write("\r\n");
		}

		/// <summary>
		/// Create the head for a page with the moo template
		/// </summary>
		protected void PageHeadOnline(String tplPath, String bodyID, String pageName)
		{
			String body;
			if (bodyID == String.Empty)
			{
				body = "<body>";
			}
			else
			{
				body = String.Format("<body id=\"{0}\">", bodyID);
			}

			this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");

#line 80 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(pageName));

#line default
#line hidden

			this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");

#line 82 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

#line default
#line hidden

			this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");

#line 84 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

#line 85 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascr" +
					"ipt\" src=\"");

#line 86 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript" +
					"\" src=\"");

#line 87 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

#line 88 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

#line 89 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");

#line 90 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

#line 91 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

#line 92 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");

#line 93 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t" +
					"\r\n\t<link href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/" +
					">\r\n</head> \r\n\r\n");

#line 97 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(body));

#line default
#line hidden

			this.Write("\r\n");
		}

		/// <summary>
		/// Create the head for a page with the rsb template
		/// </summary>
		protected void PageHeadRSB(String tplPath, String bodyID, String pageName, String states)
		{
			String body;
			if (bodyID == String.Empty)
			{
				body = "<body class=\"no-min-width\">";
			}
			else
			{
				body = String.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
			}

			this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"te" +
					"xt/html; charset=UTF-8\"/>\r\n\t<title>");

#line 114 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(pageName));

#line default
#line hidden

			this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");

#line 116 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

#line default
#line hidden

			this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<scrip" +
					"t language=\"JavaScript\" src=\"");

#line 118 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");

#line 119 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript" +
					"\" src=\"");

#line 120 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

#line 121 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

#line 122 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");

#line 123 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

#line 124 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

#line 125 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");

#line 126 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<s" +
					"cript language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");

#line 129 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(states));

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

#line 214 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(body));

#line default
#line hidden

			this.Write("\r\n");
		}
		
		protected void PageFooter()
		{

			this.Write("</body>\r\n</html>\r\n");
		}
		
		/// <summary>
		/// Write a track row based on a TrackHelper object
		/// </summary>
		protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
		{
			var yearText = @"<td class=""right"" valign=""top""><a href=""JavaScript: window.external.ShowYear('" + track.Year +
				@"');"">" + track.Year + "</a></td>";
			
			if (track.Year <= 0)
			{
				yearText = @"<td class=""right"" valign=""top"">&nbsp;</td>";
			}

			var classAct = "";

			if (activeTrackId == track.DetailID)
			{
				classAct = "ActiveTrackRow";
			}
			
			this.Write(" \r\n\t<tr id=\"");

#line 266 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden

			this.Write("\" class=\"");

#line 266 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(classAct));

#line default
#line hidden

			this.Write("\">   \r\n\t<td>");

#line 267 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));

#line default
#line hidden

			this.Write("</td>\r\n\t");
 if (showFavourite) { 
			this.Write("\t<td class=\"favourite\">");

#line 268 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));

#line default
#line hidden

			this.Write("</td>\r\n\t");
 } 
			this.Write("\t<td>");

#line 269 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(artString));

#line default
#line hidden

			this.Write("</td>\r\n\t<td><a title=\"");

#line 270 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(track.TitleString)));

#line default
#line hidden

			this.Write("\" href=\"did_");

#line 270 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden

			this.Write("\" id=\"");

#line 270 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden

			this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");

#line 270 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(track.TitleString)));

#line default
#line hidden

			this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  i" +
					"d=\"");

#line 273 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden

			this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
			this.Write(this.ToStringHelper.ToStringWithCulture(yearText));
			this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");

#line 277 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("\\images\\rating");

#line 277 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));

#line default
#line hidden

			this.Write(".png\"/></td>\r\n\t<td class=\"right\">");

#line 278 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));

#line default
#line hidden

			this.Write("</td>\r\n\t</tr>\r\n");
		}

		/// <summary>
		/// Write the general track context menu
		/// </summary>
		protected void WriteGeneralContextMenu()
		{

			this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_" +
					"top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enque" +
					"ueAndPlay(MIB.UI.ActiveId); return false;\">");

#line 288 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));

#line default
#line hidden

			this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueN" +
					"extByID(MIB.UI.ActiveId); return false;\">");

#line 289 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));

#line default
#line hidden

			this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLa" +
					"stByID(MIB.UI.ActiveId); return false;\">");

#line 290 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));

#line default
#line hidden

			this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
					"eAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");

#line 292 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));

#line default
#line hidden

			this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
					"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");

#line 294 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));

#line default
#line hidden

			this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
		}
		
		/// <summary>
		/// Write the general publisher context menu
		/// </summary>
		protected void WriteGeneralPublisherContextMenu()
		{

			this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"ar" +
					"rowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.exter" +
					"nal.EditLabelProfile(MIB.UI.ActiveId); return false;\">");

#line 304 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));

#line default
#line hidden

			this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
		}

		/// <summary>
		/// Write the general album context menu
		/// </summary>
		protected void WriteGeneralAlbumContextMenu()
		{

			this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"" +
					"#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return " +
					"false;\">");

#line 312 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));

#line default
#line hidden

			this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
					"AlbumNext(MIB.UI.ActiveId); return false;\">");

#line 313 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));

#line default
#line hidden

			this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
					"Album(MIB.UI.ActiveId); return false;\">");

#line 314 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));

#line default
#line hidden

			this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
					"closeAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return fals" +
					"e;\">");

#line 316 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));

#line default
#line hidden

			this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
					"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); retur" +
					"n false;\">");

#line 318 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));

#line default
#line hidden

			this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
					"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");

#line 320 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));

#line default
#line hidden

			this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
					"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return fals" +
					"e;\">");

#line 322 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));

#line default
#line hidden

			this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
		}
		
		/// <summary>
		/// Write the general artist context menu
		/// </summary>
		protected void WriteGeneralArtistContextMenu(bool includeDiscover)
		{

			this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=" +
					"\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); " +
					"return false;\">");

#line 329 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)));

#line default
#line hidden

			this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
					"\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");

#line 331 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));

#line default
#line hidden

			this.Write("</a></li>\t\t\r\n\t\t");
 if (includeDiscover) { 
			this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMen" +
					"us(); window.external.DiscoverArtist('id_' + MIB.UI.ActiveId); return false;\">");

#line 333 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));

#line default
#line hidden

			this.Write("</a></li>\r\n\t\t");
 } 
			this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllM" +
					"enus(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");

#line 335 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));

#line default
#line hidden

			this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
					"\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); re" +
					"turn false;\">");

#line 337 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));

#line default
#line hidden

			this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.A" +
					"ddUpdateArtistPicture(MIB.UI.ActiveId);\">");

#line 338 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));

#line default
#line hidden

			this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
		}
		
		/// <summary>
		/// Write the general album picture context menu
		/// </summary>
		protected void WriteGeneralAlbumPictureContextMenu(int albumId)
		{

			this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a" +
					" href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");

#line 345 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));

#line default
#line hidden

			this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddU" +
					"pdateAlbumPicture(\'");

#line 346 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(albumId));

#line default
#line hidden

			this.Write("\');\">");

#line 346 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));

#line default
#line hidden

			this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
		}

		/// <summary>
		/// Write the general artist picture context menu
		/// </summary>
		protected void WriteGeneralArtistPictureContextMenu(int artistId)
		{

			this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a" +
					" href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID" +
					"(");

#line 352 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(artistId));

#line default
#line hidden

			this.Write("); return false;\">");

#line 352 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));

#line default
#line hidden

			this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.A" +
					"ddUpdateArtistPicture(\'");

#line 353 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(artistId));

#line default
#line hidden

			this.Write("\');\">");

#line 353 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));

#line default
#line hidden

			this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
		}

		/// <summary>
		/// Write a track row for the summary based on a TrackHelper object
		/// </summary>
		protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId)
		{

			var classAct = "";

			if (activeTrackId == track.DetailID)
			{
				classAct = "ActiveTrackRow";
			}
			
			this.Write("\t<tr id=\"");

#line 391 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden

			this.Write("\" class=\"");

#line 391 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(classAct));

#line default
#line hidden

			this.Write("\">\r\n\t\t<td class=\"favourite\">");

#line 392 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));

#line default
#line hidden

			this.Write("</td>\r\n\t\t<td>");

#line 393 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(artString));

#line default
#line hidden

			this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");

#line 394 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(track.TitleString)));

#line default
#line hidden

			this.Write("\" href=\"did_");

#line 394 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden

			this.Write("\" id=\"");

#line 394 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden

			this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");

#line 394 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(track.TitleString)));

#line default
#line hidden

			this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton" +
					"\" id=\"");

#line 397 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

#line default
#line hidden

			this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");

#line 400 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));

#line default
#line hidden

			this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=" +
					"\"");

#line 401 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(tplPath));

#line default
#line hidden

			this.Write("\\images\\rating");

#line 401 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));

#line default
#line hidden

			this.Write(".png\"/></td>\r\n\t</tr>\r\n");
		}
		
		/// <summary>
		/// Write the favourite icon
		/// </summary>
		protected void WriteFavouriteIcon(bool isFavourite)
		{
			var fav = "&nbsp;";
			if (isFavourite)
			{
				fav = @"<div class=""favourite""></div>";
			}

			this.Write(" \r\n\t");

#line 415 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(fav));

#line default
#line hidden

			this.Write("\r\n");
		}

		/// <summary>
		/// Write release type
		/// </summary>
		protected void WriteReleaseType(int value)
		{
			var relType = GeneralHelper.GetReleaseTypeText(value);

			this.Write(" \r\n\t");

#line 423 "I:\Projects\Git\Helium\Helium.DB\PageTemplates\SummaryTrackNotInDBPage.tt"
Write(this.ToStringHelper.ToStringWithCulture(relType));

#line default
#line hidden

			this.Write("\r\n");
		}
		
		/// <summary>
		/// Access the Title parameter of the template.
		/// </summary>
		private string Title
		{
			get
			{
				return this._TitleField;
			}
		}
		
		/// <summary>
		/// Initialize the template
		/// </summary>
		public virtual void Initialize()
		{
			if ((this.Errors.HasErrors == false))
			{
bool TitleValueAcquired = false;
				if (this.Session.ContainsKey("Title"))
				{
					if ((typeof(string).IsAssignableFrom(this.Session["Title"].GetType()) == false))
					{
						this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type of t" +
								"he data passed to the template.");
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
							this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type of t" +
									"he data passed to the template.");
						}
						else
						{
							this._TitleField = ((string)(data));
						}
					}
				}
			}
		}
	}
}
