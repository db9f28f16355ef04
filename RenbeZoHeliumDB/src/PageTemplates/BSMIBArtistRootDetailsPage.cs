namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using RenbeZo.Helium.DB.Data;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBArtistRootDetailsPage : BSMIBArtistRootDetailsPageBase
    {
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
            this.Write("\r\n \r\n");
            this.Write("\r\n");

string templatePath = GeneralHelper.TemplatePath; 
this.PageHeadEx(templatePath, "fullwidth", "Artists Root Page"); 

            this.Write(" \r\n");
 this.WriteGeneralArtistContextMenu(true); 

            this.WriteNavigation();

                    int root_text = 204;
                    if (this.AlbumArtistMode)
                    {
                            root_text = 340;
                    }

            this.Write(" \r\n\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\t\r\n\t\t\t<div class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            this.GetTranslatedString(220);
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
            this.GetTranslatedString(root_text);
            this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n\t\t\t");

            if (ArtistList.Count > 0)
            {
                this.Write("            <div class=\"row-fluid\" style=\"height: 42px;\">\r\n\t\t\t\t<ul class=\"htabs span12\">     \r\n\t\t\t\t\t<li class=\"selected\"><h2><a hre" +
                        "f=\"#tab1\">");
                this.GetTranslatedString(348);
                this.Write("</a></h2></li> \r\n\t\t\t\t\t<li><h2><a href=\"#tab2\">");
                this.GetTranslatedString(345);
                this.Write("</a></h2></li>  \r\n\t\t\t\t\t<li><h2><a href=\"#tab3\">");
                this.GetTranslatedString(346);
                this.Write("</a></h2></li>   \r\n\t\t\t\t\t<li><h2><a href=\"#tab4\">");
                this.GetTranslatedString(347);
                this.Write("</a></h2></li> \r\n\t\t\t\t</ul>\r\n\t\t\t</div>\r\n\t\t\t");
 
            }
                 this.Write("\r\n            <div class=\"row-fluid\">\r\n\t\t\t\t<div id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t");

					if (ArtistList.Count == 0)
					{
			
                    this.Write("\t\t\t\t\t<h3>");
                    this.GetTranslatedString(371);
                    this.Write("</h3>\r\n\t\t\t\t\t");

					}
					else 
					{
			
                    this.Write("\t\t\t\t\t<div class=\"row-fluid tab\" id=\"tab1\">\r\n\t\t\t\t\t\t");

                        this.WriteArtistDetailTableHead(templatePath);

                        foreach (ArtistPagingItem i in ArtistList)
                        {
                            this.WriteArtistDetailItemPgNoCountry(templatePath, i);
                        }
                        this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n");

                        this.WriteLine("\t\t\t\t\t\t<p class=\"seemore\">");
                        this.WriteLine("\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ArtistList_FilterByChar(''); window.external.ShowArtistDetailsEx(0, 0);\" class=\"btn btn-small\">"+ GeneralHelper.GetTranslatedString(357) +"</a>");
                        this.WriteLine("       \t\t\t\t\t</p>");
                        this.WriteLine("\t\t\t\t\t</div>");
                        this.WriteLine("");
                        this.WriteLine("");
                        this.WriteLine("\t\t\t\t\t<div class=\"row-fluid tab\" id=\"tab2\">");
                        this.Write("\t\t\t\t\t\t");

                        this.WriteArtistDetailTableHead(templatePath);

                        foreach (TopArtistHelper i in Artists3Month)
                        {
                            this.WriteArtistDetailItemNoCountry(templatePath, i);
                        }
                        this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t</div>\r\n\r\n");

                        this.WriteLine("\t\t\t\t\t<div class=\"row-fluid tab\" id=\"tab3\">");
                        this.Write("\t\t\t\t\t\t");

                        this.WriteArtistDetailTableHead(templatePath);

                        foreach (TopArtistHelper i in ArtistsYear)
                        {
                            this.WriteArtistDetailItemNoCountry(templatePath, i);
                        }
                        this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t</div>\r\n\r\n");

                        this.WriteLine("\t\t\t\t\t<div class=\"row-fluid tab\" id=\"tab4\">");
                        this.Write("\t\t\t\t\t\t");

                        this.WriteArtistDetailTableHead(templatePath);

                        foreach (TopArtistHelper i in ArtistsNeverPlayed)
                        {
                            this.WriteArtistDetailItemNoCountry(templatePath, i);
                        }
                        this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t\t");

					}
			
                    this.Write("\t\t\t\t</div>\r\n\r\n\t\t\t</div>\r\n\t\t</div>\r\n\r\n    </div>\r\n");

if (ActiveTab != "")
{
    this.WriteLine("<script>tabSwitchId = '" + this.ScriptText(ActiveTab) + "';</script>");
}

            this.WriteLine("");
            this.PageFooter();
            return this.GenerationEnvironment.ToString();
        }
        protected void GetTranslatedString(int index)
        {
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));
        }

        private string HtmlText(object value)
        {
            return System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
        }

        private string ScriptText(object value)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            foreach (char c in this.ToStringHelper.ToStringWithCulture(value))
            {
                if (char.IsLetterOrDigit(c) || c == ' ' || c == '-' || c == '_')
                {
                    result.Append(c);
                }
                else
                {
                    result.Append("\\u").Append(((int)c).ToString("x4"));
                }
            }
            return result.ToString();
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
        bodyTag = string.Format ("<body id=\"{0}\">", bodyID);
    }

    this.Write(@"<!DOCTYPE html>
<html> 
<head> 
	<meta http-equiv=""content-type"" content=""text/html; charset=UTF-8""/>
	<title>");

    this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

    this.Write(@"</title>
	<script type=""text/javascript"">
		var templatepath = """);
	
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace ("\\","|")));
	
	this.Write(@"""; 
		templatepath = templatepath.replace(/\|/gi, ""\\""); 
	</script>
	<script language=""JavaScript"" src=""");

	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	
    this.Write("/scripts/jquery-1.9.1.min.js\"></script>"+ @"
	<script language=""JavaScript"" src=""");

	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	
    this.Write(@"/scripts/jquery.scrollTo-1.4.2-min.js""></script>	 
	<script type=""text/javascript"" src=""");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/bootstrap.js\"></script>"+ @"
	<script language=""JavaScript"" src=""");

	
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	
	this.Write(@"/scripts/MIBAjaxTools.js""></script>
	<script language=""JavaScript"" src=""");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	
	this.Write(@"/scripts/mibui.js""></script> 
	<script language=""JavaScript"" src=""");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	
	this.Write(@"/scripts/initex.js""></script> 
	<link rel=""stylesheet"" type=""text/css"" href=""");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\css/bootstrap.css\"/>"+ @"
	<link rel=""stylesheet"" type=""text/css"" href=""");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\css/styles.css\"/>"+@"
	<link type=""text/css"" href=""");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t"+@"
</head> 

");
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
        bodyTag = string.Format ("<body id=\"{0}\">", bodyID);
    }

this.Write(@"<!DOCTYPE html>
<html> 
<head> 
	<meta http-equiv=""content-type"" content=""text/html; charset=UTF-8""/>
	<title>");

this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

this.Write(@"</title>
	<script type=""text/javascript"">
		var templatepath = """);
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace ("\\","|")));
this.Write(@"""; 
		templatepath = templatepath.replace(/\|/gi, ""\\""); 
	</script>
	<script language=""JavaScript"" src=""");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
this.Write("/scripts/jquery-1.9.1.min.js\"></script>"+ @"
	<script language=""JavaScript"" src=""");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
this.Write(@"/scripts/jquery.scrollTo-1.4.2-min.js""></script>	 
	<script type=""text/javascript"" src=""");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
this.Write("/scripts/bootstrap.js\"></script>"+ @"
	<script language=""JavaScript"" src=""");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
this.Write(@"/scripts/MIBAjaxTools.js""></script>
	<script language=""JavaScript"" src=""");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
this.Write(@"/scripts/mibui.js""></script> 
	<script language=""JavaScript"" src=""");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
this.Write(@"/scripts/initex.js""></script> 
	<link rel=""stylesheet"" type=""text/css"" href=""");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
this.Write("\\css/bootstrap.css\"/>"+ @"
	<link rel=""stylesheet"" type=""text/css"" href=""");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
this.Write("\\css/styles.css\"/>"+@"
	<link type=""text/css"" href=""");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t"+@"
	<link href=""http://instant.7digital.com/css/sd-default.css"" rel=""stylesheet""/>
</head> 

");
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
        bodyTag = string.Format ("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
    }

this.WriteLine(" ");

this.WriteLine("<!DOCTYPE html>");
this.WriteLine("<html>");
this.WriteLine("<head>");
this.WriteLine("\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>");
this.Write("\t<title>");
this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
this.Write("</title>");
this.WriteLine("");
this.WriteLine("\t<script type=\"text/javascript\">");
this.Write("\t\tvar templatepath = \"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace ("\\","|")));
this.WriteLine("\";");
this.Write("\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");");
this.WriteLine("");
this.WriteLine("\t</script>");
this.Write("\t<script language=\"JavaScript\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
this.WriteLine("/scripts/jquery-1.9.1.min.js\"></script> ");
this.Write("\t<script language=\"JavaScript\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
this.WriteLine("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>");
this.Write("\t<script language=\"JavaScript\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
this.WriteLine("/scripts/bootstrap.js\"></script>");
this.Write("\t<script language=\"JavaScript\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
this.WriteLine("/scripts/MIBAjaxTools.js\"></script>");
this.Write("\t<script language=\"JavaScript\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
this.WriteLine("/scripts/mibui.js\"></script> ");
this.Write("\t<script language=\"JavaScript\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
this.WriteLine("/scripts/initex.js\"></script> ");
this.Write("\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
this.WriteLine("\\css/bootstrap.css\"/>");
this.Write("\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
this.WriteLine("\\css/styles.css\">");
this.Write("\t<link type=\"text/css\" href=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
this.WriteLine("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />");
this.WriteLine("");
this.WriteLine("");
this.WriteLine("\t<script language=\"Javascript\"> ");
this.WriteLine("\t\t$(document).ready(function () {");
this.Write("\t\t\t");
this.Write(this.ToStringHelper.ToStringWithCulture(states));
this.WriteLine("");
this.WriteLine("");
this.WriteLine("\t\t\t$(\".rndHeader\").click(function () {");
this.WriteLine("\t\t\t\t$(this).next(\".rndPanel\").slideToggle(200, function() {");
this.WriteLine("\t\t\t\t\tvar sb = $(this).attr('style');");
this.WriteLine("\t\t\t\t\tif (sb.indexOf('block') != -1)");
this.WriteLine("\t\t\t\t\t{");
this.WriteLine("\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive\");");
this.WriteLine("\t\t\t\t\t\tel.removeClass('rndInactive');\t\t\t\t\t\t");
this.WriteLine("\t\t\t\t\t\tel.addClass('rndActive');\t\t\t\t\t\t");
this.WriteLine("\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);");
this.WriteLine("\t\t\t\t\t}");
this.WriteLine("\t\t\t\t\telse");
this.WriteLine("\t\t\t\t\t{");
this.WriteLine("\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");");
this.WriteLine("\t\t\t\t\t\tel.removeClass('rndActive');\t");
this.WriteLine("\t\t\t\t\t\tel.addClass('rndInactive');");
this.WriteLine("\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);");
this.WriteLine("\t\t\t\t\t}");
this.WriteLine("\t\t\t\t});");
this.WriteLine("\t\t\t});");
this.WriteLine("");
this.WriteLine("\t\t\t$(\".panelHeader\").click(function () {");
this.WriteLine("\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {");
this.WriteLine("\t\t\t\t\tvar sb = $(this).attr('style');");
this.WriteLine("\t\t\t\t\tif (sb.indexOf('block') != -1)");
this.WriteLine("\t\t\t\t\t{");
this.WriteLine("\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");");
this.WriteLine("\t\t\t\t\t\tel.addClass('active-panel');\t\t\t\t\t\t");
this.WriteLine("\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);");
this.WriteLine("\t\t\t\t\t}");
this.WriteLine("\t\t\t\t\telse");
this.WriteLine("\t\t\t\t\t{");
this.WriteLine("\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");");
this.WriteLine("\t\t\t\t\t\tel.removeClass('active-panel');\t");
this.WriteLine("\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);");
this.WriteLine("\t\t\t\t\t}");
this.WriteLine("\t\t\t\t});");
this.WriteLine("\t\t\t});");
this.WriteLine("\t\t});\t");
this.WriteLine("");
this.WriteLine("\t\tfunction toggle(key, blk, upImg, downImg){ ");
this.WriteLine("\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {");
this.WriteLine("\t\t\t\tkey.src = upImg;");
this.WriteLine("\t\t\t\tblk.style.display=\"\";");
this.WriteLine("\t\t\t\twindow.external.SetCollapsedState(key.name, 1);");
this.WriteLine("\t\t\t} ");
this.WriteLine("\t\t\telse { ");
this.WriteLine("\t\t\t\tkey.src = downImg;");
this.WriteLine("\t\t\t\tblk.style.display=\"none\";");
this.WriteLine("\t\t\t\twindow.external.SetCollapsedState(key.name, 0);");
this.WriteLine("\t\t\t}");
this.WriteLine("\t\t};");
this.WriteLine("\t");
this.WriteLine("\t\tfunction fixHeight(obj, theSize) {");
this.WriteLine("\t\t\tif ( document.getElementById ) {");
this.WriteLine("\t\t\t\tif ( obj.height > theSize ) {");
this.WriteLine("\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;");
this.WriteLine("\t\t\t\t\tobj.height = theSize;");
this.WriteLine("\t\t\t\t}");
this.WriteLine("\t\t\t}");
this.WriteLine("\t\t}");
this.WriteLine("\t\t\t");
this.WriteLine("\t\tfunction fixPath(filename) {");
this.WriteLine("\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");");
this.WriteLine("\t\t}\t");
this.WriteLine("\t</script>");
this.WriteLine("");
this.WriteLine("</head>");
this.WriteLine("");

this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
this.WriteLine("");
}

protected void PageFooter()
{

this.WriteLine("</body>");
this.WriteLine("</html>");
}
protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
{

string favString = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: " +
                    "window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
            if (track.Year <= 0)
            {
                favString = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
            }

            string trStyleClass = "";
            if (activeTrackId == track.DetailID)
            {
                trStyleClass = "ActiveTrackRow";
            }
            
        this.Write(" \r\n\t<tr id=\"");

                this.Write(this.ToStringHelper.ToStringWithCulture (track.DetailID));

                this.Write("\" class=\"");

                this.Write(this.ToStringHelper.ToStringWithCulture(trStyleClass));

                this.Write("\">   \r\n\t<td>");
                this.Write(this.ToStringHelper.ToStringWithCulture (track.CurrentTrack));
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
                this.Write(this.HtmlText(track.TitleString));
                this.Write("\" href=\"did_");

                this.Write(this.ToStringHelper.ToStringWithCulture (track.DetailID));

                this.Write("\" id=\"");

                this.Write(this.ToStringHelper.ToStringWithCulture (track.DetailID));

                this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
                this.Write(this.HtmlText(track.TitleString));
                this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  i" +
                        "d=\"");

                this.Write(this.ToStringHelper.ToStringWithCulture (track.DetailID));

                this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
                this.Write(this.ToStringHelper.ToStringWithCulture(favString));
                this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=" +
                        "\"");

                this.Write(this.ToStringHelper.ToStringWithCulture (tplPath));

                this.Write("\\images\\rating");

                this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));

                this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
                this.Write(this.ToStringHelper.ToStringWithCulture (track.SongLength));
                this.Write("</td>\r\n\t</tr>\r\n");
                
        }
protected void WriteGeneralContextMenu()
{
    
    this.WriteLine ("<div id=\"ctxNonClickable\"></div>\t");
    this.WriteLine("<div id=\"actionWindow\" class=\"arrowbox_top\">");
        this.WriteLine("\t<ul>");


    
    this.WriteLine("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI.Act" + 
                "iveId); return false;\">"+ GeneralHelper.GetTranslatedString(235) +"</a></li> ");
    this.WriteLine("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextByID(MIB.UI.Acti" + 
                "veId); return false;\">"+ GeneralHelper.GetTranslatedString(236) +"</a></li>");
    this.WriteLine("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastByID(MIB.UI.Activ" + 
                "eId); return false;\">"+ GeneralHelper.GetTranslatedString(237) +"</a></li>");
    this.WriteLine("\t\t<li class=\"separator\">&nbsp;</li>");
    this.WriteLine("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddFileToPlaylist(MIB.UI.Acti" + 
                "veId); return false;\">"+ GeneralHelper.GetTranslatedString(321) +"...</a></li> ");
    this.WriteLine("\t\t<li class=\"separator\">&nbsp;</li>");
    this.WriteLine("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return f" +
                    "alse;\">"+ GeneralHelper.GetTranslatedString(355) +"</a></li>\t");
    this.WriteLine("\t\t\t");

    this.WriteLine ("\t</ul>");
    this.WriteLine ("</div>");
}

protected void WriteGeneralPublisherContextMenu()
{
    
    this.WriteLine("<div id=\"ctxNonClickable\"></div>\t");
    this.WriteLine("<div id=\"actionWindowPublisher\" class=\"arrowbox_top\">");
        this.WriteLine("\t<ul>");
    
    this.WriteLine("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabelProfile(MIB.UI." + 
                "ActiveId); return false;\">"+ GeneralHelper.GetTranslatedString(2) +"</a></li> ");
            
    this.WriteLine ("\t</ul>");
    this.WriteLine ("</div>");
}
protected void WriteGeneralAlbumContextMenu()
{
    
    this.WriteLine("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">");
        this.WriteLine("\t<ul>");
    
    this.WriteLine("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveI" + 
                "d); return false;\">"+ GeneralHelper.GetTranslatedString(235) +"</a></li>");
    this.WriteLine("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbumNext(MIB.UI.Ac" + 
                "tiveId); return false;\">"+ GeneralHelper.GetTranslatedString(236) +"</a></li>");
    this.WriteLine("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum(MIB.UI.Active" + 
                "Id); return false;\">"+ GeneralHelper.GetTranslatedString(237) +"</a></li>");
    this.WriteLine("\t\t<li class=\"separator\">&nbsp;</li>");
    this.WriteLine("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.Ac" + 
                "tiveId); return false;\">"+ GeneralHelper.GetTranslatedString(321) +"...</a></li> ");
    this.WriteLine("\t\t<li class=\"separator\">&nbsp;</li>");
    this.WriteLine("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB" + 
                ".UI.ActiveId); return false;\">"+ GeneralHelper.GetTranslatedString(319) +"...</a></li>\t");
    this.WriteLine("\t\t<li class=\"separator\">&nbsp;</li>");
    this.WriteLine("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return" + 
                        " false;\">"+ GeneralHelper.GetTranslatedString(355) +"</a></li>\t\t");
    this.WriteLine("\t\t<li class=\"separator\">&nbsp;</li>");
    this.WriteLine("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.Ac" + 
                "tiveId); return false;\">"+ GeneralHelper.GetTranslatedString(239) +"...</a></li>\t");
    this.WriteLine("\t\t\t\t\t");
            
    this.WriteLine ("\t</ul>");
    this.WriteLine ("</div>");
    
}

protected void WriteGeneralArtistContextMenu(bool includeDiscover)
{
    
    this.WriteLine("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">");
        this.WriteLine("\t<ul>");
    
    this.WriteLine("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.Activ" + 
                "eId); return false;\">"+ GeneralHelper.GetTranslatedString(122) +"...</a></li>");
    this.WriteLine("\t\t<li class=\"separator\">&nbsp;</li>");
    this.WriteLine("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return " + 
                        "false;\">"+ GeneralHelper.GetTranslatedString(355) +"</a></li>\t\t");
    this.Write("\t\t");
            
            if (includeDiscover)
            {
                   
    this.WriteLine("\t\t<li class=\"separator\">&nbsp;</li>");
    this.WriteLine("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DiscoverArtist('id_' + MIB.UI.Ac" + 
                "tiveId); return false;\">"+ GeneralHelper.GetTranslatedString(322) +"</a></li>");
    this.Write("\t\t");

            }
            
    this.WriteLine("\t\t<li class=\"separator\">&nbsp;</li>");
    this.WriteLine("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistInfoByID(MIB.UI" + 
                ".ActiveId); return false;\">"+ GeneralHelper.GetTranslatedString(174) +"...</a></li>");
    this.WriteLine("\t\t<li class=\"separator\">&nbsp;</li>");
    this.WriteLine("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB" + 
                ".UI.ActiveId); return false;\">"+ GeneralHelper.GetTranslatedString(319) +"...</a></li>\t\t");
    this.WriteLine("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture(MIB.UI" + 
                ".ActiveId);\">"+ GeneralHelper.GetTranslatedString(219) +"</a></li>");
            
    this.WriteLine ("");
    this.WriteLine ("\t</ul>");
    this.WriteLine ("</div>");
}

protected void WriteGeneralAlbumPictureContextMenu(int albumId)
{
    
    this.WriteLine("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">");
        this.WriteLine("\t<ul>");


    this.WriteLine("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">"+ GeneralHelper.GetTranslatedString(319) +"...</a></li>");
    this.WriteLine("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateAlbumPicture('"+
                                                        albumId.ToString () + "');\">"+ GeneralHelper.GetTranslatedString(219) +"</a></li>");
    this.WriteLine("\t</ul>");
    this.WriteLine("</div>");
}

protected void WriteGeneralArtistPictureContextMenu(int artistId)
{
    
    this.WriteLine("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">");
        this.WriteLine("\t<ul>");


    this.WriteLine("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID"+ 
                                "(" + artistId.ToString () + "); return false;\">"+ GeneralHelper.GetTranslatedString(319) +"...</a></li>\t\t");
    this.WriteLine("\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture('"+
                                                        artistId.ToString () + "');\">"+ GeneralHelper.GetTranslatedString(219) +"</a></li>");
    this.WriteLine("\t</ul>");
    this.WriteLine("</div>");
}

protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId)
{

          
            string trStyleClass = "";
            if (activeTrackId == track.DetailID)
            {
                trStyleClass = "ActiveTrackRow";
            }
            
        this.Write("\t<tr id=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture (track.DetailID));
            
            this.Write("\" class=\"");
            
            this.Write(this.ToStringHelper.ToStringWithCulture(trStyleClass));

            this.Write("\">\r\n\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            this.Write("</td>\r\n\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");

            this.Write(this.HtmlText(track.TitleString));

            this.Write("\" href=\"did_");

            this.Write(this.ToStringHelper.ToStringWithCulture (track.DetailID));

            this.Write("\" id=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture (track.DetailID));

            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(this.HtmlText(track.TitleString));
            this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\"" +
                    " id=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture (track.DetailID));

            this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" sr" +
                    "c=\"");

            this.Write(this.ToStringHelper.ToStringWithCulture (tplPath));

            this.Write("\\images\\rating");

            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));

            this.Write(".png\"/></td>\r\n\t</tr>\r\n");
            
}
protected void WriteFavouriteIcon(bool isFavourite)
{
	string favString = "&nbsp;";
		
	if (isFavourite)
		favString = "<div class=\"favourite\"></div>";
	
	this.Write(" \r\n\t");
	this.Write(this.ToStringHelper.ToStringWithCulture (favString));
	this.Write("\r\n");
}

protected void WriteReleaseType(int value)
{
    string releaseTypeText = GeneralHelper.GetReleaseTypeText(value);
    this.Write(" \r\n");
    this.Write("\t");
    this.Write(this.ToStringHelper.ToStringWithCulture (releaseTypeText));
    this.Write("\r\n");
}

protected void WriteNavigation()
{
    this.WriteLine("    <div class=\"sidebar\">");
    this.WriteLine("        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">");
	
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(220) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(204) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(340) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(226) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(222) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(207) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(341) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(339) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(206) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(221) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(287) +"</span></a></li>");
    this.WriteLine("        </ul>");
    this.WriteLine("    </div>");
}

protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount)
{
    this.WriteLine("    <div class=\"sidebar\">");
    this.WriteLine("        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">");
	
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(220) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(204) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(340) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(226) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(222) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(207) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(341) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(339) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(206) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(221) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(287) +"</span></a></li>");
    this.WriteLine("        </ul>");

    this.WriteLine("");
    this.Write("\t\t");
    if (PageCount > 0)
    {
        this.WriteLine("\t\t<div class=\"row-fluid\">");
        this.WriteLine("\t\t\t<div class=\"letterfilter\">");
        this.Write("\t\t\t\t<ul>\r\n\t\t\t\t\t");

        string liClass = "";
        
        if (Filter == "")
        {
            liClass = " class=\"span2 active\"";
        }
        else
        {
            liClass = " class=\"span2\"";
        }
        
        this.Write("\t\t\t\t\t<li");
        this.Write(this.ToStringHelper.ToStringWithCulture(liClass));
        this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(''); window.ext" +
                "ernal.ShowAlbumDetailsEx(0, ");
        this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
        this.Write(");\">*</a></li>\r\n\t\t\t\t\t");

        

        foreach (string s in Letters)
        {

            if (s == Filter)
            {
                liClass = " class=\"span2 active\"";
            }
            else
            {
                liClass = " class=\"span2\"";
            }
        
            this.Write("\t\t\t\t\t<li");
            this.Write(this.ToStringHelper.ToStringWithCulture(liClass));
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
            this.Write(this.ScriptText(s));
            this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            this.Write(");\">");
            this.Write(this.HtmlText(s));
            this.Write("</a></li>\r\n\t\t\t\t\t");
        }
        this.WriteLine("\t\t\t\t</ul> ");
        this.WriteLine("\t\t\t</div>");
        this.Write("\t\t</div>\r\n\t\t");
    }
    
    this.Write("\r\n\t\t");

    
    if (ReleaseTypes != null)
    {
        this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
    foreach(NameIDClass  i in ReleaseTypes)
    {
    string active = string.Empty;
    if (i.ID == ReleaseTypeFilter)
                    {
                     active = "active";
                    }
    this.Write("\t\t\t<li class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(active));
    this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
    this.Write(this.ToStringHelper.ToStringWithCulture(i.ID));
    this.Write(");\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(i.Name));
    this.Write("</a></li>\r\n\t\t\t");
    }
    this.Write("\t\t</ul>\r\n\t\t");
    }
    
    this.WriteLine("    </div>");
}

protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount)
{
    this.WriteLine("    <div class=\"sidebar\">");
    this.WriteLine("        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">");
	
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(220) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(204) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(340) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(226) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(222) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(207) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(341) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(339) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(206) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(221) +"</span></a></li>");
    this.WriteLine("\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>"+ GeneralHelper.GetTranslatedString(287) +"</span></a></li>");
    this.WriteLine("        </ul>");
    
    this.WriteLine("    </div>");
}

protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
{
    string favouriteclass = "favourite";
    if (!IsFavourite)
    {
        favouriteclass = "favourite hidden";
    }

    string textItems = GeneralHelper.GetTranslatedString(191);
    int downsizedRating = GeneralHelper.DownsizeRating(Rating);

    string ratingclass = "ratingcontainer";
    if (!IsFavourite && downsizedRating == 0)
    {
        ratingclass = " ratingcontainer-hidden";
    }
    this.WriteLine("\t\t\t\t\t<li class=\"span2\">");
    this.WriteLine("\t\t\t\t\t\t<div class=\"thumbnail\">");
    this.Write("\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(ArtistName));
    this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
    this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
    this.WriteLine("');\">");
    this.Write("\t\t\t\t\t\t\t\t<img src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
    this.WriteLine("\" />");
    this.Write("\t\t\t\t\t\t\t\t<div class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(ratingclass));
    this.WriteLine("\">");
    this.Write("\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(downsizedRating));
    this.WriteLine(".png\"/>");
    this.Write("\t\t\t\t\t\t\t\t\t<span class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(favouriteclass));
    this.WriteLine("\"></span>");
    this.WriteLine("\t\t\t\t\t\t\t\t</div>");
    this.WriteLine("\t\t\t\t\t\t\t</a>");
    this.WriteLine("\t\t\t\t\t\t\t<div class=\"contentcontainer\">");
    this.WriteLine("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t");
    this.Write("\t\t\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(ArtistName));
    this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
    this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
    this.Write("\');\">");
    this.Write(this.HtmlText(ArtistName));
    this.WriteLine("</a>");
    this.WriteLine("\t\t\t\t\t\t\t\t</p>");
    this.WriteLine("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">");
    this.Write("\t\t\t\t\t\t\t\t\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
    this.Write(" ");
    this.WriteLine(this.ToStringHelper.ToStringWithCulture(textItems));
    this.WriteLine("\t\t\t\t\t\t\t\t</p>");
    this.WriteLine("\t\t\t\t\t\t\t</p>");
    this.WriteLine("\t\t\t\t\t\t\t</div>");
    this.WriteLine("");
    this.Write("\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
    this.WriteLine("\"></div>\t\t\t\t\t\t\t\t");
    this.WriteLine("\t\t\t\t\t\t</div>");
    this.WriteLine("\t\t\t\t\t</li>");
}

protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
{
    string favouriteclass = "favourite";
    if (!IsFavourite)
    {
        favouriteclass = "favourite hidden";
    }

    string textItems = GeneralHelper.GetTranslatedString(191);
    int downsizedRating = GeneralHelper.DownsizeRating(Rating);

    string ratingclass = "ratingcontainer";
    if (!IsFavourite && downsizedRating == 0)
    {
        ratingclass = " ratingcontainer-hidden";
    }
    this.WriteLine("\t\t\t\t\t<li class=\"span2\">");
    this.WriteLine("\t\t\t\t\t\t<div class=\"thumbnail\">");
    this.WriteLine("\t\t\t\t\t\t\t<span>");
    this.Write("\t\t\t\t\t\t\t\t<img src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
    this.WriteLine("\" />");
    this.Write("\t\t\t\t\t\t\t\t<div class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(ratingclass));
    this.WriteLine("\">");
    this.Write("\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(downsizedRating));
    this.WriteLine(".png\"/>");
    this.Write("\t\t\t\t\t\t\t\t\t<span class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(favouriteclass));
    this.WriteLine("\"></span>");
    this.WriteLine("\t\t\t\t\t\t\t\t</div>");
    this.WriteLine("\t\t\t\t\t\t\t</span>");
    this.WriteLine("\t\t\t\t\t\t\t<div class=\"contentcontainer\">");
    this.WriteLine("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t");
    this.Write("\t\t\t\t\t\t\t\t\t<span class=\"unavailable\">");
    this.Write(this.HtmlText(ArtistName));
    this.WriteLine("</span>");
    this.WriteLine("\t\t\t\t\t\t\t\t</p>");
    this.WriteLine("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">");
    this.Write("\t\t\t\t\t\t\t\t\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
    this.Write(" ");
    this.WriteLine(this.ToStringHelper.ToStringWithCulture(textItems));
    this.WriteLine("\t\t\t\t\t\t\t\t</p>");
    this.WriteLine("\t\t\t\t\t\t\t</p>");
    this.WriteLine("\t\t\t\t\t\t\t</div>");
    this.WriteLine("");
    this.Write("\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
    this.WriteLine("\"></div>\t\t\t\t\t\t\t\t");
    this.WriteLine("\t\t\t\t\t\t</div>");
    this.WriteLine("\t\t\t\t\t</li>");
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

protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item)
{

    this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title" +
            "=\"");
    this.Write(this.HtmlText(item.Artist));
    this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
    this.Write(this.ScriptText(item.MBID));
    this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
    this.Write(this.HtmlText(item.PictureFilename));
    this.Write("\" alt=\"");
    this.Write(this.HtmlText(item.Artist));
    this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t" +
            "\t\t<a href=\"JavaScript: window.external.ViewOnlineArtist(\'");
    this.Write(this.ScriptText(item.MBID));
    this.Write("\'); \">");
    this.Write(this.HtmlText(item.Artist));
    this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}

protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId)
{
    string favouriteclass = "favourite";
    if (!item.IsFavourite)
    {
        favouriteclass = "favourite hidden";
    }

    string textItems = GeneralHelper.GetTranslatedString(191);
    int downsizedRating = GeneralHelper.DownsizeRating(item.Rating);

    string ratingclass = "ratingcontainer";
    if (!item.IsFavourite && downsizedRating == 0)
    {
        ratingclass = " ratingcontainer-hidden";
    }
    this.WriteLine("\t\t\t\t\t<li class=\"span2\">");
    this.WriteLine("\t\t\t\t\t\t<div class=\"thumbnail\">");
    this.Write("\t\t\t\t\t\t\t<a href=\"#\" id=\"");
    this.Write(this.HtmlText(item.Artist));
    this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\"" +
            " title=\"");
    this.Write(this.HtmlText(item.Artist));
    this.WriteLine("\">");
    this.Write("\t\t\t\t\t\t\t\t<img alt=\"");
    this.Write(this.HtmlText(item.Artist));
    this.Write("\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
    this.WriteLine("\"/>");
    this.Write("\t\t\t\t\t\t\t\t<div class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(ratingclass));
    this.WriteLine("\">");
    this.Write("\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(downsizedRating));
    this.WriteLine(".png\"/>");
    this.Write("\t\t\t\t\t\t\t\t\t<span class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(favouriteclass));
    this.WriteLine("\"></span>");
    this.WriteLine("\t\t\t\t\t\t\t\t</div>");
    this.WriteLine("\t\t\t\t\t\t\t</a>");
    this.WriteLine("");
    this.WriteLine("\t\t\t\t\t\t\t<div class=\"contentcontainer\">");
    this.WriteLine("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">");
    this.Write("\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
    this.Write(this.HtmlText(item.Artist));
    this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\"" +
            " title=\"");
    this.Write(this.HtmlText(item.Artist));
    this.Write("\">");
    this.Write(this.HtmlText(item.Artist));
    this.WriteLine("</a>");
    this.WriteLine("\t\t\t\t\t\t\t\t</p>");
    this.WriteLine("\t\t\t\t\t\t\t\t<p>");
    this.Write("\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
    this.Write(this.HtmlText(item.Artist));
    this.Write("\" onclick=\"MIB.UI.ShowTracks(");
    this.Write(this.ToStringHelper.ToStringWithCulture(i));
    this.Write(", ");
    this.Write(this.ToStringHelper.ToStringWithCulture(divId));
    this.Write(", this.id); return false;\">");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
    this.WriteLine(" tracks</a>");
    this.WriteLine("\t\t\t\t\t\t\t\t</p>");
    this.WriteLine("\t\t\t\t\t\t\t</p>");
    this.Write("\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
    this.WriteLine("\"></div>\t\t\t\t\t\t\t\t");
    this.WriteLine("\t\t\t\t\t\t</div>");
    this.WriteLine("\t\t\t\t\t</li>");
}

protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
{
    string favouriteclass = "favourite";
    if (!IsFavourite)
    {
        favouriteclass = "favourite hidden";
    }

    int downsizedRating = GeneralHelper.DownsizeRating(Rating);

    string ratingclass = "ratingcontainer";
    if (!IsFavourite && downsizedRating == 0)
    {
        ratingclass = " ratingcontainer-hidden";
    }
    this.Write("\t\t\t\t\t<li class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture (spanClass));
    this.WriteLine("\"> ");
    this.WriteLine("\t\t\t\t\t\t<div class=\"thumbnail\">");
    this.Write("\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(AlbumName));
    this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
    this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
    this.WriteLine("\')\">");
    this.Write("\t\t\t\t\t\t\t\t<img src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
    this.WriteLine("\" />");
    this.Write("\t\t\t\t\t\t\t\t<div class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(ratingclass));
    this.WriteLine("\">");
    this.Write("\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("\\images/rating");
    this.Write(this.ToStringHelper.ToStringWithCulture(downsizedRating));
    this.WriteLine(".png\"/>");
    this.Write("\t\t\t\t\t\t\t\t\t<span class=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(favouriteclass));
    this.WriteLine("\"></span>");
    this.WriteLine("\t\t\t\t\t\t\t\t</div>");
    this.WriteLine("\t\t\t\t\t\t\t</a>");
    this.Write("\t\t\t\t\t\t\t");
    if (writeArtist)
    {
    this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
    }
    else
    {
    this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t\t\t\t\t\t\t");
    }
    this.WriteLine("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">");
    this.Write("\t\t\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(AlbumName));
    this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
    this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
    this.Write("\')\">");
    this.Write(this.HtmlText(AlbumName));
    this.WriteLine("</a>");
    this.WriteLine("\t\t\t\t\t\t\t\t</p>");
    this.Write("\t\t\t\t\t\t\t\t");
    if (writeArtist)
    {
    this.WriteLine("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">");
    this.Write("\t\t\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(AlbumArtist));
    this.Write("\" href=\"#\" id=\"");
    this.Write(this.HtmlText(AlbumArtist));
    this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id);" +
            " return false;\">");
    this.Write(this.HtmlText(AlbumArtist));
    this.WriteLine("</a>");
    this.WriteLine("\t\t\t\t\t\t\t\t</p>");
    this.Write("\t\t\t\t\t\t\t\t");
    }
    this.WriteLine(" ");
    this.Write("\t\t\t\t\t\t\t\t");
    if (ReleaseYear > 0)
    {
    this.WriteLine("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">");
    this.Write("\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ShowYear(\'");
    this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
    this.Write("\'); \">");
    this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
    this.WriteLine("</a>");
    this.WriteLine("\t\t\t\t\t\t\t\t</p>");
    this.Write("\t\t\t\t\t\t\t\t");
    }
    else
    {
    this.WriteLine("\t\t\t\t\t\t\t\t<p>&nbsp;</p>");
    this.Write("\t\t\t\t\t\t\t\t");
    }
    this.WriteLine("\t\t\t\t\t\t\t</div>");
    this.WriteLine("");
    this.Write("\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
    this.WriteLine("\"></div>\t\t\t\t\t\t\t\t");
    this.WriteLine("\t\t\t\t\t\t</div>");
    this.WriteLine("\t\t\t\t\t</li>");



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

protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item)
{
    this.WriteLine("\t\t\t\t\t<li class=\"span2\"> ");
    this.WriteLine("\t\t\t\t\t\t<div class=\"thumbnail\">");
    this.Write("\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(item.AlbumName));
    this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
    this.Write(this.ScriptText(item.id));
    this.WriteLine("\'); \">");
    this.Write("\t\t\t\t\t\t\t\t<img alt=\"");
    this.Write(this.HtmlText(item.AlbumName));
    this.Write("\" src=\"");
    this.Write(this.HtmlText(item.PictureFilename));
    this.WriteLine("\" />");
    this.WriteLine("\t\t\t\t\t\t\t</a>");
    this.WriteLine("\t\t\t\t\t\t\t<p class=\"text-ellipsis\">");
    this.Write("\t\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(item.AlbumName));
    this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
    this.Write(this.ScriptText(item.id));
    this.Write("\'); \">");
    this.Write(this.HtmlText(item.AlbumName));
    this.WriteLine("</a><br/>");
    this.Write("\t\t\t\t\t\t\t\t");
    this.Write(this.HtmlText(item.Year));
    this.WriteLine("<br/>");
    this.Write("\t\t\t\t\t\t\t\t");
    this.Write(this.HtmlText(item.TotalTracks));
    this.WriteLine(" tracks<br/>");
    this.WriteLine("\t\t\t\t\t\t\t</p>");
    this.WriteLine("\t\t\t\t\t\t</div>");
    this.WriteLine("\t\t\t\t\t</li>");
    this.WriteLine("");
}

protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item)
{

    string textItems = GeneralHelper.GetTranslatedString(316);
    this.WriteLine("\t\t\t\t\t<li class=\"span2\"> ");
    this.WriteLine("\t\t\t\t\t\t<div class=\"thumbnail\">");
    this.Write("\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(item.PublisherName));
    this.Write("\" href=\"#\" id=\"");
    this.Write(this.HtmlText(item.PublisherID));
    this.WriteLine("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
    this.Write("\t\t\t\t\t\t\t\t<img alt=\"");
    this.Write(this.HtmlText(item.PublisherName));
    this.Write("\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
    this.WriteLine("\"/>");
    this.WriteLine("\t\t\t\t\t\t\t</a>");
    this.WriteLine("\t\t\t\t\t\t\t<p class=\"text-ellipsis\">");
    this.Write("\t\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlText(item.PublisherName));
    this.Write("\" href=\"#\" id=\"");
    this.Write(this.HtmlText(item.PublisherID));
    this.Write("\" onclick=\"window.external.ShowLabel(this.id); return fals" +
            "e;\">");
    this.Write(this.HtmlText(item.PublisherName));
    this.WriteLine("</a><br/>");
    this.Write("\t\t\t\t\t\t\t\t");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
    this.Write(" ");
    this.WriteLine(this.ToStringHelper.ToStringWithCulture(textItems));
    this.WriteLine("\t\t\t\t\t\t\t</p>");
    this.Write("\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
    this.Write(this.HtmlText(item.PublisherName));
    this.WriteLine("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t");
    this.WriteLine("\t\t\t\t\t\t</div>");
    this.WriteLine("\t\t\t\t\t</li>");
    this.WriteLine("");
}

protected void TestMethodFluid()
{
this.Write("\t<h2>test</h2>\r\n");
}



protected void WriteArtistDetailTableHead(string tplPath)
{
      string textTitle = GeneralHelper.GetTranslatedString(17);
      string textItems = GeneralHelper.GetTranslatedString(205);
      string textFormed = GeneralHelper.GetTranslatedString(144);
      string textDisbanded = GeneralHelper.GetTranslatedString(145);

this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t" +
        "\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width:" +
        " auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width" +
        ": 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wid" +
        "th: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t" +
        "\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t" +
        "\t<th>");

Write(ToStringHelper.ToStringWithCulture(textTitle));

this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

Write(ToStringHelper.ToStringWithCulture(textItems));

this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

Write(ToStringHelper.ToStringWithCulture(textFormed));

this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

Write(ToStringHelper.ToStringWithCulture(textDisbanded));

this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");

Write(ToStringHelper.ToStringWithCulture(tplPath));

this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><i" +
        "mg class=\"icon\" src=\"");

Write(ToStringHelper.ToStringWithCulture(tplPath));

this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t" +
        "\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}

protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
{
      string textTitle = GeneralHelper.GetTranslatedString(17);
      string textItems = GeneralHelper.GetTranslatedString(205);
      string textFormed = GeneralHelper.GetTranslatedString(144);
      string textDisbanded = GeneralHelper.GetTranslatedString(145);
      


this.Write("\r\n");
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;" +
                    "\">  \r\n");
            this.Write("\t\t\t\t\t\t\t\t<colgroup>\r\n");
            this.Write("\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n");
            this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n");
            this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n");
            this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n");
            this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n");
            this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n");
            this.Write("\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n");
            this.Write("\t\t\t\t\t\t\t\t</colgroup>\r\n");
            this.Write("\t\t\t\t\t\t\t\t<thead>\r\n");
            this.Write("\t\t\t\t\t\t\t\t<tr>\r\n");
            this.Write("\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n");
            this.Write("\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByN" +
                    "ame(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(textTitle));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
            this.Write("</a></th> \r\n");
            this.Write("\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Search" +
                    "ArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);" +
                    "\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(textItems));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
            this.Write("</a></th>\r\n");
            this.Write("\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Search" +
                    "ArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);" +
                    "\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(textFormed));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
            this.Write("</a></th>\r\n");
            this.Write("\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Search" +
                    "ArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', " +
                    "0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(textDisbanded));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
            this.Write("</a></th>\r\n");
            this.Write("\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n");
            this.Write("\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n");
            this.Write("\t\t\t\t\t\t\t\t</tr>  \r\n");
            this.Write("\t\t\t\t\t\t\t\t</thead>\r\n");
            this.Write("\t\t\t\t\t\t\t\t<tbody>\r\n");



}

protected void WriteArtistDetailTableHeadNoFav(string tplPath)
{
      string textTitle = GeneralHelper.GetTranslatedString(17);
      string textItems = GeneralHelper.GetTranslatedString(205);
      string textFormed = GeneralHelper.GetTranslatedString(144);
      string textDisbanded = GeneralHelper.GetTranslatedString(145);
      
      
this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t" +
        "\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col styl" +
        "e=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col styl" +
        "e=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"w" +
        "idth: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");

Write(ToStringHelper.ToStringWithCulture(textTitle));

this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

Write(ToStringHelper.ToStringWithCulture(textItems));

this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

Write(ToStringHelper.ToStringWithCulture(textFormed));

this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

Write(ToStringHelper.ToStringWithCulture(textDisbanded));

this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");

Write(ToStringHelper.ToStringWithCulture(tplPath));

this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><i" +
        "mg class=\"icon\" src=\"");

Write(ToStringHelper.ToStringWithCulture(tplPath));

this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t" +
        "\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}

protected void WriteAlbumDetailTableHead(string tplPath)
{
     string textAlbum = GeneralHelper.GetTranslatedString(5);
     string textArtist = GeneralHelper.GetTranslatedString(6);
     string textReleaseType = GeneralHelper.GetTranslatedString(97);
     string textItems = GeneralHelper.GetTranslatedString(205);
     string textYear = GeneralHelper.GetTranslatedString(284);
     string textRating = GeneralHelper.GetTranslatedString(91);


Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t" +
        "\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wi" +
        "dth: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wi" +
        "dth: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wi" +
        "dth: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t" +
        "\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<" +
        "th>");

Write(ToStringHelper.ToStringWithCulture(textAlbum));

this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");

Write(ToStringHelper.ToStringWithCulture(textArtist));

this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

Write(ToStringHelper.ToStringWithCulture(textReleaseType));

this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

Write(ToStringHelper.ToStringWithCulture(textItems));

this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

Write(ToStringHelper.ToStringWithCulture(textYear));

this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

Write(ToStringHelper.ToStringWithCulture(textRating));

this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}

protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
{
     string textAlbum = GeneralHelper.GetTranslatedString(5);
     string textArtist = GeneralHelper.GetTranslatedString(6);
     string textReleaseType = GeneralHelper.GetTranslatedString(97);
     string textItems = GeneralHelper.GetTranslatedString(205);
     string textYear = GeneralHelper.GetTranslatedString(284);
     string textRating = GeneralHelper.GetTranslatedString(91);


this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;" +
        "\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t" +
        "\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t" +
        "\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t" +
        "\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t" +
        "\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r" +
        "\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIB" +
        "Ajax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

Write(ToStringHelper.ToStringWithCulture(textAlbum));

Write(ToStringHelper.ToStringWithCulture(sortName));

this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_" +
        "SortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

Write(ToStringHelper.ToStringWithCulture(textArtist));

Write(ToStringHelper.ToStringWithCulture(sortArtist));

this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_Sort" +
        "ByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

Write(ToStringHelper.ToStringWithCulture(textReleaseType));

Write(ToStringHelper.ToStringWithCulture(sortReleaseType));

this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Search" +
        "AlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

Write(ToStringHelper.ToStringWithCulture(textItems));

Write(ToStringHelper.ToStringWithCulture(sortItems));

this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Se" +
        "archAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\"" +
        ">");

Write(ToStringHelper.ToStringWithCulture(textYear));

Write(ToStringHelper.ToStringWithCulture(sortYear));

this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_Sort" +
        "ByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

Write(ToStringHelper.ToStringWithCulture(textRating));

Write(ToStringHelper.ToStringWithCulture(sortRating));

this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}

protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
{
     string textAlbum = GeneralHelper.GetTranslatedString(5);
     string textArtist = GeneralHelper.GetTranslatedString(6);
     string textReleaseType = GeneralHelper.GetTranslatedString(97);
     string textItems = GeneralHelper.GetTranslatedString(205);
     string textYear = GeneralHelper.GetTranslatedString(284);
     string textRating = GeneralHelper.GetTranslatedString(91);


this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
        "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t" +
        "\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t" +
        "\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t" +
        "\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t" +
        "\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");

Write(ToStringHelper.ToStringWithCulture(textAlbum));

this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");

Write(ToStringHelper.ToStringWithCulture(textArtist));

this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

Write(ToStringHelper.ToStringWithCulture(textReleaseType));

this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

Write(ToStringHelper.ToStringWithCulture(textItems));

this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

Write(ToStringHelper.ToStringWithCulture(textYear));

this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

Write(ToStringHelper.ToStringWithCulture(textRating));

this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}

protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
{
string favString = GeneralHelper.GetReleaseTypeText(releaseType);
string yearString = GeneralHelper.GetYearLink (releaseYear);


string favouriteString = "&nbsp;";
if (isFavourite)
    favouriteString = "<div class=\"favourite\"></div>";


this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
this.Write(this.ToStringHelper.ToStringWithCulture(favouriteString));
this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAl" +
        "bumLink(\'");
this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
this.Write("\')\">");
this.Write(this.HtmlText(albumName));
this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
this.Write(this.HtmlText(albumArtist));
this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return f" +
        "alse;\">");
this.Write(this.HtmlText(albumArtist));
this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(favString));
this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(yearString));
this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\"" +
        " alt=\"\" src=\"");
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
string favString = GeneralHelper.GetReleaseTypeText(releaseType);
string yearString = GeneralHelper.GetYearLink (releaseYear);

        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.ex" +
                "ternal.ShowAlbumLink(\'");

this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
this.Write("\')\">");
this.Write(this.HtmlText(albumName));
this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
this.Write(this.HtmlText(albumArtist));
this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return f" +
        "alse;\">");
this.Write(this.HtmlText(albumArtist));
this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(favString));
this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(yearString));
this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\"" +
        " alt=\"\" src=\"");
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
string formedString = GeneralHelper.GetYearLink(formed);
string disbandedString = GeneralHelper.GetYearLink (disbanded);



    string favouriteString = "&nbsp;";
    if (isFavourite)
        favouriteString = "<div class=\"favourite\"></div>";
    
        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(favouriteString));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
        this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
        this.Write("\');\">");
        this.Write(this.HtmlText(artistName));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
        this.Write(this.HtmlText(country));
        this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">" +
                "");
        this.Write(this.HtmlText(country));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "i" +
                "mages/picture.gif", 16, 16)));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "" +
                "images/bio.gif", 16, 16)));
        this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

}

protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item)
{
    this.WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
string formedString = GeneralHelper.GetYearLink(formed);
string disbandedString = GeneralHelper.GetYearLink (disbanded);


    string favouriteString = "&nbsp;";
    if (isFavourite)
        favouriteString = "<div class=\"favourite\"></div>";
    
        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(favouriteString));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
        this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
        this.Write("\');\">");
        this.Write(this.HtmlText(artistName));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "i" +
                "mages/picture.gif", 16, 16)));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "" +
                "images/bio.gif", 16, 16)));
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
string formedString = GeneralHelper.GetYearLink(formed);
string disbandedString = GeneralHelper.GetYearLink (disbanded);


        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.exter" +
                "nal.ShowArtist(\'id_");

this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
this.Write("\');\">");
this.Write(this.HtmlText(artistName));
this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "image" +
        "s/picture.gif", 16, 16)));
this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "imag" +
        "es/bio.gif", 16, 16)));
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

    private List<TopArtistHelper> _Artists3MonthField;
    
    /// <summary>
    /// Access the Artists3Month parameter of the template.
    /// </summary>
    private List<TopArtistHelper> Artists3Month
    {
        get
        {
            return this._Artists3MonthField;
        }
    }
    private List<TopArtistHelper> _ArtistsYearField;
    
    /// <summary>
    /// Access the ArtistsYear parameter of the template.
    /// </summary>
    private List<TopArtistHelper> ArtistsYear
    {
        get
        {
            return this._ArtistsYearField;
        }
    }
    private List<TopArtistHelper> _ArtistsNeverPlayedField;
    
    /// <summary>
    /// Access the ArtistsNeverPlayed parameter of the template.
    /// </summary>
    private List<TopArtistHelper> ArtistsNeverPlayed
    {
        get
        {
            return this._ArtistsNeverPlayedField;
        }
    }
    private int _ActiveTrackField;
    
    /// <summary>
    /// Access the ActiveTrack parameter of the template.
    /// </summary>
    private int ActiveTrack
    {
        get
        {
            return this._ActiveTrackField;
        }
    }
    private List<ArtistPagingItem> _ArtistListField;
    
    /// <summary>
    /// Access the ArtistList parameter of the template.
    /// </summary>
    private List<ArtistPagingItem> ArtistList
    {
        get
        {
            return this._ArtistListField;
        }
    }
    private bool _AlbumArtistModeField;
    
    /// <summary>
    /// Access the AlbumArtistMode parameter of the template.
    /// </summary>
    private bool AlbumArtistMode
    {
        get
        {
            return this._AlbumArtistModeField;
        }
    }
    private string _ActiveTabField;
    
    /// <summary>
    /// Access the ActiveTab parameter of the template.
    /// </summary>
    private string ActiveTab
    {
        get
        {
            return this._ActiveTabField;
        }
    }

    public virtual void Initialize()
    {
        if ((this.Errors.HasErrors == false))
        {
            bool Artists3MonthValueAcquired = false;
            if (this.Session.ContainsKey("Artists3Month"))
            {
                if ((typeof(List<TopArtistHelper>).IsAssignableFrom(this.Session["Artists3Month"].GetType()) == false))
                {
                    this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>" +
                            "\' of the parameter \'Artists3Month\' did not match the type of the data passed " +
                            "to the template.");
                }
                else
                {
                    this._Artists3MonthField = ((List<TopArtistHelper>)(this.Session["Artists3Month"]));
                    Artists3MonthValueAcquired = true;
                }
            }
            if ((Artists3MonthValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Artists3Month");
                if ((data != null))
                {
                    if ((typeof(List<TopArtistHelper>).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>" +
                                "\' of the parameter \'Artists3Month\' did not match the type of the data passed " +
                                "to the template.");
                    }
                    else
                    {
                        this._Artists3MonthField = ((List<TopArtistHelper>)(data));
                    }
                }
            }
            bool ArtistsYearValueAcquired = false;
            if (this.Session.ContainsKey("ArtistsYear"))
            {
                if ((typeof(List<TopArtistHelper>).IsAssignableFrom(this.Session["ArtistsYear"].GetType()) == false))
                {
                    this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>" +
                            "\' of the parameter \'ArtistsYear\' did not match the type of the data passed to t" +
                            "he template.");
                }
                else
                {
                    this._ArtistsYearField = ((List<TopArtistHelper>)(this.Session["ArtistsYear"]));
                    ArtistsYearValueAcquired = true;
                }
            }
            if ((ArtistsYearValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ArtistsYear");
                if ((data != null))
                {
                    if ((typeof(List<TopArtistHelper>).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>" +
                                "\' of the parameter \'ArtistsYear\' did not match the type of the data passed to t" +
                                "he template.");
                    }
                    else
                    {
                        this._ArtistsYearField = ((List<TopArtistHelper>)(data));
                    }
                }
            }
            bool ArtistsNeverPlayedValueAcquired = false;
            if (this.Session.ContainsKey("ArtistsNeverPlayed"))
            {
                if ((typeof(List<TopArtistHelper>).IsAssignableFrom(this.Session["ArtistsNeverPlayed"].GetType()) == false))
                {
                    this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>" +
                            "\' of the parameter \'ArtistsNeverPlayed\' did not match the type of the data pass" +
                            "ed to the template.");
                }
                else
                {
                    this._ArtistsNeverPlayedField = ((List<TopArtistHelper>)(this.Session["ArtistsNeverPlayed"]));
                    ArtistsNeverPlayedValueAcquired = true;
                }
            }
            if ((ArtistsNeverPlayedValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ArtistsNeverPlayed");
                if ((data != null))
                {
                    if ((typeof(List<TopArtistHelper>).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>" +
                                "\' of the parameter \'ArtistsNeverPlayed\' did not match the type of the data pass" +
                                "ed to the template.");
                    }
                    else
                    {
                        this._ArtistsNeverPlayedField = ((List<TopArtistHelper>)(data));
                    }
                }
            }
            bool ActiveTrackValueAcquired = false;
            if (this.Session.ContainsKey("ActiveTrack"))
            {
                if ((typeof(int).IsAssignableFrom(this.Session["ActiveTrack"].GetType()) == false))
                {
                    this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type " +
                            "of the data passed to the template.");
                }
                else
                {
                    this._ActiveTrackField = ((int)(this.Session["ActiveTrack"]));
                    ActiveTrackValueAcquired = true;
                }
            }
            if ((ActiveTrackValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ActiveTrack");
                if ((data != null))
                {
                    if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type " +
                                "of the data passed to the template.");
                    }
                    else
                    {
                        this._ActiveTrackField = ((int)(data));
                    }
                }
            }
            bool ArtistListValueAcquired = false;
            if (this.Session.ContainsKey("ArtistList"))
            {
                if ((typeof(List<ArtistPagingItem>).IsAssignableFrom(this.Session["ArtistList"].GetType()) == false))
                {
                    this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistPa" +
                            "gingItem>\' of the parameter \'ArtistList\' did not match the type of the data passe" +
                            "d to the template.");
                }
                else
                {
                    this._ArtistListField = ((List<ArtistPagingItem>)(this.Session["ArtistList"]));
                    ArtistListValueAcquired = true;
                }
            }
            if ((ArtistListValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ArtistList");
                if ((data != null))
                {
                    if ((typeof(List<ArtistPagingItem>).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistPa" +
                                "gingItem>\' of the parameter \'ArtistList\' did not match the type of the data passe" +
                                "d to the template.");
                    }
                    else
                    {
                        this._ArtistListField = ((List<ArtistPagingItem>)(data));
                    }
                }
            }
            bool AlbumArtistModeValueAcquired = false;
            if (this.Session.ContainsKey("AlbumArtistMode"))
            {
                if ((typeof(bool).IsAssignableFrom(this.Session["AlbumArtistMode"].GetType()) == false))
                {
                    this.Error("The type \'System.Boolean\' of the parameter \'AlbumArtistMode\' did not match the " +
                            "type of the data passed to the template.");
                }
                else
                {
                    this._AlbumArtistModeField = ((bool)(this.Session["AlbumArtistMode"]));
                    AlbumArtistModeValueAcquired = true;
                }
            }
            if ((AlbumArtistModeValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("AlbumArtistMode");
                if ((data != null))
                {
                    if ((typeof(bool).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Boolean\' of the parameter \'AlbumArtistMode\' did not match the " +
                                "type of the data passed to the template.");
                    }
                    else
                    {
                        this._AlbumArtistModeField = ((bool)(data));
                    }
                }
            }
            bool ActiveTabValueAcquired = false;
            if (this.Session.ContainsKey("ActiveTab"))
            {
                if ((typeof(string).IsAssignableFrom(this.Session["ActiveTab"].GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'ActiveTab\' did not match the type o" +
                            "f the data passed to the template.");
                }
                else
                {
                    this._ActiveTabField = ((string)(this.Session["ActiveTab"]));
                    ActiveTabValueAcquired = true;
                }
            }
            if ((ActiveTabValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ActiveTab");
                if ((data != null))
                {
                    if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'ActiveTab\' did not match the type o" +
                                "f the data passed to the template.");
                    }
                    else
                    {
                        this._ActiveTabField = ((string)(data));
                    }
                }
            }
        }
    }
    }
}
