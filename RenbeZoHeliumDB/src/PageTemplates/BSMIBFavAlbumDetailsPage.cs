namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Runtime.Remoting.Messaging;
    using Imploded.APIs.APIBase.Audio;
    using RenbeZo.Helium.DB.Data;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBFavAlbumDetailsPage : BSMIBFavAlbumDetailsPageBase
    {
#line hidden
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
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n\r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n\r\n");

 string path = GeneralHelper.TemplatePath; 

 PageHeadEx(GeneralHelper.TemplatePath, "fullwidth", "Favourite Album Page"); 
            this.Write("<div id=\"ctxNonClickable\"></div>\t \r\n");
 WriteGeneralAlbumContextMenu(); 
 WriteNavigation(); 
            this.Write(@"    <div class=""main"">
		<div class=""container-fluid"">	

			<div class=""row-fluid"" style=""height: 22px;"">
				<ul class=""span12 breadcrumb"">
					<li><a href=""#"" onclick=""window.external.GoHome(); return false;""><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(220) ));
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=" +
                    "\"window.external.ShowFavouriteRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(339) ));
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\r\n\t\t\t\t\t");
 if (Filter == "") { 
            this.Write("\t\t\t\t\t<li class=\"active\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(270) ));
            this.Write("</li>\r\n\t\t\t\t\t");
 } else { 
            this.Write("\t\t\t\t\t<li><a href=\"JavaScript: window.external.FavAlbumList_FilterByChar(\'\')" +
                    "; window.external.ShowFavAlbumsEx(0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(270) ));
            this.Write("</a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( Filter ));
            this.Write("</li>\r\n\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t</ul>\t\t\t\r\n\t\t\t\t<div class=\"orderby\">\r\n\t\t\t\t\t");

						string filterActive = "";
						if (FilterActive)
						{
							filterActive = "filteractive";
						}

            this.Write("\t\t\t\t\t<a class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( filterActive ));
            this.Write("\" href=\"#\" id=\"filterbtn\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(352) ));
            this.Write("</a>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n\r\n\t\t\t<div class=\"row-fluid\" id=\"filter" +
                    "wrapper\" style=\"height: 200px; display: none;\">\r\n\t\t\t\t<div class=\"span12\">\r\n\t\t\t\t" +
                    "\t<div class=\"filterblock span12\" style=\"width: 252px; padding: 15px; margin-top: " +
                    "-61px; float: right;\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t<div class=\"letterfilter\"" +
                    " style=\"float: left; display: inline; width: 220px;\">\r\n\t\t\t\t\t\t\t<h2>Letter</h2>\r\n\t" +
                    "\t\t\t\t\t\t<ul>\r\n\t\t\t\t\t\t\t\t");

								string letterClass = "";
								
								if (Filter == "")
								{
									letterClass = " class=\"span2 active\"";
								}
								else
								{
									letterClass = " class=\"span2\"";
								}

            this.Write("\t\t\t\t\t\t\t\t<li");
            this.Write(this.ToStringHelper.ToStringWithCulture( letterClass ));
            this.Write("><a href=\"JavaScript: window.external.FavAlbumList_FilterByChar(\'\'); window.ext" +
                    "ernal.ShowFavAlbumsEx(0);\">*</a></li>\r\n\t\t\t\t\t\t\t\t");
 foreach (string letter in Letters) {

								letterClass = "";
								
								if (letter == Filter)
								{
									letterClass = " class=\"span2 active\"";
								}
								else
								{
									letterClass = " class=\"span2\"";
								}

            this.Write("\t\t\t\t\t\t\t\t<li");
            this.Write(this.ToStringHelper.ToStringWithCulture( letterClass ));
            this.Write("><a href=\"JavaScript: window.external.FavAlbumList_FilterByChar(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture( letter ));
            this.Write("\'); window.external.ShowFavAlbumsEx(0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( letter ));
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n" +
                    "\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t<div id=\"tabbed-content-ex\" class=\"span12\" sty" +
                    "le=\"position: relative; top: -40px;\">\r\n\r\n\t\t\t\t\t<h2>");
 WriteLine(GeneralHelper.GetPageString(ListCount, PageCount)); 
            this.Write("</h2>\r\n\t\t\t\t\t<div class=\"row-fluid\"> \r\n\t\t\t\t\t\t<table  width=\"100%\" class=\"tra" +
                    "cklist\">  \r\n\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t" +
                    "<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t<col style=" +
                    "\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t<col class=\"rating" +
                    "\"/>\r\n\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<th><a hre" +
                    "f=\"JavaScript: window.external.FavAlbList_SortByName(0); window.external.ShowFavAlb" +
                    "umsEx(\'0\');\">");
 GetTranslatedString(5); 
            this.Write(this.ToStringHelper.ToStringWithCulture( SortName ));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.FavAlbList_SortBy" +
                    "Artist(0); window.external.ShowFavAlbumsEx(\'0\');\">");
 GetTranslatedString(6); 
            this.Write(this.ToStringHelper.ToStringWithCulture( SortArtist ));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.FavAlbList_SortByRelTy" +
                    "pe(0); window.external.ShowFavAlbumsEx(\'0\');\">");
 GetTranslatedString(97); 
            this.Write(this.ToStringHelper.ToStringWithCulture( SortReleaseType ));
            this.Write("</th>\r\n\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.FavAlb" +
                    "List_SortByItems(0); window.external.ShowFavAlbumsEx(\'0\');\">");
 GetTranslatedString(205); 
            this.Write(this.ToStringHelper.ToStringWithCulture( SortItems ));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.FavAl" +
                    "bList_SortByYear(0); window.external.ShowFavAlbumsEx(\'0\');\">");
 GetTranslatedString(284); 
            this.Write(this.ToStringHelper.ToStringWithCulture( SortYear ));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.FavAlbList_SortByRa" +
                    "ting(0); window.external.ShowFavAlbumsEx(\'0\');\">");
 GetTranslatedString(91); 
            this.Write(this.ToStringHelper.ToStringWithCulture( SortRating ));
            this.Write("</a></th>\r\n\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t<tbody>\r\n\t\t\t\t\t\t");
 foreach (FavouriteAlbumListPagingHelper item in AlbumList) { 
 WriteAlbumDetailItemNoFavPl(path, item); 
 } 
            this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t</div>\r\n\r\n    \t\t\t\t");
 WriteLine(GeneralHelper.PagingStringEx(CurrentPage, PageCount, ListCount, PageSize, AjaxVerb, string.Empty)); 
            this.Write("\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t</div>\r\n");
 PageFooter(); 
            return this.GenerationEnvironment.ToString();
        }
        
        #line 137 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"
 protected void GetTranslatedString(int index)
{ 
        
        #line default
        #line hidden
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(index) ));
            
        #line 137 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"
 
}

        
        #line default
        #line hidden
        
        #line 198 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void PageHeadEx(string tplPath, string bodyID, string pageName)
{
	string body;
	
	if (bodyID == string.Empty)
	{
		body = "<body>";
	} 
	else 
	{
		body = string.Format("<body id=\"{0}\">", bodyID);
	}

        
        #line default
        #line hidden
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"te" +
                    "xt/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture( pageName ));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath.Replace("\\", "|") ));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n" +
                    "\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript" +
                    "\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\"" +
                    " src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</hea" +
                    "d> \r\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture( body ));
            this.Write("\r\n");

}

        
        #line default
        #line hidden
        
        #line 213 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
{
	string body;
	
	if (bodyID == string.Empty)
	{
		body = "<body>";
	} 
	else 
	{
		body = string.Format("<body id=\"{0}\">", bodyID);
	}

        
        #line default
        #line hidden
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"te" +
                    "xt/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture( pageName ));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath.Replace("\\", "|") ));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n" +
                    "\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript" +
                    "\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\"" +
                    " src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link hr" +
                    "ef=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n" +
                    "\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture( body ));
            this.Write("\r\n");

}

        
        #line default
        #line hidden
        
        #line 230 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
{
	string body;
	
	if (bodyID == string.Empty)
	{
		body = "<body class=\"no-min-width\">";
	}
	else 
	{
		body = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
	}

        
        #line default
        #line hidden
            this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"" +
                    "text/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture( pageName ));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath.Replace("\\", "|") ));
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<scri" +
                    "pt language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScri" +
                    "pt\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t" +
                    "<script language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture( states ));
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
            this.Write(this.ToStringHelper.ToStringWithCulture( body ));
            this.Write("\r\n");

}

        
        #line default
        #line hidden
        
        #line 328 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void PageFooter()
{

        
        #line default
        #line hidden
            this.Write("</body>\r\n</html>\r\n");
            
            #line 337 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"
}

        
        #line default
        #line hidden
        
        #line 337 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
{
	string year = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
	
	if (track.Year <= 0)
	{
		year = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
	}
	
	string trackClass = "";
	if (activeTrackId == track.DetailID)
	{
		trackClass = "ActiveTrackRow";
	}

        
        #line default
        #line hidden
            this.Write(" \r\n\t<tr id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( track.DetailID ));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( trackClass ));
            this.Write("\">   \r\n\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture( track.CurrentTrack ));
            this.Write("</td>\r\n\t");
 if (showFavourite) { 
            this.Write("\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( track.FavouriteString ));
            this.Write("</td>\r\n\t");
 } 
            this.Write("\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture( artString ));
            this.Write("</td>\r\n\t<td><a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(track.TitleString) ));
            this.Write("\" href=\"did_");
            this.Write(this.ToStringHelper.ToStringWithCulture( track.DetailID ));
            this.Write("\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( track.DetailID ));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(track.TitleString) ));
            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  i" +
                    "d=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( track.DetailID ));
            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture( year ));
            this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("\\images\\rating");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.DownsizeRating(track.Rating) ));
            this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( track.SongLength ));
            this.Write("</td>\r\n\t</tr>\r\n");
}

        
        #line default
        #line hidden
        
        #line 383 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteGeneralContextMenu()
{

        
        #line default
        #line hidden
            this.Write(@"<div id=""ctxNonClickable""></div>	
<div id=""actionWindow"" class=""arrowbox_top"">
	<ul>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI.ActiveId); return false;"">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(235) ));
            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueu" +
                    "eNextByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(236) ));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueL" +
                    "astByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(237) ));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeA" +
                    "llMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(321) ));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(355) ));
            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");

}

        
        #line default
        #line hidden
        
        #line 393 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteGeneralPublisherContextMenu()
{

        
        #line default
        #line hidden
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrow" +
                    "box_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external" +
                    ".EditLabelProfile(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(2) ));
            this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");

}

        
        #line default
        #line hidden
        
        #line 400 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteGeneralAlbumContextMenu()
{

        
        #line default
        #line hidden
            this.Write(@"<div id=""actionWindowAlbum"" class=""arrowbox_top"">
	<ul>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;"">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(235) ));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueu" +
                    "eAlbumNext(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(236) ));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueu" +
                    "eAlbum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(237) ));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeA" +
                    "llMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(321) ));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); retu" +
                    "rn false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(319) ));
            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(355) ));
            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return fals" +
                    "e;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(239) ));
            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");

}

        
        #line default
        #line hidden
        
        #line 410 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteGeneralArtistContextMenu(bool includeDiscover)
{

        
        #line default
        #line hidden
            this.Write(@"<div id=""actionWindowArtist"" class=""arrowbox_top"">
	<ul>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;"">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(122) ));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(355) ));
            this.Write("</a></li>\t\t\r\n\t\t");
 if (includeDiscover) { 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus" +
                    "(); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(322) ));
            this.Write("</a></li>\r\n\t\t");
 } 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus()" +
                    "; window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(174) ));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return" +
                    " false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(319) ));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddU" +
                    "pdateArtistPicture(MIB.UI.ActiveId);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(219) ));
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");

}

        
        #line default
        #line hidden
        
        #line 437 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteGeneralAlbumPictureContextMenu(int albumId)
{

        
        #line default
        #line hidden
            this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a hr" +
                    "ef=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(319) ));
            this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpd" +
                    "ateAlbumPicture(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture( albumId ));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(219) ));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

}

        
        #line default
        #line hidden
        
        #line 444 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteGeneralArtistPictureContextMenu(int artistId)
{

        
        #line default
        #line hidden
            this.Write(@"<div id=""actionWindowArtistPicture"" class=""arrowbox_top"">
	<ul>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.DownloadArtistPictureByID(");
            this.Write(this.ToStringHelper.ToStringWithCulture( artistId ));
            this.Write("); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(319) ));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Ad" +
                    "dUpdateArtistPicture(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture( artistId ));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(219) ));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

}

        
        #line default
        #line hidden
        
        #line 457 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId)
{
	string trackClass = "";
	if (activeTrackId == track.DetailID)
	{
		trackClass = "ActiveTrackRow";
	}

        
        #line default
        #line hidden
            this.Write("\t<tr id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( track.DetailID ));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( trackClass ));
            this.Write("\">\r\n\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( track.FavouriteString ));
            this.Write("</td>\r\n\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture( artString ));
            this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(track.TitleString) ));
            this.Write("\" href=\"did_");
            this.Write(this.ToStringHelper.ToStringWithCulture( track.DetailID ));
            this.Write("\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( track.DetailID ));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(track.TitleString) ));
            this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" i" +
                    "d=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( track.DetailID ));
            this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( track.SongLength ));
            this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("\\images\\rating");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.DownsizeRating(track.Rating) ));
            this.Write(".png\"/></td>\r\n\t</tr>\r\n");

}

        
        #line default
        #line hidden
        
        #line 487 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteFavouriteIcon(bool isFavourite) 
{ 
	string icon = "&nbsp;";
	
	if (isFavourite)
	{
		icon = "<div class=\"favourite\"></div>";
	}

        
        #line default
        #line hidden
            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture( icon ));
            this.Write("\r\n");

}

        
        #line default
        #line hidden
        
        #line 497 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteReleaseType(int value)
{
	string text = GeneralHelper.GetReleaseTypeText(value); 

        
        #line default
        #line hidden
            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture( text ));
            this.Write("\r\n");
            
            #line 503 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"
 
}

        
        #line default
        #line hidden
        
        #line 503 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteNavigation()
{

        
        #line default
        #line hidden
            this.Write(@"    <div class=""sidebar"">
        <ul class=""nav nav-tabs nav-stacked left-side-menu"">
			<li><a href=""#"" onclick=""window.external.GoHome(); return false;""><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(220) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot();" +
                    " return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(204) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRo" +
                    "ot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(340) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(226) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview();" +
                    " return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(222) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(207) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(" +
                    "); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(341) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoo" +
                    "t(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(339) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoo" +
                    "t(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(206) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); " +
                    "return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(221) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); retur" +
                    "n false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(287) ));
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");

}

        
        #line default
        #line hidden
        
        #line 514 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount)
{

        
        #line default
        #line hidden
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-me" +
                    "nu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span" +
                    ">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(220) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot();" +
                    " return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(204) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRo" +
                    "ot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(340) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(226) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview();" +
                    " return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(222) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(207) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(" +
                    "); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(341) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoo" +
                    "t(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(339) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoo" +
                    "t(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(206) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); " +
                    "return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(221) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); retur" +
                    "n false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(287) ));
            this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
 if (PageCount > 0) { 
            this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t" +
                    "");

							string letterClass = "";
							
							if (Filter == "") 
							{
								letterClass = " class=\"span2 active\"";
							} 
							else 
							{
								letterClass = " class=\"span2\"";
							}

            this.Write("\t\t\t\t\t<li");
            this.Write(this.ToStringHelper.ToStringWithCulture( letterClass ));
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.external" +
                    ".ShowAlbumDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture( ReleaseTypeFilter ));
            this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
 foreach (string letter in Letters) {

								letterClass = "";
								
								if (letter == Filter) 
								{
									letterClass = " class=\"span2 active\"";
								} 
								else 
								{
									letterClass = " class=\"span2\"";
								}

            this.Write("\t\t\t\t\t<li");
            this.Write(this.ToStringHelper.ToStringWithCulture( letterClass ));
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture( letter ));
            this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture( ReleaseTypeFilter ));
            this.Write(");\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( letter ));
            this.Write("</a></li>\r\n\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
 } 
            this.Write("\r\n\t\t");
 if (ReleaseTypes != null) { 
            this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
 foreach (NameIDClass relType in ReleaseTypes) { string relClass = string.Empty;
						if (relType.ID == ReleaseTypeFilter)
						{
							relClass = "active";
						}
						

            this.Write("\t\t\t<li class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( relClass ));
            this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture( relType.ID ));
            this.Write(");\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(relType.Name) ));
            this.Write("</a></li>\r\n\t\t\t");
 } 
            this.Write("\t\t</ul>\r\n\t\t");
 } 
            this.Write("    </div>\r\n");

}

        
        #line default
        #line hidden
        
        #line 578 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount)
{

        
        #line default
        #line hidden
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-me" +
                    "nu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span" +
                    ">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(220) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot();" +
                    " return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(204) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRo" +
                    "ot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(340) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(226) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview();" +
                    " return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(222) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(207) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(" +
                    "); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(341) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoo" +
                    "t(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(339) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoo" +
                    "t(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(206) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); " +
                    "return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(221) ));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); retur" +
                    "n false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(287) ));
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");

}

        
        #line default
        #line hidden
        
        #line 586 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
{	
	int ratingValue = GeneralHelper.DownsizeRating(Rating);			
	string tcString = GeneralHelper.GetTranslatedString(191);
	
	string favClass = "favourite";
	if (!IsFavourite)
	{
		favClass = "favourite hidden";
	}
	
	string contClass = "ratingcontainer";
	if (!IsFavourite && ratingValue == 0)
	{
		contClass = " ratingcontainer-hidden";
	}

        
        #line default
        #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=" +
                    "\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(ArtistName) ));
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture( ArtistId ));
            this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( PictureFilename ));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( contClass ));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture( ratingValue ));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( favClass ));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"contentco" +
                    "ntainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a" +
                    " title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(ArtistName) ));
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture( ArtistId ));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(ArtistName) ));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture( TotalItems ));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture( tcString ));
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class" +
                    "=\"ArtistHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( ArtistId ));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}

        
        #line default
        #line hidden
        
        #line 638 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
{	
	int ratingValue = GeneralHelper.DownsizeRating(Rating);			
	string tcString = GeneralHelper.GetTranslatedString(191);
	
	string favClass = "favourite";
	if (!IsFavourite)
	{
		favClass = "favourite hidden";
	}
	
	string contClass = "ratingcontainer";
	if (!IsFavourite && ratingValue == 0)
	{
		contClass = " ratingcontainer-hidden";
	}

        
        #line default
        #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>" +
                    "\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( PictureFilename ));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( contClass ));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture( ratingValue ));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( favClass ));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"co" +
                    "ntentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t" +
                    "\t\t\t<span class=\"unavailable\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(ArtistName) ));
            this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture( TotalItems ));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture( tcString ));
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class" +
                    "=\"ArtistHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( ArtistId ));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}

        
        #line default
        #line hidden
        
        #line 688 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteArtistItemFluid(string tplPath, TopArtistHelper item)
{
	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
}

        
        #line default
        #line hidden
        
        #line 694 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteArtistFavItemFluid(string tplPath, FavouriteArtistListPagingHelper item)
{
	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
}

        
        #line default
        #line hidden
        
        #line 704 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteArtistPagingItemFluid(string tplPath, ArtistPagingItem item)
{
	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
}

        
        #line default
        #line hidden
        
        #line 715 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, DiscographyArtistItem item)
{

        
        #line default
        #line hidden
            this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a tit" +
                    "le=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(item.Artist) ));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture( item.MBID ));
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( item.PictureFilename ));
            this.Write("\" alt=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(item.Artist) ));
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a hre" +
                    "f=\"JavaScript: window.external.ViewOnlineArtist(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture( item.MBID ));
            this.Write("\'); \">");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(item.Artist) ));
            this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}

        
        #line default
        #line hidden
        
        #line 744 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId)
{
	int ratingValue = GeneralHelper.DownsizeRating(item.Rating);		
	string tcString = GeneralHelper.GetTranslatedString(191);
	
	string favClass = "favourite";
	if (!item.IsFavourite)
	{
		favClass = "favourite hidden";
	}
	
	string contClass = "ratingcontainer";
	if (!item.IsFavourite && ratingValue == 0)
	{
		contClass = " ratingcontainer-hidden";
	}

        
        #line default
        #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href=" +
                    "\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(item.Artist) ));
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(item.Artist) ));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(item.Artist) ));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( item.PictureFilename ));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( contClass ));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture( ratingValue ));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( favClass ));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"cont" +
                    "entcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=" +
                    "\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(item.Artist) ));
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(item.Artist) ));
            this.Write("\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(item.Artist) ));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(item.Artist) ));
            this.Write("\" onclick=\"MIB.UI.ShowTracks(");
            this.Write(this.ToStringHelper.ToStringWithCulture( i ));
            this.Write(", ");
            this.Write(this.ToStringHelper.ToStringWithCulture( divId ));
            this.Write(", this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( item.TotalItems ));
            this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHov" +
                    "erButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( item.ArtistID ));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}

        
        #line default
        #line hidden
        
        #line 799 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
{	
	string favClass = "favourite";
	if (!IsFavourite)
	{
		favClass = "favourite hidden";
	}
	
	int ratingValue = GeneralHelper.DownsizeRating(Rating);
	
	string contClass = "ratingcontainer";
	if (!IsFavourite && ratingValue == 0)
	{
		contClass = " ratingcontainer-hidden";
	}

        
        #line default
        #line hidden
            this.Write("\t\t\t\t\t<li class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( spanClass ));
            this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(AlbumName) ));
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture( AlbumId ));
            this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( PictureFilename ));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( contClass ));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture( ratingValue ));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( favClass ));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
 if (writeArtist) { 
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
 } else { 
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r" +
                    "\n\t\t\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(AlbumName) ));
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture( AlbumId ));
            this.Write("\')\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(AlbumName) ));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 if (writeArtist) { 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(AlbumArtist) ));
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(AlbumArtist) ));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(AlbumArtist) ));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } 
            this.Write(" \r\n\t\t\t\t\t\t\t\t");
 if (ReleaseYear > 0) { 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window" +
                    ".external.ShowYear(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture( ReleaseYear ));
            this.Write("\'); \">");
            this.Write(this.ToStringHelper.ToStringWithCulture( ReleaseYear ));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } else { 
            this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( AlbumId ));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

}

        
        #line default
        #line hidden
        
        #line 853 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteAlbumItemFluid(string tplPath, TopAlbumHelper item)
{
	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
}

        
        #line default
        #line hidden
        
        #line 860 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteAlbumRecentItemFluid(string tplPath, AlbumPagingItem item, string spanClass)
{
	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);
}

        
        #line default
        #line hidden
        
        #line 863 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteAlbumFavItemFluid(string tplPath, FavouriteAlbumListPagingHelper item)
{
	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
}

        
        #line default
        #line hidden
        
        #line 900 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteAlbumItemNoArtistFluid(string tplPath, TopAlbumHelper item)
{
	WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2");
}

        
        #line default
        #line hidden
        
        #line 905 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item)
{
	
	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);

}

        
        #line default
        #line hidden
        
        #line 917 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item)
{
	WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
}

        
        #line default
        #line hidden
        
        #line 926 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteOnlineAlbumFluid(string tplPath, ReleaseItem7Digital item)
{

        
        #line default
        #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a titl" +
                    "e=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(item.AlbumName) ));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture( item.id ));
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(item.AlbumName) ));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( item.PictureFilename ));
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a t" +
                    "itle=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(item.AlbumName) ));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture( item.id ));
            this.Write("\'); \">");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(item.AlbumName) ));
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture( item.Year ));
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture( item.TotalTracks ));
            this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");

}

        
        #line default
        #line hidden
        
        #line 949 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item)
{
	string al = GeneralHelper.GetTranslatedString(316);

        
        #line default
        #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=" +
                    "\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(item.PublisherName) ));
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( item.PublisherID ));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img al" +
                    "t=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(item.PublisherName) ));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( item.PictureFilename ));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a tit" +
                    "le=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(item.PublisherName) ));
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( item.PublisherID ));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(item.PublisherName) ));
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture( item.Count ));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture( al ));
            this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(item.PublisherName) ));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</l" +
                    "i>\r\n\r\n");

}

        
        #line default
        #line hidden
        
        #line 971 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void TestMethodFluid()
{

        
        #line default
        #line hidden
            this.Write("\t<h2>test</h2>\r\n");

}

        
        #line default
        #line hidden
        
        #line 989 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteArtistDetailTableHead(string tplPath)
{
	string name = GeneralHelper.GetTranslatedString(17);
	string count = GeneralHelper.GetTranslatedString(205);
	string formed = GeneralHelper.GetTranslatedString(144);
	string disbanded = GeneralHelper.GetTranslatedString(145);

	

        
        #line default
        #line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                    "\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col sty" +
                    "le=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col sty" +
                    "le=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col sty" +
                    "le=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>" +
                    "\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t" +
                    "\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture( name ));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( count ));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( formed ));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( disbanded ));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><" +
                    "img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t" +
                    "\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}

        
        #line default
        #line hidden
        
        #line 1012 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
{
	string name = GeneralHelper.GetTranslatedString(17);
	string count = GeneralHelper.GetTranslatedString(205);
	string formed = GeneralHelper.GetTranslatedString(144);
	string disbanded = GeneralHelper.GetTranslatedString(145);

        
        #line default
        #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                    "\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col sty" +
                    "le=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col sty" +
                    "le=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col sty" +
                    "le=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>" +
                    "\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t" +
                    "\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax." +
                    "GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( name ));
            this.Write(this.ToStringHelper.ToStringWithCulture( SortName ));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.S" +
                    "earchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);" +
                    "\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( count ));
            this.Write(this.ToStringHelper.ToStringWithCulture( SortCount ));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
                    "rchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">" +
                    "");
            this.Write(this.ToStringHelper.ToStringWithCulture( formed ));
            this.Write(this.ToStringHelper.ToStringWithCulture( SortFormed ));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Se" +
                    "archArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', " +
                    "0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( disbanded ));
            this.Write(this.ToStringHelper.ToStringWithCulture( SortDisbanded ));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><" +
                    "img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t" +
                    "\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}

        
        #line default
        #line hidden
        
        #line 1054 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteArtistDetailTableHeadNoFav(string tplPath)
{
	string name = GeneralHelper.GetTranslatedString(17);
	string count = GeneralHelper.GetTranslatedString(205);
	string formed = GeneralHelper.GetTranslatedString(144);
	string disbanded = GeneralHelper.GetTranslatedString(145);

        
        #line default
        #line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                    "\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<co" +
                    "l style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<co" +
                    "l style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<c" +
                    "ol style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<" +
                    "th>");
            this.Write(this.ToStringHelper.ToStringWithCulture( name ));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( count ));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( formed ));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( disbanded ));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><" +
                    "img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t" +
                    "\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}

        
        #line default
        #line hidden
        
        #line 1087 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteAlbumDetailTableHead(string tplPath)
{
	string name = GeneralHelper.GetTranslatedString(5);
	string artist = GeneralHelper.GetTranslatedString(6);
	string releasetype = GeneralHelper.GetTranslatedString(97);
	string items = GeneralHelper.GetTranslatedString(205);
	string year = GeneralHelper.GetTranslatedString(284);
	string rating = GeneralHelper.GetTranslatedString(91);

        
        #line default
        #line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                    "\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col sty" +
                    "le=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col sty" +
                    "le=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col sty" +
                    "le=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t" +
                    "\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture( name ));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture( artist ));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture( releasetype ));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( items ));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( year ));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture( rating ));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}

        
        #line default
        #line hidden
        
        #line 1114 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
{
	string name = GeneralHelper.GetTranslatedString(5);
	string artist = GeneralHelper.GetTranslatedString(6);
	string releasetype = GeneralHelper.GetTranslatedString(97);
	string items = GeneralHelper.GetTranslatedString(205);
	string year = GeneralHelper.GetTranslatedString(284);
	string rating = GeneralHelper.GetTranslatedString(91);

        
        #line default
        #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                    "\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col sty" +
                    "le=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col sty" +
                    "le=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col sty" +
                    "le=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t" +
                    "\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a hre" +
                    "f=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSear" +
                    "chEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( name ));
            this.Write(this.ToStringHelper.ToStringWithCulture( sortName ));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLis" +
                    "t_SortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( artist ));
            this.Write(this.ToStringHelper.ToStringWithCulture( sortArtist ));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLis" +
                    "t_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( releasetype ));
            this.Write(this.ToStringHelper.ToStringWithCulture( sortReleaseType ));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sear" +
                    "chAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( items ));
            this.Write(this.ToStringHelper.ToStringWithCulture( sortItems ));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.S" +
                    "earchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( year ));
            this.Write(this.ToStringHelper.ToStringWithCulture( sortYear ));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLis" +
                    "t_SortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( rating ));
            this.Write(this.ToStringHelper.ToStringWithCulture( sortRating ));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}

        
        #line default
        #line hidden
        
        #line 1160 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
{
	string name = GeneralHelper.GetTranslatedString(5);
	string artist = GeneralHelper.GetTranslatedString(6);
	string releasetype = GeneralHelper.GetTranslatedString(97);
	string items = GeneralHelper.GetTranslatedString(205);
	string year = GeneralHelper.GetTranslatedString(284);
	string rating = GeneralHelper.GetTranslatedString(91);

        
        #line default
        #line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" +
                    "\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<co" +
                    "l style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<c" +
                    "ol style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<c" +
                    "ol class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n" +
                    "\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture( name ));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture( artist ));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture( releasetype ));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( items ));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( year ));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture( rating ));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

}

        
        #line default
        #line hidden
        
        #line 1186 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
{
	string relType = GeneralHelper.GetReleaseTypeText(releaseType);
	string relYear = GeneralHelper.GetYearLink(releaseYear);
	string icon = "";
	
	if (isFavourite)
	{
		icon = "<div class=\"favourite\"></div>";
	}
	else
	{
		icon = "&nbsp;";
	}

        
        #line default
        #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( icon ));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlb" +
                    "umLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture( albumId ));
            this.Write("\')\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(albumName) ));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(albumArtist) ));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(albumArtist) ));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture( relType ));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( totalItems ));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( relYear ));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"" +
                    "\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.DownsizeRating(rating) ));
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");

}

        
        #line default
        #line hidden
        
        #line 1211 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteAlbumDetailItem(string tplPath, TopAlbumHelper item)
{
	WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
}

        
        #line default
        #line hidden
        
        #line 1214 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteAlbumDetailItemPg(string tplPath, AlbumPagingItem item)
{
	WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
}

        
        #line default
        #line hidden
        
        #line 1223 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating)
{
	string relType = GeneralHelper.GetReleaseTypeText(releaseType);
	string relYear = GeneralHelper.GetYearLink(releaseYear);

        
        #line default
        #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.S" +
                    "howAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture( albumId ));
            this.Write("\')\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(albumName) ));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(albumArtist) ));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(albumArtist) ));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture( relType ));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( totalItems ));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( relYear ));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"" +
                    "\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( tplPath ));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.DownsizeRating(rating) ));
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");

}

        
        #line default
        #line hidden
        
        #line 1242 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteAlbumDetailItemNoFav(string tplPath, TopAlbumHelper item)
{
	WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
}

        
        #line default
        #line hidden
        
        #line 1245 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteAlbumDetailItemNoFavPl(string tplPath, FavouriteAlbumListPagingHelper item)
{
	WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
}

        
        #line default
        #line hidden
        
        #line 1254 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
	string relForm = GeneralHelper.GetYearLink(formed);
	string relDisband = GeneralHelper.GetYearLink(disbanded);
	string icon = "&nbsp;";
	
	if (isFavourite)
	{
		icon = "<div class=\"favourite\"></div>";
	}

        
        #line default
        #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( icon ));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture( artistId ));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(artistName) ));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( totalItems ));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(country) ));
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(country) ));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( relForm ));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( relDisband ));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16) ));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16) ));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

}

        
        #line default
        #line hidden
        
        #line 1281 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item)
{
	WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

        
        #line default
        #line hidden
        
        #line 1293 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
	string relForm = GeneralHelper.GetYearLink(formed);
	string relDisband = GeneralHelper.GetYearLink(disbanded);
	string icon = "&nbsp;";
	
	if (isFavourite)
	{
		icon = "<div class=\"favourite\"></div>";
	}

        
        #line default
        #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( icon ));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture( artistId ));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(artistName) ));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( totalItems ));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( relForm ));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( relDisband ));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16) ));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16) ));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

}

        
        #line default
        #line hidden
        
        #line 1313 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteArtistDetailItemNoCountry(string tplPath, TopArtistHelper item)
{
	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

        
        #line default
        #line hidden
        
        #line 1316 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteArtistDetailItemNoCountryPg(string tplPath, ArtistPagingItem item)
{
	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

        
        #line default
        #line hidden
        
        #line 1328 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
	string relForm = GeneralHelper.GetYearLink(formed);
	string relDisband = GeneralHelper.GetYearLink(disbanded);

        
        #line default
        #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(" +
                    "\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture( artistId ));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( WebUtility.HtmlEncode(artistName) ));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( totalItems ));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( relForm ));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( relDisband ));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16) ));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16) ));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

}

        
        #line default
        #line hidden
        
        #line 1350 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteArtistDetailItemPgNoCountry(string tplPath, ArtistPagingItem item)
{
	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

        
        #line default
        #line hidden
        
        #line 1354 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteArtistDetailItemNoCountryFav(string tplPath, FavouriteArtistListPagingHelper item)
{
	WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

        
        #line default
        #line hidden
        
        #line 1357 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, TopArtistHelper item)
{
	WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

        
        #line default
        #line hidden
        
        #line 89 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

List<FavouriteAlbumListPagingHelper> AlbumList
{
    get { return this._AlbumListField; }
}
private List<FavouriteAlbumListPagingHelper> _AlbumListField;

        
        #line default
        #line hidden
        
        #line 90 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"
int CurrentPage
{
    get { return this._CurrentPageField; }
}
private int _CurrentPageField;

        
        #line default
        #line hidden
        
        #line 91 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"
int PageCount
{
    get { return this._PageCountField; }
}
private int _PageCountField;

        
        #line default
        #line hidden
        
        #line 92 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"
int ListCount
{
    get { return this._ListCountField; }
}
private int _ListCountField;

        
        #line default
        #line hidden
        
        #line 93 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"
int PageSize
{
    get { return this._PageSizeField; }
}
private int _PageSizeField;

        
        #line default
        #line hidden
        
        #line 94 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"
string AjaxVerb
{
    get { return this._AjaxVerbField; }
}
private string _AjaxVerbField;

        
        #line default
        #line hidden
        
        #line 95 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"

List<string> Letters
{
    get { return this._LettersField; }
}
private List<string> _LettersField;

        
        #line default
        #line hidden
        
        #line 96 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"
string Filter
{
    get { return this._FilterField; }
}
private string _FilterField;

        
        #line default
        #line hidden
        
        #line 97 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"
bool FilterActive
{
    get { return this._FilterActiveField; }
}
private bool _FilterActiveField;

        
        #line default
        #line hidden
        
        #line 98 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"
string SortName
{
    get { return this._SortNameField; }
}
private string _SortNameField;

        
        #line default
        #line hidden
        
        #line 99 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"
string SortArtist
{
    get { return this._SortArtistField; }
}
private string _SortArtistField;

        
        #line default
        #line hidden
        
        #line 100 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"
string SortReleaseType
{
    get { return this._SortReleaseTypeField; }
}
private string _SortReleaseTypeField;

        
        #line default
        #line hidden
        
        #line 101 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"
string SortItems
{
    get { return this._SortItemsField; }
}
private string _SortItemsField;

        
        #line default
        #line hidden
        
        #line 102 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"
string SortYear
{
    get { return this._SortYearField; }
}
private string _SortYearField;

        
        #line default
        #line hidden
        
        #line 103 "S:\Repo\Helium\Helium.DB\PageTemplates\BSMIBFavAlbumDetailsPage.tt"
string SortRating
{
    get { return this._SortRatingField; }
}
private string _SortRatingField;


        
        #line default
        #line hidden
        /// <summary>
        /// Initialize the template
        /// </summary>
        public virtual void Initialize()
        {
            if ((this.Errors.HasErrors == false))
            {
                bool AlbumListValueAcquired = false;
                if (this.Session.ContainsKey("AlbumList"))
                {
                    if ((typeof(System.Collections.Generic.List<FavouriteAlbumListPagingHelper>).IsAssignableFrom(this.Session["AlbumList"].GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper>\' of the para" +
                                "meter \'AlbumList\' did not match the type of the data passed to the template.");
                    }
                    else
                    {
                        this._AlbumListField = ((System.Collections.Generic.List<FavouriteAlbumListPagingHelper>)(this.Session["AlbumList"]));
                        AlbumListValueAcquired = true;
                    }
                }
                if ((AlbumListValueAcquired == false))
                {
                    object data = CallContext.LogicalGetData("AlbumList");
                    if ((data != null))
                    {
                        if ((typeof(System.Collections.Generic.List<FavouriteAlbumListPagingHelper>).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper>\' of the para" +
                                    "meter \'AlbumList\' did not match the type of the data passed to the template.");
                        }
                        else
                        {
                            this._AlbumListField = ((System.Collections.Generic.List<FavouriteAlbumListPagingHelper>)(data));
                        }
                    }
                }
                bool CurrentPageValueAcquired = false;
                if (this.Session.ContainsKey("CurrentPage"))
                {
                    if ((typeof(int).IsAssignableFrom(this.Session["CurrentPage"].GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'CurrentPage\' did not match the type of the da" +
                                "ta passed to the template.");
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
                            this.Error("The type \'System.Int32\' of the parameter \'CurrentPage\' did not match the type of the da" +
                                    "ta passed to the template.");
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
                        this.Error("The type \'System.Int32\' of the parameter \'PageCount\' did not match the type of the data " +
                                "passed to the template.");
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
                            this.Error("The type \'System.Int32\' of the parameter \'PageCount\' did not match the type of the data " +
                                    "passed to the template.");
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
                        this.Error("The type \'System.Int32\' of the parameter \'ListCount\' did not match the type of the data" +
                                " passed to the template.");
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
                            this.Error("The type \'System.Int32\' of the parameter \'ListCount\' did not match the type of the data" +
                                    " passed to the template.");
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
                        this.Error("The type \'System.Int32\' of the parameter \'PageSize\' did not match the type of the data " +
                                "passed to the template.");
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
                            this.Error("The type \'System.Int32\' of the parameter \'PageSize\' did not match the type of the data " +
                                    "passed to the template.");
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
                        this.Error("The type \'System.String\' of the parameter \'AjaxVerb\' did not match the type of the dat" +
                                "a passed to the template.");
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
                            this.Error("The type \'System.String\' of the parameter \'AjaxVerb\' did not match the type of the dat" +
                                    "a passed to the template.");
                        }
                        else
                        {
                            this._AjaxVerbField = ((string)(data));
                        }
                    }
                }
                bool LettersValueAcquired = false;
                if (this.Session.ContainsKey("Letters"))
                {
                    if ((typeof(System.Collections.Generic.List<string>).IsAssignableFrom(this.Session["Letters"].GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Letters" +
                                "\' did not match the type of the data passed to the template.");
                    }
                    else
                    {
                        this._LettersField = ((System.Collections.Generic.List<string>)(this.Session["Letters"]));
                        LettersValueAcquired = true;
                    }
                }
                if ((LettersValueAcquired == false))
                {
                    object data = CallContext.LogicalGetData("Letters");
                    if ((data != null))
                    {
                        if ((typeof(System.Collections.Generic.List<string>).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Letters" +
                                    "\' did not match the type of the data passed to the template.");
                        }
                        else
                        {
                            this._LettersField = ((System.Collections.Generic.List<string>)(data));
                        }
                    }
                }
                bool FilterValueAcquired = false;
                if (this.Session.ContainsKey("Filter"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["Filter"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'Filter\' did not match the type of the data" +
                                " passed to the template.");
                    }
                    else
                    {
                        this._FilterField = ((string)(this.Session["Filter"]));
                        FilterValueAcquired = true;
                    }
                }
                if ((FilterValueAcquired == false))
                {
                    object data = CallContext.LogicalGetData("Filter");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'Filter\' did not match the type of the data" +
                                    " passed to the template.");
                        }
                        else
                        {
                            this._FilterField = ((string)(data));
                        }
                    }
                }
                bool FilterActiveValueAcquired = false;
                if (this.Session.ContainsKey("FilterActive"))
                {
                    if ((typeof(bool).IsAssignableFrom(this.Session["FilterActive"].GetType()) == false))
                    {
                        this.Error("The type \'System.Boolean\' of the parameter \'FilterActive\' did not match the type of th" +
                                "e data passed to the template.");
                    }
                    else
                    {
                        this._FilterActiveField = ((bool)(this.Session["FilterActive"]));
                        FilterActiveValueAcquired = true;
                    }
                }
                if ((FilterActiveValueAcquired == false))
                {
                    object data = CallContext.LogicalGetData("FilterActive");
                    if ((data != null))
                    {
                        if ((typeof(bool).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Boolean\' of the parameter \'FilterActive\' did not match the type of th" +
                                    "e data passed to the template.");
                        }
                        else
                        {
                            this._FilterActiveField = ((bool)(data));
                        }
                    }
                }
                bool SortNameValueAcquired = false;
                if (this.Session.ContainsKey("SortName"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["SortName"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'SortName\' did not match the type of the dat" +
                                "a passed to the template.");
                    }
                    else
                    {
                        this._SortNameField = ((string)(this.Session["SortName"]));
                        SortNameValueAcquired = true;
                    }
                }
                if ((SortNameValueAcquired == false))
                {
                    object data = CallContext.LogicalGetData("SortName");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'SortName\' did not match the type of the dat" +
                                    "a passed to the template.");
                        }
                        else
                        {
                            this._SortNameField = ((string)(data));
                        }
                    }
                }
                bool SortArtistValueAcquired = false;
                if (this.Session.ContainsKey("SortArtist"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["SortArtist"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'SortArtist\' did not match the type of the da" +
                                "ta passed to the template.");
                    }
                    else
                    {
                        this._SortArtistField = ((string)(this.Session["SortArtist"]));
                        SortArtistValueAcquired = true;
                    }
                }
                if ((SortArtistValueAcquired == false))
                {
                    object data = CallContext.LogicalGetData("SortArtist");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'SortArtist\' did not match the type of the da" +
                                    "ta passed to the template.");
                        }
                        else
                        {
                            this._SortArtistField = ((string)(data));
                        }
                    }
                }
                bool SortReleaseTypeValueAcquired = false;
                if (this.Session.ContainsKey("SortReleaseType"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["SortReleaseType"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'SortReleaseType\' did not match the type of t" +
                                "he data passed to the template.");
                    }
                    else
                    {
                        this._SortReleaseTypeField = ((string)(this.Session["SortReleaseType"]));
                        SortReleaseTypeValueAcquired = true;
                    }
                }
                if ((SortReleaseTypeValueAcquired == false))
                {
                    object data = CallContext.LogicalGetData("SortReleaseType");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'SortReleaseType\' did not match the type of t" +
                                    "he data passed to the template.");
                        }
                        else
                        {
                            this._SortReleaseTypeField = ((string)(data));
                        }
                    }
                }
                bool SortItemsValueAcquired = false;
                if (this.Session.ContainsKey("SortItems"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["SortItems"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'SortItems\' did not match the type of the da" +
                                "ta passed to the template.");
                    }
                    else
                    {
                        this._SortItemsField = ((string)(this.Session["SortItems"]));
                        SortItemsValueAcquired = true;
                    }
                }
                if ((SortItemsValueAcquired == false))
                {
                    object data = CallContext.LogicalGetData("SortItems");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'SortItems\' did not match the type of the da" +
                                    "ta passed to the template.");
                        }
                        else
                        {
                            this._SortItemsField = ((string)(data));
                        }
                    }
                }
                bool SortYearValueAcquired = false;
                if (this.Session.ContainsKey("SortYear"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["SortYear"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'SortYear\' did not match the type of the dat" +
                                "a passed to the template.");
                    }
                    else
                    {
                        this._SortYearField = ((string)(this.Session["SortYear"]));
                        SortYearValueAcquired = true;
                    }
                }
                if ((SortYearValueAcquired == false))
                {
                    object data = CallContext.LogicalGetData("SortYear");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'SortYear\' did not match the type of the dat" +
                                    "a passed to the template.");
                        }
                        else
                        {
                            this._SortYearField = ((string)(data));
                        }
                    }
                }
                bool SortRatingValueAcquired = false;
                if (this.Session.ContainsKey("SortRating"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["SortRating"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'SortRating\' did not match the type of the" +
                                " data passed to the template.");
                    }
                    else
                    {
                        this._SortRatingField = ((string)(this.Session["SortRating"]));
                        SortRatingValueAcquired = true;
                    }
                }
                if ((SortRatingValueAcquired == false))
                {
                    object data = CallContext.LogicalGetData("SortRating");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'SortRating\' did not match the type of the" +
                                    " data passed to the template.");
                        }
                        else
                        {
                            this._SortRatingField = ((string)(data));
                        }
                    }
                }
            }
        }
    }
    
    #line default
    #line hidden
}
