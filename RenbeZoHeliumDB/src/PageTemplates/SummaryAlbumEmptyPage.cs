namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class SummaryAlbumEmptyPage : SummaryAlbumEmptyPageBase
    {
        private string _TitleField;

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

	
	string TemplatePath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath;
	string strPath = TemplatePath.Replace (@"\", @"\\");
	strPath = strPath.Replace ("'", "''");
	
 this.PageHeadRSB(TemplatePath,"rsb","Summary Album Empty Page",""); 

            this.Write("\t<div class=\"rndHeaderStatic\"> \r\n\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(this.Title));
            this.Write("\r\n\t</div>\r\n\t<div class=\"rndPanel\">\r\n\t\t&nbsp;\r\n\t</div>\r\n\r\n\r\n</body>");
            return this.GenerationEnvironment.ToString();
        }
        #region PageHeadEx

            protected void GetTranslatedString(int index)
            {
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index)));
            }

            protected void PageHeadEx(string tplPath,string bodyID,string pageName)
            {
                string classString;
                if (bodyID == String.Empty)
                {
                    classString = @"<body>";
                }
                else
                {
                    classString = string.Format(@"<body id=""{0}"">",bodyID);
                }
            #line default
            #line hidden
                this.Write(@"<!DOCTYPE html>
<html> 
<head> 
	<meta http-equiv=""content-type"" content=""text/html; charset=UTF-8""/>
	<title>");

            #line 104 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

            #line default
            #line hidden
                this.Write(@"</title>
	<script type=""text/javascript"">
		var templatepath = """);

            #line 106 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace(@"\", @"|")));

            #line default
            #line hidden
                this.Write(@"""; 
		templatepath = templatepath.replace(/\|/gi, ""\\""); 
	</script>
	<script language=""JavaScript"" src=""");

            #line 108 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                this.Write(@"/scripts/jquery-1.9.1.min.js""></script>
	<script language=""JavaScript"" src=""");

            #line 109 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                this.Write(@"/scripts/jquery.scrollTo-1.4.2-min.js""></script>	 
	<script type=""text/javascript"" src=""");

            #line 110 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                this.Write(@"/scripts/jquery-ui-1.10.3.custom.min.js""></script>
	<script language=""JavaScript"" src=""");

            #line 111 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                this.Write(@"/scripts/bootstrap.js""></script>
	<script language=""JavaScript"" src=""");

            #line 112 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                this.Write(@"/scripts/MIBAjaxTools.js""></script>
	<script language=""JavaScript"" src=""");

            #line 113 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                this.Write(@"/scripts/mibui.js""></script> 
	<script language=""JavaScript"" src=""");

            #line 114 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                this.Write(@"/scripts/initex.js""></script> 
	<link rel=""stylesheet"" type=""text/css"" href=""");

            #line 115 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                this.Write(@"\css/bootstrap.css""/>
	<link rel=""stylesheet"" type=""text/css"" href=""");

            #line 116 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                this.Write(@"\css/styles.css""/>
	<link type=""text/css"" href=""");

            #line 117 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                this.Write(@"\css/ui-lightness/jquery-ui-1.10.3.custom.min.css"" rel=""stylesheet"" />	
</head> 

");

            #line 120 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(classString));

            #line default
            #line hidden
                this.Write("\r\n");

            #line 121 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"

            }
            #endregion
            #region PageHeadOnline

                protected void PageHeadOnline(string tplPath,string bodyID,string pageName)
                {
                    string classString;
                    if (bodyID == String.Empty)
                    {
                        classString = @"<body>";
                    }
                    else
                    {
                        classString = string.Format(@"<body id=""{0}"">",bodyID);
                    }
            #line default
            #line hidden
                    this.Write(@"<!DOCTYPE html>
<html> 
<head> 
	<meta http-equiv=""content-type"" content=""text/html; charset=UTF-8""/>
	<title>");

            #line 134 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

            #line default
            #line hidden
                    this.Write(@"</title>
	<script type=""text/javascript"">
		var templatepath = """);

            #line 136 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace(@"\", @"|")));

            #line default
            #line hidden
                    this.Write(@"""; 
		templatepath = templatepath.replace(/\|/gi, ""\\""); 
	</script>
	<script language=""JavaScript"" src=""");

            #line 138 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                    this.Write(@"/scripts/jquery-1.9.1.min.js""></script>
	<script language=""JavaScript"" src=""");

            #line 139 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                    this.Write(@"/scripts/jquery.scrollTo-1.4.2-min.js""></script>	 
	<script type=""text/javascript"" src=""");

            #line 140 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                    this.Write(@"/scripts/jquery-ui-1.10.3.custom.min.js""></script>
	<script language=""JavaScript"" src=""");

            #line 141 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                    this.Write(@"/scripts/bootstrap.js""></script>
	<script language=""JavaScript"" src=""");

            #line 142 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                    this.Write(@"/scripts/MIBAjaxTools.js""></script>
	<script language=""JavaScript"" src=""");

            #line 143 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                    this.Write(@"/scripts/mibui.js""></script> 
	<script language=""JavaScript"" src=""");

            #line 144 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                    this.Write(@"/scripts/initex.js""></script> 
	<link rel=""stylesheet"" type=""text/css"" href=""");

            #line 145 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                    this.Write(@"\css/bootstrap.css""/>
	<link rel=""stylesheet"" type=""text/css"" href=""");

            #line 146 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                    this.Write(@"\css/styles.css""/>
	<link type=""text/css"" href=""");

            #line 147 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                    this.Write(@"\css/ui-lightness/jquery-ui-1.10.3.custom.min.css"" rel=""stylesheet"" />	
	<link href=""http://instant.7digital.com/css/sd-default.css"" rel=""stylesheet""/>
</head> 

");

            #line 150 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(classString));

            #line default
            #line hidden
                    this.Write("\r\n");

            #line 151 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"

                }
            #endregion
            #region PageHeadRSB

                protected void PageHeadRSB(string tplPath,string bodyID,string pageName,string states)
                {
                    const string bodyClass = @"no-min-width";
                    string classString;

                    if (bodyID == String.Empty)
                    {
                        classString = string.Format(@"<body class=""{0}"">",bodyClass);
                    }
                    else
                    {
                        classString = string.Format(@"<body class=""{0}"" id=""{1}"">",bodyClass,bodyID);
            #line default
            #line hidden
                    }

                    this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"text/html" +
                            "; charset=UTF-8\"/>\r\n\t<title>");

            #line 169 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

            #line default
            #line hidden
                    this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");

            #line 171 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace(@"\", @"|")));

            #line default
            #line hidden
                    this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<scrip" +
                            "t language=\"JavaScript\" src=\"");

            #line 173 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                    this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");

            #line 174 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                    this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript" +
                            "\" src=\"");

            #line 175 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                    this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

            #line 176 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                    this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

            #line 177 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                    this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");

            #line 178 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                    this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

            #line 179 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                    this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

            #line 180 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                    this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");

            #line 181 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                    this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<s" +
                            "cript language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");

            #line 185 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(states));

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

            #line 260 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(classString));

            #line default
            #line hidden
                    this.Write("\r\n");

            #line 261 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"

                }
            #endregion
            #region PageFooter
                        protected void PageFooter()
                        {
            #line default
            #line hidden
                    this.Write("</body>\r\n</html>\r\n");

            #line 265 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                }
            #endregion
            #region WriteTrackRowEx
            protected void WriteTrackRowEx(string tplPath,string artString,RenbeZo.Helium.DB.Data.TrackHelper track,int iterator,int activeTrackId,bool showFavourite)
            {
                string yearString = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
                if (track.Year <= 0)
                {
                    yearString = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
                }
                string playTrackScript = "";
                if ((track.IsSubtrack))
                {
                    playTrackScript = "PlaySubtrackItem(" + iterator + ",";
                }

                const string normalClass = "";
                string isActiveRow = normalClass;

                if (activeTrackId == track.DetailID ) 
                {
                    isActiveRow = "ActiveTrackRow";
                }
            #line default
            #line hidden
                this.Write(" \r\n\t<tr id=\"");

            #line 283 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            #line default
            #line hidden
                this.Write("\" class=\"");

            #line 283 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(isActiveRow));

            #line default
            #line hidden
                this.Write("\">   \r\n\t<td>");

            #line 284 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));

            #line default
            #line hidden
                this.Write("</td>\r\n\t");

            #line 285 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
             if ((showFavourite)){ 
            #line default
            #line hidden
                this.Write("\t<td class=\"favourite\">");

            #line 286 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));

            #line default
            #line hidden
                this.Write("</td>\r\n\t");

            #line 287 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
             } 
            #line default
            #line hidden
                this.Write("\t<td>");

            #line 288 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(artString));

            #line default
            #line hidden
                this.Write("</td>\r\n\t<td><a title=\"");

            #line 289 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(track.TitleString)));

            #line default
            #line hidden
                this.Write("\" href=\"did_");

            #line 289 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            #line default
            #line hidden
                this.Write("\" id=\"");

            #line 289 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            #line default
            #line hidden
                this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");

            #line 289 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(track.TitleString)));

            #line default
            #line hidden
                this.Write("</a></td>\r\n\t<td>\r\n\t\t");

            #line 291 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
            #line default
            #line hidden
                this.Write("\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=\"");

            #line 296 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            #line default
            #line hidden
                this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");

            #line 299 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(yearString));

            #line default
            #line hidden
                this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");

            #line 300 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                this.Write("\\images\\rating");

            #line 300 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));

            #line default
            #line hidden
                this.Write(".png\"/></td>\r\n\t<td class=\"right\">");

            #line 301 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));

            #line default
            #line hidden
                this.Write("</td>\r\n\t</tr>\r\n");

            #line 303 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                
            }
            #endregion
            #region WriteGeneralContextMenu
            protected void WriteGeneralContextMenu()
            {
            #line default
            #line hidden
                this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n\t<u" +
                        "l>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(MI" +
                        "B.UI.ActiveId); return false;\">");

            #line 308 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));

            #line default
            #line hidden
                this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNext" +
                        "ByID(MIB.UI.ActiveId); return false;\">");

            #line 309 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));

            #line default
            #line hidden
                this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLast" +
                        "ByID(MIB.UI.ActiveId); return false;\">");

            #line 310 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));

            #line default
            #line hidden
                this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAll" +
                        "Menus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");

            #line 312 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));

            #line default
            #line hidden
                this.Write(@"...</a></li> 
		<li class=""separator"">&nbsp;</li>
		<li><a href=""#"" onclick=""closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;"">");

            #line 313 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));

            #line default
            #line hidden
                this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");

            #line 316 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
            }
            #endregion
            #region WriteGeneralPublisherContextMenu
            protected void WriteGeneralPublisherContextMenu()
            {
            #line default
            #line hidden
                this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox" +
                        "_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Edit" +
                        "LabelProfile(MIB.UI.ActiveId); return false;\">");

            #line 321 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2)));

            #line default
            #line hidden
                this.Write(@"</a></li> 
	</ul>
</div>
");

            #line 324 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
            }
            #endregion
            #region WriteGeneralAlbumContextMenu
            protected void WriteGeneralAlbumContextMenu()
            {
            #line default
            #line hidden
                this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" on" +
                        "click=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return fals" +
                        "e;\">");

            #line 328 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));

            #line default
            #line hidden
                this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlb" +
                        "umNext(MIB.UI.ActiveId); return false;\">");

            #line 329 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));

            #line default
            #line hidden
                this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                        "Album(MIB.UI.ActiveId); return false;\">");

            #line 330 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));

            #line default
            #line hidden
                this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                        "oseAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return fals" +
                        "e;\">");

            #line 332 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));

            #line default
            #line hidden
                this.Write(@"...</a></li> 
		<li class=""separator"">&nbsp;</li>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return false;"">");

            #line 333 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

            #line default
            #line hidden
                this.Write(@"...</a></li>	
		<li class=""separator"">&nbsp;</li>
		<li><a href=""#"" onclick=""closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;"">");

            #line 335 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));

            #line default
            #line hidden
                this.Write(@"</a></li>		
		<li class=""separator"">&nbsp;</li>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;"">");

            #line 337 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239)));

            #line default
            #line hidden
                this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");

            #line 340 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
            }
            #endregion
            #region WriteGeneralArtistContextMenu
            protected void WriteGeneralArtistContextMenu(bool includeDiscover)
            {
            #line default
            #line hidden
                this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" o" +
                        "nclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); retur" +
                        "n false;\">");

            #line 344 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122)));

            #line default
            #line hidden
                this.Write(@"...</a></li>
		<li class=""separator"">&nbsp;</li>
		<li><a href=""#"" onclick=""closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;"">");

            #line 345 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));

            #line default
            #line hidden
                this.Write("</a></li>\t\t\r\n\t\t");

            #line 346 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
             if ((includeDiscover)){ 
            #line default
            #line hidden
                this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus()" +
                        "; window.external.DiscoverArtist('id_' + MIB.UI.ActiveId); return false;\">");

            #line 348 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322)));

            #line default
            #line hidden
                this.Write("</a></li>\r\n\t\t");

            #line 349 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
             } 
            #line default
            #line hidden
                this.Write(@"		<li class=""separator"">&nbsp;</li>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;"">");

            #line 351 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174)));

            #line default
            #line hidden
                this.Write(@"...</a></li>
		<li class=""separator"">&nbsp;</li>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return false;"">");

            #line 352 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

            #line default
            #line hidden
                this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddU" +
                        "pdateArtistPicture(MIB.UI.ActiveId);\">");

            #line 353 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));

            #line default
            #line hidden
                this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");

            #line 356 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
            }
            #endregion
            #region WriteGeneralAlbumPictureContextMenu
            protected void WriteGeneralAlbumPictureContextMenu(int albumId)
            {
            #line default
            #line hidden
                this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"" +
                        "#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");

            #line 360 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

            #line default
            #line hidden
                this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpda" +
                        "teAlbumPicture(\'");

            #line 361 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(albumId));

            #line default
            #line hidden
                this.Write("\');\">");

            #line 361 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));

            #line default
            #line hidden
                this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

            #line 363 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
            }
            #endregion
            #region WriteGeneralArtistPictureContextMenu
                protected void WriteGeneralArtistPictureContextMenu(int artistId)
                {
            #line default
            #line hidden
                    this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a hre" +
                            "f=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByI" +
                            "D(");

            #line 367 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

            #line default
            #line hidden
                    this.Write("); return false;\">");

            #line 367 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

            #line default
            #line hidden
                    this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.A" +
                            "ddUpdateArtistPicture(\'");

            #line 368 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

            #line default
            #line hidden
                    this.Write("\');\">");

            #line 368 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));

            #line default
            #line hidden
                    this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

            #line 370 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                }
            #endregion
            #region WriteTrackRowSummaryEx
            protected void WriteTrackRowSummaryEx(string tplPath,string artString,RenbeZo.Helium.DB.Data.TrackHelper track,int iterator,int activeTrackId)
            {
                string playTrackScript = "";
                if ((track.IsSubtrack))
                {
                    playTrackScript = "PlaySubtrackItem(" + iterator + ",";
                }

                const string normalClass = "";
                string isActiveRow = normalClass;

                if (activeTrackId == track.DetailID ) 
                {
                    isActiveRow = "ActiveTrackRow";
                }
            #line default
            #line hidden
                this.Write("\t<tr id=\"");

            #line 387 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            #line default
            #line hidden
                this.Write("\" class=\"");

            #line 387 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(isActiveRow));

            #line default
            #line hidden
                this.Write("\">\r\n\t\t<td class=\"favourite\">");

            #line 388 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));

            #line default
            #line hidden
                this.Write("</td>\r\n\t\t<td>");

            #line 389 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(artString));

            #line default
            #line hidden
                this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");

            #line 390 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(track.TitleString)));

            #line default
            #line hidden
                this.Write("\" href=\"did_");

            #line 390 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            #line default
            #line hidden
                this.Write("\" id=\"");

            #line 390 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            #line default
            #line hidden
                this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");

            #line 390 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(track.TitleString)));

            #line default
            #line hidden
                this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" " +
                        "id=\"");

            #line 392 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            #line default
            #line hidden
                this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");

            #line 395 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));

            #line default
            #line hidden
                this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");

            #line 396 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            #line default
            #line hidden
                this.Write("\\images\\rating");

            #line 396 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));

            #line default
            #line hidden
                this.Write(".png\"/></td>\r\n\t</tr>\r\n");

            #line 398 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                
            }
            #endregion
            #region WriteFavouriteIcon
                protected void WriteFavouriteIcon(bool isFavourite)
                {
                    string txt = "&nbsp;"; // we add this or the divs collapse
                    if (isFavourite)
                        txt = @"<div class=""favourite""></div>";
            #line default
            #line hidden
                    this.Write(" \r\n\t");

            #line 404 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(txt));

            #line default
            #line hidden
                    this.Write("\r\n");

            #line 405 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                }
            #endregion
            #region WriteReleaseType
                protected void WriteReleaseType(int value)
                {
                    string txt = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(value);
            #line default
            #line hidden
                    this.Write(" \r\n\t");

            #line 409 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                    this.Write(this.ToStringHelper.ToStringWithCulture(txt));

            #line default
            #line hidden
                    this.Write("\r\n");

            #line 410 "C:\Source\Helium\Helium.DB\PageTemplates\Common_Templates.ttinclude"
                }

        private string Title
        {
            get
            {
                return this._TitleField;
            }
        }

        public virtual void Initialize()
        {
            if ((this.Errors.HasErrors == false))
            {
                bool remotingDataAvailable = false;
                if (this.Session.ContainsKey("Title"))
                {
                    if (typeof(string).IsAssignableFrom(this.Session["Title"].GetType()) == false)
                    {
                        this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type of the data passed" +
                                " to the template.");
                    }
                    else
                    {
                        this._TitleField = ((string)(this.Session["Title"]));
                        remotingDataAvailable = true;
                    }
                }
                if ((remotingDataAvailable == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Title");
                    if ((data != null))
                    {
                        if (typeof(string).IsAssignableFrom(data.GetType()) == false)
                        {
                            this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type of the data passed" +
                                    " to the template.");
                            return;
                        }
                        this._TitleField = ((string)(data));
                    }
                }
            }
        }
    }
    #endregion
}
