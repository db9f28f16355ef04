namespace RenbeZo.Helium.DB.PageTemplates {
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Runtime.Remoting.Messaging;
    using RenbeZo.Helium.DB.Data;
    
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBDiscoverArtistsPage : BSMIBDiscoverArtistsPageBase {
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistMIBInfo> _SimilarArtistsField;
        
        private RenbeZo.Helium.DB.Data.ArtistMIBInfo _MainArtistField;
        
        private int _ActiveTrackField;
        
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
            this.Write("\r\n\r\n");
            this.Write("\r\n");
            
 string tplPath = GeneralHelper.TemplatePath; 
			
			PageHeadEx(GeneralHelper.TemplatePath, "fullwidth", "Artist Page");

            this.Write("  \r\n");
            
WriteGeneralContextMenu();
            
WriteGeneralArtistContextMenu(false);
            
WriteGeneralArtistPictureContextMenu(MainArtist.ArtistID);
            
            this.Write("\t");
            
WriteNavigation();
            
            this.Write("\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\t\r\n\r\n\t\t\t<div class=\"" +
                    "row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n\t\t" +
                    "\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
            
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));
            
            this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n            <div class=\"row-fluid\" style=\"he" +
                    "ight: 242px;\">\r\n\t\t\t\t<div class=\"header-container span12\">   \r\n\t\t\t\t\t<div id=\"lo" +
                    "adingProgress\">");
            
GetTranslatedString(317);
            
            this.Write("</div> \r\n\t\t\t\t\t<div class=\"inner-container\" id=\"discover-main-container\">\r\n\t\t\t\t" +
                    "\t\t<div class=\"row-fluid\" id=\"DiscoverArtistName\">\r\n\t\t\t\t\t\t\t<div class=\"span2" +
                    " thumbnail\"> \r\n\t\t\t\t\t\t\t\t<div class=\"artpiccontainer\"> \r\n\t\t\t\t\t\t\t\t\t<img src=\"" +
                    "");
            
Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(MainArtist.PictureFilename)));
            
            this.Write("\"/> \r\n\t\t\t\t\t\t\t\t\t<div class=\"albumpage-ratingcontainer\">\r\n\t\t\t\t\t\t\t\t\t\t<img s" +
                    "rc=\"");
            
Write(ToStringHelper.ToStringWithCulture(tplPath));
            
            this.Write("\\images/rating");
            
Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(MainArtist.Rating)));
            
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t\t<div class=\"favbtn\">\r\n\t\t\t\t\t\t\t\t\t\t\t<a href=\"" +
                    "");
            
Write(ToStringHelper.ToStringWithCulture(MainArtist.GetFavouriteLink));
            
            this.Write("\" title=\"");
            
Write(ToStringHelper.ToStringWithCulture(MainArtist.GetFavouriteTitle));
            
            this.Write("\" class=\"");
            
Write(ToStringHelper.ToStringWithCulture(MainArtist.FavouriteImageClassButton));
            
            this.Write("\"></a>\r\n\t\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t\t<div class" +
                    "=\"ArtistPicHoverButtonF\" id=\"");
            
Write(ToStringHelper.ToStringWithCulture(MainArtist.ArtistID));
            
            this.Write("\"></div>\t\t\r\n\t\t\t\t\t\t\t\t</div>\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div c" +
                    "lass=\"span10\">\r\n\t\t\t\t\t\t\t\t<h1>");
            
Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(MainArtist.Artist)));
            
            this.Write("</h1>\r\n\t\t\t\t\t\t\t\t<table>\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col st" +
                    "yle=\"width: 160px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t" +
                    "</colgroup>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<td class=\"bold\">");
            
GetTranslatedString(17);
            
            this.Write(":</td>\r\n\t\t\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            
Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(MainArtist.Artist)));
            
            this.Write("\" onclick=\"window.external.ShowArtist(this.id); return false; \" title=\"");
            
Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(MainArtist.Artist)));
            
            this.Write("\">");
            
Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(MainArtist.Artist)));
            
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t");
            
 if (MainArtist.Country != "") { 
            
            this.Write("\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<td class=\"bold\">");
            
GetTranslatedString(34);

            this.Write(":</td>\r\n\t\t\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            
Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(MainArtist.Country)));
            
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            
Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(MainArtist.Country)));
            
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t");
            
 } 
            
            this.Write("\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<td class=\"bold\">");
            
GetTranslatedString(205);
            
            this.Write(":</td>   \r\n\t\t\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            
Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(MainArtist.Artist)));
            
            this.Write("\" onclick=\"MIB.UI.ShowMainArtistTracks(this.id, \'main\'); return false;\">");
            
Write(ToStringHelper.ToStringWithCulture(MainArtist.TotalItems));
            
            this.Write(" tracks</a></td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<td class=" +
                    "\"bold\">");
            
GetTranslatedString(192);
            
            this.Write(":</td>\r\n\t\t\t\t\t\t\t\t\t<td>");
            
Write(ToStringHelper.ToStringWithCulture(MainArtist.TotalPlays));
            
            this.Write(" ");
            
GetTranslatedString(232);
            
            this.Write("</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<d" +
                    "iv class=\"btn-group\">\r\n\t\t\t\t\t\t\t\t\t\t<a class=\"btn dropdown-toggle\" data-toggle=" +
                    "\"dropdown\" href=\"#\">\r\n\t\t\t\t\t\t\t\t\t\t");
            
GetTranslatedString(195);
            
            this.Write("\t\t\t\t\t\t\t\t\t\t<span class=\"caret\"></span>\r\n\t\t\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t\t" +
                    "\t\t<ul class=\"dropdown-menu\">\r\n\t\t\t\t\t\t\t\t\t\t\t<li>\r\n\t\t\t\t\t\t\t\t\t\t\t\t<a href" +
                    "=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistInfo(); return false; " +
                    "\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t<img width=\"16\" height=\"16\" border=\"0\" src=\"");
            
Write(ToStringHelper.ToStringWithCulture(tplPath));
            
            this.Write("\\images/download.png\"/>\r\n\t\t\t\t\t\t\t\t\t\t\t\t");
            
GetTranslatedString(174);
            
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t\t\t\t</li>\r\n\t\t\t\t\t\t\t\t\t\t\t<li>\r\n\t\t\t\t\t\t\t\t\t\t\t\t<a href" +
                    "=\"#\" onclick=\"closeAllMenus(); window.external.EditBiography(\'id_");
            
Write(ToStringHelper.ToStringWithCulture(MainArtist.ArtistID));
            
            this.Write("\');\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t<img width=\"16\" height=\"16\" border=\"0\" src=\"");
            
Write(ToStringHelper.ToStringWithCulture(tplPath));
            
            this.Write("\\images/edit.png\"/>\r\n\t\t\t\t\t\t\t\t\t\t\t\t");
            
GetTranslatedString(122);
            
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t\t\t\t</li> \r\n\t\t\t\t\t\t\t\t\t\t</ul>\r\n\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t" +
                    "\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<div id=\"tracklist-container-main\" class=\"tl-cont-main\"" +
                    "></div> \r\n\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t" +
                    "\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t<div id=\"tabbed-content-ex\" cla" +
                    "ss=\"span12\">\r\n\r\n\t\t\t\t\t<div class=\"similar-wrapper-container\">\r\n\t\t\t\t\t\t<div cl" +
                    "ass=\"similar-container\" style=\"width: 100%;\">\r\n\r\n\t\t\t\t\t\t");
            
 int counter = 0; 
			int divId = 0;
			foreach(ArtistMIBInfo item in SimilarArtists) {
				if( counter % 6 == 0 ) 
				{ 
					WriteLine("<div id=\"similar-row"+divId+"\">");
					WriteLine("<ul class=\"thumbnails\">");
				}
				
				WriteArtistSimilarItemFluid(tplPath, item, counter, divId);
				
			
            this.Write("\t\t\t\t\t\t");
            
if( counter % 6 == 5 ) 
				{ 
					WriteLine("<div id=\"tracklist-container"+divId+"\" class=\"tl-cont\" style=\"width: 100%;\"></div>");
					WriteLine("</ul>");
					WriteLine("</div>");
					divId++;
				} 
				
				counter++;
				}
			WriteLine("<div id=\"tracklist-container"+divId+"\" class=\"tl-cont\" style=\"width: 100%;\"></div>");
			WriteLine("</ul>");
			WriteLine("</div>");
            
            this.Write("\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</div>\r\n\r\n\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>" +
                    "\r\n    </div>\r\n\r\n");
            
 PageFooter(); 
            
            this.Write("\r\n");
            return this.GenerationEnvironment.ToString();
        }

protected void GetTranslatedString( int index )
{
	Write( GeneralHelper.GetTranslatedString( index ) );	
}

protected void PageHeadEx( string tplPath, string bodyID, string pageName )
{
	string bodyName = "";
	if( bodyID == string.Empty )
		bodyName = "<body>";
	else
		bodyName = string.Format( "<body id=\"{0}\">", bodyID );

	Write( "<!DOCTYPE html>\r\n"
+"<html> \r\n"
+"<head> \r\n"
+"	<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n"
+"	<title>" + pageName +"</title>\r\n"
+"	<script type=\"text/javascript\">\r\n"
+"		var templatepath = \"" + tplPath.Replace("\\","|") + "\"; \r\n" );
Write(	"		templatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n" );
Write(	"	</script>\r\n" );
Write(	"	<script language=\"JavaScript\" src=\""+tplPath+"/scripts/jquery-1.9.1.min.js\"></script>\r\n"
+"	<script language=\"JavaScript\" src=\""+tplPath+"/scripts/jquery.scrollTo-1.4.2-min.js\"></script>	 \r\n"
+"	<script type=\"text/javascript\" src=\""+tplPath+"/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n"
+"	<script language=\"JavaScript\" src=\""+tplPath+"/scripts/bootstrap.js\"></script>\r\n"
+"	<script language=\"JavaScript\" src=\""+tplPath+"/scripts/MIBAjaxTools.js\"></script>\r\n"
+"	<script language=\"JavaScript\" src=\""+tplPath+"/scripts/mibui.js\"></script> \r\n"
+"	<script language=\"JavaScript\" src=\""+tplPath+"/scripts/initex.js\"></script> \r\n"
+"	<link rel=\"stylesheet\" type=\"text/css\" href=\""+tplPath+"\\css/bootstrap.css\"/>\r\n"
+"	<link rel=\"stylesheet\" type=\"text/css\" href=\""+tplPath+"\\css/styles.css\"/>\r\n"
+"	<link type=\"text/css\" href=\""+tplPath+"\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />	\r\n"
+"</head> \r\n\r\n" );
	
	Write( bodyName + "\r\n" );
}

protected void PageHeadOnline( string tplPath, string bodyID, string pageName )
{
	string bodyName = "";
	if( bodyID == string.Empty )
		bodyName = "<body>";
	else
		bodyName = string.Format( "<body id=\"{0}\">", bodyID );

	Write( "<!DOCTYPE html>\r\n"
+"<html> \r\n"
+"<head> \r\n"
+"	<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n"
+"	<title>" + pageName +"</title>\r\n"
+"	<script type=\"text/javascript\">\r\n"
+"		var templatepath = \"" + tplPath.Replace("\\","|") + "\"; \r\n" );
Write(	"		templatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n" );
Write(	"	</script>\r\n" );
Write(	"	<script language=\"JavaScript\" src=\""+tplPath+"/scripts/jquery-1.9.1.min.js\"></script>\r\n"
+"	<script language=\"JavaScript\" src=\""+tplPath+"/scripts/jquery.scrollTo-1.4.2-min.js\"></script>	 \r\n"
+"	<script type=\"text/javascript\" src=\""+tplPath+"/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n"
+"	<script language=\"JavaScript\" src=\""+tplPath+"/scripts/bootstrap.js\"></script>\r\n"
+"	<script language=\"JavaScript\" src=\""+tplPath+"/scripts/MIBAjaxTools.js\"></script>\r\n"
+"	<script language=\"JavaScript\" src=\""+tplPath+"/scripts/mibui.js\"></script> \r\n"
+"	<script language=\"JavaScript\" src=\""+tplPath+"/scripts/initex.js\"></script> \r\n"
+"	<link rel=\"stylesheet\" type=\"text/css\" href=\""+tplPath+"\\css/bootstrap.css\"/>\r\n"
+"	<link rel=\"stylesheet\" type=\"text/css\" href=\""+tplPath+"\\css/styles.css\"/>\r\n"
+"	<link type=\"text/css\" href=\""+tplPath+"\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />	\r\n"
+"	<link href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n"
+"</head> \r\n\r\n" );
	
	Write( bodyName + "\r\n" );
}

protected void PageHeadRSB( string tplPath, string bodyID, string pageName, string states )
{
	string bodyName = "";
	if( bodyID == string.Empty )
		bodyName = "<body class=\"no-min-width\">";
	else
		bodyName = string.Format( "<body class=\"no-min-width\" id=\"{0}\">", bodyID );

	Write( " \r\n" +
		"<!DOCTYPE html>\r\n" +
		"<html>\r\n" +
		"<head>\r\n" +
		"	<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n" +
		"	<title>" + pageName +"</title>\r\n" +
		"	<script type=\"text/javascript\">\r\n" +
		"		var templatepath = \"" + tplPath.Replace("\\","|") + "\";\r\n" );
Write(	"		templatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n" );
Write(	"	</script>\r\n" );
Write(	
"	<script language=\"JavaScript\" src=\"" + tplPath + "/scripts/jquery-1.9.1.min.js\"></script> \r\n" +
"	<script language=\"JavaScript\" src=\"" + tplPath + "/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n" +
"	<script language=\"JavaScript\" src=\"" + tplPath + "/scripts/bootstrap.js\"></script>\r\n" +
"	<script language=\"JavaScript\" src=\"" + tplPath + "/scripts/MIBAjaxTools.js\"></script>\r\n" +
"	<script language=\"JavaScript\" src=\"" + tplPath + "/scripts/mibui.js\"></script> \r\n" +
"	<script language=\"JavaScript\" src=\"" + tplPath + "/scripts/initex.js\"></script> \r\n" +
"	<link rel=\"stylesheet\" type=\"text/css\" href=\"" + tplPath + "\\css/bootstrap.css\"/>\r\n" +
"	<link rel=\"stylesheet\" type=\"text/css\" href=\"" + tplPath + "\\css/styles.css\">\r\n" +
"	<link type=\"text/css\" href=\"" + tplPath + "\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n" +
"\r\n\r\n" +
"	<script language=\"Javascript\"> \r\n" +
"		$(document).ready(function () {\r\n" +
"			" + states + "\r\n\r\n" +
"			$(\".rndHeader\").click(function () {\r\n" +
"				$(this).next(\".rndPanel\").slideToggle(200, function() {\r\n" +
"					var sb = $(this).attr('style');\r\n" +
"					if (sb.indexOf('block') != -1)\r\n" +
"					{\r\n" +
		"						var el = $(this).prev(\".rndHeader\").find(\".rndInactive\");\r\n" +
		"						el.removeClass('rndInactive');\t\t\t\t\t\t\r\n" +
		"						el.addClass('rndActive');\t\t\t\t\t\t\r\n" +
		"						window.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n" +
"					}\r\n" +
"					else\r\n" +
"					{\r\n" +
		"						var el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n" +
		"						el.removeClass('rndActive');\t\r\n" +
		"						el.addClass('rndInactive');\r\n" +
		"						window.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n" +
"					}\r\n" +
"				});\r\n" +
"			});\r\n\r\n" +
"			$(\".panelHeader\").click(function () {\r\n" +
"				$(this).next(\".panelContent\").slideToggle(200, function() {\r\n" +
"					var sb = $(this).attr('style');\r\n" +
"					if (sb.indexOf('block') != -1)\r\n" +
"					{\r\n" +
		"						var el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n" +
		"						el.addClass('active-panel');\t\t\t\t\t\t\r\n" +
		"						window.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n" +
"					}\r\n" +
"					else\r\n" +
"					{\r\n" +
		"						var el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n" +
		"						el.removeClass('active-panel');\t\r\n" +
		"						window.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n" +
"					}\r\n" +
"				});\r\n" +
"			});\r\n" +
"		});	\r\n\r\n" +
"		function toggle(key, blk, upImg, downImg){ \r\n" +
"			if (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n" +
"				key.src = upImg;\r\n" +
"				blk.style.display=\"\";\r\n" +
				"				window.external.SetCollapsedState(key.name, 1);\r\n" +
"			} \r\n" +
"			else { \r\n" +
"				key.src = downImg;\r\n" +
"				blk.style.display=\"none\";\r\n" +
				"				window.external.SetCollapsedState(key.name, 0);\r\n" +
"			}\r\n" );
Write(	"		};\r\n"
+"	\r\n"
+"		function fixHeight(obj, theSize) {\r\n"
+"			if ( document.getElementById ) {\r\n"
+"				if ( obj.height > theSize ) {\r\n"
+"					obj.width = (obj.width/obj.height)*theSize;\r\n"
+"					obj.height = theSize;\r\n"
+"				}\r\n"
+"			}\r\n"
+"		}\r\n" );
Write(	"			\r\n"
+"		function fixPath(filename) {\r\n"
+"			return filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n"
+"		}	\r\n"
+"	</script>\r\n\r\n"
+"</head>\r\n\r\n" );

	Write( bodyName + "\r\n" );
}

protected void PageFooter()
{
	Write( "</body>\r\n" +
		"</html>\r\n" );
}

protected void WriteTrackRowEx( string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
{
	string trackYear = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
	if( track.Year <= 0 ) 
		 trackYear = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
	
	string activeClass = "";
	if( activeTrackId == track.DetailID )
	{
		activeClass = "ActiveTrackRow";
	}

	Write(" \r\n" +
		"	<tr id=\"" + track.DetailID + "\" class=\"" + activeClass + "\">   \r\n" +
		"	<td>" + track.CurrentTrack + "</td>\r\n\t" );
	if( showFavourite )
	{
Write(	"	<td class=\"favourite\">" + track.FavouriteString + "</td>\r\n\t" );
	}
Write(	"	<td>" + artString + "</td>\r\n" +
		"	<td><a title=\"" + track.TitleString + "\" " +
				"href=\"did_" + track.DetailID + "\" id=\"" + track.DetailID + "\" " +
				"onclick=\"window.external.ShowTrack(this.id); return false;\">" + 
		track.TitleString + "</a></td>\r\n" +
		"	<td>\r\n" +
		"		<div class=\"ctxmenu\">\r\n" +
		"			<button class=\"actionButton\"  id=\"" + track.DetailID + "\">\r\n" +
		"			</button>\r\n" +
		"		</div>\r\n" +
		"	</td>\r\n" +
		"	" + trackYear + "\r\n" +
		"	<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"" + tplPath + "\\images\\rating" + GeneralHelper.DownsizeRating( track.Rating ) + ".png\"/></td>\r\n" +
		"	<td class=\"right\">" + track.SongLength + "</td>\r\n" +
		"	</tr>\r\n" );
}

protected void WriteGeneralContextMenu()
{
Write(	"<div id=\"ctxNonClickable\"></div>	\r\n" +
"<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n" +
"	<ul>\r\n" +
"		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI.ActiveId); return false;\">" + GeneralHelper.GetTranslatedString(235) + "</a></li> \r\n" +
"		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextByID(MIB.UI.ActiveId); return false;\">" + GeneralHelper.GetTranslatedString(236) + "</a></li>\r\n" +
"		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastByID(MIB.UI.ActiveId); return false;\">" + GeneralHelper.GetTranslatedString(237) + "</a></li>\r\n" +
"		<li class=\"separator\">&nbsp;</li>\r\n" +
"		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DiscoverSimilarTracks(MIB.UI.ActiveId); return false;\">" + GeneralHelper.GetTranslatedString(325) + "</a></li>\r\n" +
"		<li class=\"separator\">&nbsp;</li>\r\n" +
"		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">" + GeneralHelper.GetTranslatedString(321) + "...</a></li> \r\n" +
"		<li class=\"separator\">&nbsp;</li>\r\n" +
"		<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">" + GeneralHelper.GetTranslatedString(355) + "</a></li>	\r\n" +
"			\r\n\t</ul>\r\n</div>\r\n" );
}

protected void WriteGeneralPublisherContextMenu()
{
Write(	"<div id=\"ctxNonClickable\"></div>	\r\n" +
"<div id=\"actionWindowPublisher\" class=\"arrowbox_top\">\r\n" +
"	<ul>\r\n" +
"		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabelProfile(MIB.UI.ActiveId); return false;\">" + GeneralHelper.GetTranslatedString(2) + "</a></li> \r\n" +
"	</ul>\r\n</div>\r\n" );
}

protected void WriteGeneralAlbumContextMenu(  ) 
{
Write(	"<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n"
+"	<ul>\r\n"
+"		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">" + GeneralHelper.GetTranslatedString( 235 ) + "</a></li>\r\n" 
+"		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbumNext(MIB.UI.ActiveId); return false;\">" + GeneralHelper.GetTranslatedString( 236 ) + "</a></li>\r\n"
+"		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum(MIB.UI.ActiveId); return false;\">" + GeneralHelper.GetTranslatedString( 237 ) + "</a></li>\r\n"
+"		<li class=\"separator\">&nbsp;</li>\r\n"
+"		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">" + GeneralHelper.GetTranslatedString( 321 ) + "...</a></li> \r\n"
+"		<li class=\"separator\">&nbsp;</li>\r\n"
+"		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return false;\">" + GeneralHelper.GetTranslatedString( 319 ) + "...</a></li>	\r\n"
+"		<li class=\"separator\">&nbsp;</li>\r\n"
+"		<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">" + GeneralHelper.GetTranslatedString( 355 ) + "</a></li>		\r\n"
+"		<li class=\"separator\">&nbsp;</li>\r\n"
+"		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">" + GeneralHelper.GetTranslatedString( 239 ) + "...</a></li>	\r\n"
+"					\r\n	</ul>\r\n"
+"</div>\r\n" );
}

protected void WriteGeneralArtistContextMenu ( bool includeDiscover ) 
{
Write(	"<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n"
+"	<ul>\r\n"
+"		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;\">" + GeneralHelper.GetTranslatedString( 122 ) + "...</a></li>\r\n"
+"		<li class=\"separator\">&nbsp;</li>\r\n"
+"		<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">" + GeneralHelper.GetTranslatedString( 355 ) + "</a></li>		\r\n\t\t" );
	if( includeDiscover )
	{
Write(	"		<li class=\"separator\">&nbsp;</li>\r\n"
+"		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DiscoverArtist('id_' + MIB.UI.ActiveId); return false;\">" + GeneralHelper.GetTranslatedString( 322 ) + "</a></li>\r\n\t\t" );
	}
Write(	"		<li class=\"separator\">&nbsp;</li>\r\n"
+"		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">" + GeneralHelper.GetTranslatedString( 174 ) + "...</a></li>\r\n"
+"		<li class=\"separator\">&nbsp;</li>\r\n"
+"		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return false;\">" + GeneralHelper.GetTranslatedString( 319 ) + "...</a></li>		\r\n"
+"		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture(MIB.UI.ActiveId);\">" + GeneralHelper.GetTranslatedString( 219 ) + "</a></li>\r\n"
+"\r\n	</ul>\r\n"
+"</div>\r\n" );
}


protected void WriteGeneralAlbumPictureContextMenu( int albumId )
{
Write(	"<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n"
+"	<ul>\r\n"
+"		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">" + GeneralHelper.GetTranslatedString( 319 ) + "...</a></li>\r\n"
+"		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateAlbumPicture('" + albumId + "');\">" + GeneralHelper.GetTranslatedString( 219 ) + "</a></li>\r\n"
+"	</ul>\r\n"
+"</div>\r\n" );
}

protected void WriteGeneralArtistPictureContextMenu( int artistId ) 
{
Write(	"<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n"
+"	<ul>\r\n"
+"		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(" + artistId + "); return false;\">" + GeneralHelper.GetTranslatedString( 319 ) + "...</a></li>		\r\n"
+"		<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture('" + artistId + "');\">" + GeneralHelper.GetTranslatedString( 219 ) + "</a></li>\r\n"
+"	</ul>\r\n"
+"</div>\r\n" );
}

protected void WriteTrackRowSummaryEx( string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId ) 
{

	string activeClass = "";
	if( activeTrackId == track.DetailID )
	{
		activeClass = "ActiveTrackRow";
	}

Write(	"	<tr id=\"" + track.DetailID + "\" class=\"" + activeClass + "\">\r\n"
+"		<td class=\"favourite\">" + track.FavouriteString + "</td>\r\n"
+"		<td>" + artString + "</td>\r\n"
+"		<td valign=\"top\"><a title=\"" + track.TitleString + "\" href=\"did_" + track.DetailID + "\" id=\"" + track.DetailID + "\" onclick=\"window.external.ShowTrack(this.id); return false;\">" + track.TitleString + "</a></td>\r\n"
+"		<td>\r\n"
+"			<div class=\"ctxmenu\">\r\n"
+"				<button class=\"actionButton\" id=\"" + track.DetailID + "\">\r\n"
+"				</button> \r\n"
+"			</div>\r\n"
+"		</td>\r\n"
+"		<td class=\"right\">" + track.SongLength + "</td>\r\n"
+"		<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"" + tplPath + "\\images\\rating" + GeneralHelper.DownsizeRating( track.Rating ) + ".png\"/></td>\r\n"
+"	</tr>\r\n" );
}

protected void WriteFavouriteIcon( bool isFavourite )
{
	string fav = "&nbsp;";
	if( isFavourite )
	{
		fav = "<div class=\"favourite\"></div>";
	}
	
	Write(" \r\n" +
		"	" + fav + "\r\n" );
}

protected void WriteReleaseType( int value )
{
	string rt = GeneralHelper.GetReleaseTypeText( value );

	Write(" \r\n" +
		"	" + rt + "\r\n" );
}

protected void WriteNavigation()
{
Write(	"    <div class=\"sidebar\">\r\n"
+"        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 220 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 204 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 340 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 226 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 222 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 207 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 341 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 339 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 206 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 221 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 287 ) + "</span></a></li>\r\n    " +
		"    </ul>\r\n" +
"    </div>\r\n" );
}

protected void WriteNavigationAndAlbumFilter( string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount )
{
Write(	"    <div class=\"sidebar\">\r\n"
+"        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 220 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 204 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 340 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 226 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 222 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 207 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 341 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 339 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 206 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 221 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 287 ) + "</span></a></li>\r\n    " +
		"    </ul>\r\n\r\n\t\t" );

	if( PageCount > 0 )
	{
	
Write(	"		<div class=\"row-fluid\">\r\n"
+"			<div class=\"letterfilter\">\r\n"
+"				<ul>\r\n"
+"					"  );
			string isActive = "";
			if( Filter == "" )
			{
				isActive = " class=\"span2 active\""; 
			}
			else
			{
				isActive = " class=\"span2\""; 
			}
Write(	"					<li" + isActive + "><a href=\"JavaScript: window.external.AlbumList_FilterByChar(''); window.external.ShowAlbumDetailsEx(0, " + ReleaseTypeFilter + ");\">*</a></li>\r\n"
+"					" ); 
			foreach(string s in Letters )
			{
				isActive = "";
				if( s == Filter )
				{
					isActive = " class=\"span2 active\""; 
				}
				else
				{
					isActive = " class=\"span2\""; 
				}
Write(	"					<li" + isActive + "><a href=\"JavaScript: window.external.AlbumList_FilterByChar('" + s + "'); window.external.ShowAlbumDetailsEx(0, " + ReleaseTypeFilter + ");\">" + s + "</a></li>\r\n"
+"					" ); 
			}
Write(	"				</ul> \r\n"
+"			</div>\r\n"
+"		</div>\r\n"
+"		" );
	}
	
	Write("\r\n\t\t");
	
	if( ReleaseTypes != null )
	{
Write(	"	    <ul class=\"nav nav-tabs nav-stacked\">\r\n"
+"			" );
				string ddc = string.Empty;
				foreach( NameIDClass ni in ReleaseTypes )
				{ 
					ddc = string.Empty;
					if( ni.ID == ReleaseTypeFilter )
					{
						ddc = "active";
					}
Write(	"			<li class=\"" + ddc + "\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, " + ni.ID + ");\">" + ni.Name + "</a></li>\r\n\t\t\t" );
				}
Write(	"		</ul>\r\n"
+"		" );
	}

Write(	"    </div>\r\n" );
}

protected void WriteNavigationAndArtistFilter( string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount )
{
Write(	"    <div class=\"sidebar\">\r\n"
+"        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 220 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 204 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 340 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 226 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 222 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 207 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 341 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 339 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 206 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 221 ) + "</span></a></li>\r\n"
+"			<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>" + GeneralHelper.GetTranslatedString( 287 ) + "</span></a></li>\r\n    " +
		"    </ul>\r\n" +
"    </div>\r\n" );
}

protected void WriteArtistGenericFluid( string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems )
{
	ArtistName = WebUtility.HtmlEncode( ArtistName );
	PictureFilename = WebUtility.HtmlEncode( PictureFilename );
	string fav = "favourite";
	if( !IsFavourite ) fav = "favourite hidden";

	string pieceOf = GeneralHelper.GetTranslatedString( 191 );
	int rating = GeneralHelper.DownsizeRating( Rating );
	string ratingContainer = "ratingcontainer";
	if( !IsFavourite && rating == 0 )
	{
		ratingContainer = " ratingcontainer-hidden";
	}
Write(	"					<li class=\"span2\">\r\n"
+"						<div class=\"thumbnail\">\r\n"
+"							<a title=\"" + ArtistName + "\" href=\"JavaScript: window.external.ShowArtist('id_" + ArtistId + "');\">\r\n"
+"								<img src=\"" + PictureFilename + "\" />\r\n"
+"								<div class=\"" + ratingContainer + "\">\r\n"
+"									<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" + tplPath + "\\images/rating" + rating + ".png\"/>\r\n"
+"									<span class=\"" + fav + "\"></span>\r\n"
+"								</div>\r\n"
+"							</a>\r\n"
+"							<div class=\"contentcontainer\">\r\n"
+"								<p class=\"text-ellipsis\">								\r\n"
+"									<a title=\"" + ArtistName + "\" href=\"JavaScript: window.external.ShowArtist('id_" + ArtistId + "');\">" + ArtistName + "</a>\r\n"
+"								</p>\r\n"
+"								<p class=\"text-ellipsis\">\r\n"
+"									" + TotalItems + " " + pieceOf + "\r\n"
+"								</p>\r\n"
+"							</p>\r\n"
+"							</div>\r\n"
+"\r\n"
+"							<div class=\"ArtistHoverButtonF\" id=\"" + ArtistId + "\"></div>								\r\n"
+"						</div>\r\n"
+"					</li>\r\n" );
}

protected void WriteArtistGenericFluidUnavailable( string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems )
{
	ArtistName = WebUtility.HtmlEncode( ArtistName );
	PictureFilename = WebUtility.HtmlEncode( PictureFilename );
	string fav = "favourite";
	if( !IsFavourite ) fav = "favourite hidden";

	string pieceOf = GeneralHelper.GetTranslatedString( 191 );
	int rating = GeneralHelper.DownsizeRating( Rating );
	string ratingContainer = "ratingcontainer";
	if( !IsFavourite && rating == 0 )
	{
		ratingContainer = " ratingcontainer-hidden";
	}
Write(	"					<li class=\"span2\">\r\n"
+"						<div class=\"thumbnail\">\r\n"
+"							<span>\r\n"
+"								<img src=\"" + PictureFilename + "\" />\r\n"
+"								<div class=\"" + ratingContainer + "\">\r\n"
+"									<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" + tplPath + "\\images/rating" + rating + ".png\"/>\r\n"
+"									<span class=\"" + fav + "\"></span>\r\n"
+"								</div>\r\n"
+"							</span>\r\n"
+"							<div class=\"contentcontainer\">\r\n"
+"								<p class=\"text-ellipsis\">								\r\n"
+"									<span class=\"unavailable\">" + ArtistName + "</span>\r\n"
+"								</p>\r\n"
+"								<p class=\"text-ellipsis\">\r\n"
+"									" + TotalItems + " " + pieceOf + "\r\n"
+"								</p>\r\n"
+"							</p>\r\n"
+"							</div>\r\n"
+"\r\n"
+"							<div class=\"ArtistHoverButtonF\" id=\"" + ArtistId + "\"></div>								\r\n"
+"						</div>\r\n"
+"					</li>\r\n" );
}

protected void WriteArtistItemFluid( string tplPath, TopArtistHelper item )
{
	WriteArtistGenericFluid( tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems );
}

protected void WriteArtistFavItemFluid( string tplPath, FavouriteArtistListPagingHelper item )
{
	WriteArtistGenericFluid( tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems );
}

protected void WriteArtistPagingItemFluid( string tplPath, ArtistPagingItem item )
{
	WriteArtistGenericFluid( tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems );
}

protected void WriteArtistRelationItemNotInCollectionFluid( string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item )
{
	string artist = WebUtility.HtmlEncode( item.Artist );
	string picture = WebUtility.HtmlEncode( item.PictureFilename );
Write(	"\r\n"
+"					<li class=\"span2\">\r\n"
+"						<div class=\"thumbnail\">\r\n"
+"							<a title=\"" + artist + "\" href=\"JavaScript: window.external.ViewOnlineArtist('" + item.MBID + "'); \">\r\n"
+"								<img src=\"" + picture + "\" alt=\"" + artist + "\" />\r\n"
+"							</a>\r\n"
+"							<p class=\"text-ellipsis\">\r\n"
+"								<a href=\"JavaScript: window.external.ViewOnlineArtist('" + item.MBID + "'); \">" + artist + "</a>\r\n"
+"							</p>\r\n"
+"						</div>\r\n"
+"					</li>\r\n" );
}

protected void WriteArtistSimilarItemFluid( string tplPath, ArtistMIBInfo item, int i, int divId )
{
	string artist = WebUtility.HtmlEncode( item.Artist );
	string picture = WebUtility.HtmlEncode( item.PictureFilename );
	string fav = "favourite";
	if( !item.IsFavourite ) fav = "favourite hidden";

	string pieceOf = GeneralHelper.GetTranslatedString( 191 );
	int rating = GeneralHelper.DownsizeRating( item.Rating );
	string ratingContainer = "ratingcontainer";
	if( !item.IsFavourite && rating == 0 )
	{
		ratingContainer = " ratingcontainer-hidden";
	}
Write(	"					<li class=\"span2\">\r\n"
+"						<div class=\"thumbnail\">\r\n"
+"							<a href=\"#\" id=\"" + artist + "\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"" + artist + "\">\r\n"
+"								<img alt=\"" + artist + "\" src=\"" + picture + "\"/>\r\n"
+"								<div class=\"" + ratingContainer + "\">\r\n"
+"									<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" + tplPath + "\\images/rating" + rating + ".png\"/>\r\n"
+"									<span class=\"" + fav + "\"></span>\r\n"
+"								</div>\r\n"
+"							</a>\r\n"
+"\r\n"
+"							<div class=\"contentcontainer\">\r\n"
+"								<p class=\"text-ellipsis\">\r\n"
+"									<a href=\"#\" id=\"" + artist + "\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"" + artist + "\">" + artist + "</a>\r\n"
+"								</p>\r\n"
+"								<p>\r\n"
+"									<a href=\"#\" id=\"" + artist + "\" onclick=\"MIB.UI.ShowTracks(" + i + ", " + divId + ", this.id); return false;\">" + item.TotalItems + " tracks</a>\r\n"
+"								</p>\r\n"
+"							</p>\r\n"
+"							<div class=\"ArtistHoverButtonF\" id=\"" + item.ArtistID + "\"></div>								\r\n"
+"						</div>\r\n"
+"					</li>\r\n" );
}

protected void WriteAlbumItemGenericFluid( string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass )
{
	AlbumName = WebUtility.HtmlEncode( AlbumName );
	PictureFilename = WebUtility.HtmlEncode( PictureFilename );
	AlbumArtist = WebUtility.HtmlEncode( AlbumArtist );
	string fav = "favourite";
	if( !IsFavourite ) fav = "favourite hidden";
	
	int rating = GeneralHelper.DownsizeRating( Rating );
	string ratingContainer = "ratingcontainer";
	if( !IsFavourite && rating == 0)
	{
		ratingContainer = " ratingcontainer-hidden";
	}

Write(	"					<li class=\"" + spanClass + "\"> \r\n"
+"						<div class=\"thumbnail\">\r\n"
+"							<a title=\"" + AlbumName + "\" href=\"JavaScript: window.external.ShowAlbumLink('" + AlbumId + "')\">\r\n"
+"								<img src=\"" + PictureFilename + "\" />\r\n"
+"								<div class=\"" + ratingContainer + "\">\r\n"
+"									<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" + tplPath + "\\images/rating" + rating + ".png\"/>\r\n"
+"									<span class=\"" + fav + "\"></span>\r\n"
+"								</div>\r\n"
+"							</a>\r\n"
+"							" );
	if( writeArtist )
	{
Write(	"							<div class=\"contentcontainer-alb\">\r\n"
+"							" );
	}
	else
	{
Write(	"							<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n"
+"							" );
	}
Write(	"								<p class=\"text-ellipsis\">\r\n"
+"									<a title=\"" + AlbumName + "\" href=\"JavaScript: window.external.ShowAlbumLink('" + AlbumId + "')\">" + AlbumName + "</a>\r\n"
+"								</p>\r\n"
+"								" );
	
		if( writeArtist )
		{
Write(	"								<p class=\"text-ellipsis\">\r\n"
+"									<a title=\"" + AlbumArtist + "\" href=\"#\" id=\"" + AlbumArtist + "\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">" + AlbumArtist + "</a>\r\n"
+"								</p>\r\n"
+"								" );
	
		}
		
Write(	" \r\n"
+"								" );
	if( ReleaseYear > 0 )
	{
Write(	"								<p class=\"text-ellipsis\">\r\n"
+"									<a href=\"JavaScript: window.external.ShowYear('" + ReleaseYear + "'); \">" + ReleaseYear + "</a>\r\n"
+"								</p>\r\n"
+"								" );
	} 
	else
	{
Write(	"								<p>&nbsp;</p>\r\n"
+"								" );
	}

Write(	"							</div>\r\n"
+"\r\n"
+"							<div class=\"AlbumHoverButtonF\" id=\"" + AlbumId + "\"></div>								\r\n"
+"						</div>\r\n"
+"					</li>\r\n" );
}

protected void WriteAlbumItemFluid( string tplPath, TopAlbumHelper item )
{
	WriteAlbumItemGenericFluid( tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2" );
}

protected void WriteAlbumRecentItemFluid( string tplPath, AlbumPagingItem item, string spanClass )
{
	WriteAlbumItemGenericFluid( tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass );
}

protected void WriteAlbumFavItemFluid( string tplPath, FavouriteAlbumListPagingHelper item )
{
	WriteAlbumItemGenericFluid( tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2" );
}

protected void WriteAlbumItemNoArtistFluid( string tplPath, TopAlbumHelper item )
{
	WriteAlbumItemGenericFluid( tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2" );
}

protected void WriteArtistRelationItemFluid( string tplPath, ArtistRelationItem item )
{
	WriteArtistGenericFluid( tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems );
}

protected void WriteArtistRelationItemFluidUnavailable( string tplPath, ArtistRelationItem item )
{
	WriteArtistGenericFluidUnavailable( tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems );
}

protected void WriteOnlineAlbumFluid( string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item )
{
	string albumName = WebUtility.HtmlEncode( item.AlbumName );
	string picture = WebUtility.HtmlEncode( item.PictureFilename );
Write(	"					<li class=\"span2\"> \r\n"
+"						<div class=\"thumbnail\">\r\n"
+"							<a title=\"" + albumName + "\" href=\"JavaScript: window.external.ViewOnlineAlbum('" + item.id + "'); \">\r\n"
+"								<img alt=\"" + albumName + "\" src=\"" + picture + "\" />\r\n"
+"							</a>\r\n"
+"							<p class=\"text-ellipsis\">\r\n"
+"								<a title=\"" + albumName + "\" href=\"JavaScript: window.external.ViewOnlineAlbum('" + item.id + "'); \">" + albumName + "</a><br/>\r\n"
+"								" + item.Year + "<br/>\r\n"
+"								" + item.TotalTracks + " tracks<br/>\r\n"
+"							</p>\r\n"
+"						</div>\r\n"
+"					</li>\r\n\r\n" );
}

protected void WritePublisherGenericFluid( string tplPath, PublisherPagingItem item )
{
	string publisherName = WebUtility.HtmlEncode( item.PublisherName );
	string picture = WebUtility.HtmlEncode( item.PictureFilename );
	string pieces = GeneralHelper.GetTranslatedString( 316 );
Write(	"					<li class=\"span2\"> \r\n"
+"						<div class=\"thumbnail\">\r\n"
+"							<a title=\"" + publisherName + "\" href=\"#\" id=\"" + item.PublisherID + "\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n"
+"								<img alt=\"" + publisherName + "\" src=\"" + picture + "\"/>\r\n"
+"							</a>\r\n"
+"							<p class=\"text-ellipsis\">\r\n"
+"								<a title=\"" + publisherName + "\" href=\"#\" id=\"" + item.PublisherID + "\" onclick=\"window.external.ShowLabel(this.id); return false;\">" + publisherName + "</a><br/>\r\n"
+"								" + item.Count + " " + pieces + "\r\n"
+"							</p>\r\n"
+"							<div class=\"PublisherHoverButtonF\" id=\"" + publisherName + "\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n"
+"						</div>\r\n"
+"					</li>\r\n\r\n" );
}


protected void TestMethodFluid() 
{
Write(	"	<h2>test</h2>\r\n" );
}

protected void WriteArtistDetailTableHead( string tplPath )
{
	string artist = GeneralHelper.GetTranslatedString( 17 );
	string noOfAlbums = GeneralHelper.GetTranslatedString( 205 );
	string formed = GeneralHelper.GetTranslatedString( 144 );
	string disbanded = GeneralHelper.GetTranslatedString( 145 );
Write(	"								<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" 
+"								<colgroup>\r\n"
+"									<col class=\"favourite\"/>\r\n"
+"									<col style=\"width: auto;\"/>\r\n"
+"									<col style=\"width: 60px;\"/>\r\n"
+"									<col style=\"width: 105px;\"/>\r\n"
+"									<col style=\"width: 105px;\"/>\r\n"
+"									<col style=\"width: 32px;\"/>\r\n"
+"									<col style=\"width: 32px;\"/>\r\n"
+"								</colgroup>\r\n"
+"								<thead>\r\n"
+"								<tr>\r\n"
+"									<th>&nbsp;</th>\r\n"
+"									<th>" + artist + "</th> \r\n"
+"									<th class=\"right\">" + noOfAlbums + "</th>\r\n"
+"									<th class=\"right\">" + formed + "</th>\r\n"
+"									<th class=\"right\">" + disbanded + "</th>\r\n"
+"									<th><img class=\"icon\" src=\"" + tplPath + "\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n"
+"									<th><img class=\"icon\" src=\"" + tplPath + "\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n"
+"								</tr>  \r\n"
+"								</thead>\r\n"
+"								<tbody>\r\n" );
}

protected void WriteArtistDetailTableHeadWithSort( string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded )
{
	string artist = GeneralHelper.GetTranslatedString( 17 );
	string noOfAlbums = GeneralHelper.GetTranslatedString( 205 );
	string formed = GeneralHelper.GetTranslatedString( 144 );
	string disbanded = GeneralHelper.GetTranslatedString( 145 );
Write(	"\r\n"
+"								<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" 
+"								<colgroup>\r\n"
+"									<col class=\"favourite\"/>\r\n"
+"									<col style=\"width: auto;\"/>\r\n"
+"									<col style=\"width: 60px;\"/>\r\n"
+"									<col style=\"width: 105px;\"/>\r\n"
+"									<col style=\"width: 105px;\"/>\r\n"
+"									<col style=\"width: 32px;\"/>\r\n"
+"									<col style=\"width: 32px;\"/>\r\n"
+"								</colgroup>\r\n"
+"								<thead>\r\n"
+"								<tr>\r\n"
+"									<th>&nbsp;</th>\r\n"
+"									<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">" + artist + SortName + "</a></th> \r\n"
+"									<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">" + noOfAlbums + SortCount + "</a></th>\r\n"
+"									<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">" + formed + SortFormed + "</a></th>\r\n"
+"									<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">" + disbanded + SortDisbanded + "</a></th>\r\n"
+"									<th><img class=\"icon\" src=\"" + tplPath + "\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n"
+"									<th><img class=\"icon\" src=\"" + tplPath + "\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n"
+"								</tr>  \r\n"
+"								</thead>\r\n"
+"								<tbody>\r\n" );
}

protected void WriteArtistDetailTableHeadNoFav( string tplPath )
{
	string artist = GeneralHelper.GetTranslatedString( 17 );
	string noOfAlbums = GeneralHelper.GetTranslatedString( 205 );
	string formed = GeneralHelper.GetTranslatedString( 144 );
	string disbanded = GeneralHelper.GetTranslatedString( 145 );
Write(	"								<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" 
+"								<colgroup>\r\n"
+"									<col style=\"width: auto;\"/>\r\n"
+"									<col style=\"width: 60px;\"/>\r\n"
+"									<col style=\"width: 105px;\"/>\r\n"
+"									<col style=\"width: 105px;\"/>\r\n"
+"									<col style=\"width: 32px;\"/>\r\n"
+"									<col style=\"width: 32px;\"/>\r\n"
+"								</colgroup>\r\n"
+"								<thead>\r\n"
+"									<th>" + artist + "</th> \r\n"
+"									<th class=\"right\">" + noOfAlbums + "</th>\r\n"
+"									<th class=\"right\">" + formed + "</th>\r\n"
+"									<th class=\"right\">" + disbanded + "</th>\r\n"
+"									<th><img class=\"icon\" src=\"" + tplPath + "\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n"
+"									<th><img class=\"icon\" src=\"" + tplPath + "\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n"
+"								</tr>  \r\n"
+"								</thead>\r\n"
+"								<tbody>\r\n" );
}

protected void WriteAlbumDetailTableHead( string tplPath )
{
	string release = GeneralHelper.GetTranslatedString( 5 );
	string theArtist = GeneralHelper.GetTranslatedString( 6 );
	string releaseType = GeneralHelper.GetTranslatedString( 97 );
	string songCount = GeneralHelper.GetTranslatedString( 205 );
	string releaseYear = GeneralHelper.GetTranslatedString( 284 );
	string rating = GeneralHelper.GetTranslatedString( 91 );
Write(	"								<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" 
+"								<colgroup>\r\n"
+"									<col class=\"favourite\"/>\r\n"
+"									<col style=\"width: auto;\"/>\r\n"
+"									<col style=\"width: auto;\"/>\r\n"
+"									<col style=\"width: 130px\"/>\r\n"
+"									<col style=\"width: 60px;\"/>\r\n"
+"									<col style=\"width: 60px;\"/>\r\n"
+"									<col class=\"rating\"/>\r\n"
+"								</colgroup>\r\n"
+"								<thead>\r\n"
+"								<tr>\r\n"
+"									<th>&nbsp;</th>\r\n"
+"									<th>" + release + "</th> \r\n"
+"									<th>" + theArtist + "</th>\r\n"
+"									<th>" + releaseType + "</th>\r\n"
+"									<th class=\"right\">" + songCount + "</th>\r\n"
+"									<th class=\"right\">" + releaseYear + "</th>\r\n"
+"									<th>" + rating + "</th>\r\n"
+"								</tr>  \r\n"
+"								</thead>\r\n"
+"								<tbody>\r\n" );
}

protected void WriteAlbumDetailTableHeadWithSort( string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating )
{
	string release = GeneralHelper.GetTranslatedString( 5 );
	string theArtist = GeneralHelper.GetTranslatedString( 6 );
	string releaseType = GeneralHelper.GetTranslatedString( 97 );
	string songCount = GeneralHelper.GetTranslatedString( 205 );
	string releaseYear = GeneralHelper.GetTranslatedString( 284 );
	string rating = GeneralHelper.GetTranslatedString( 91 );
Write(	"\r\n"
+"								<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" 
+"								<colgroup>\r\n"
+"									<col class=\"favourite\"/>\r\n"
+"									<col style=\"width: auto;\"/>\r\n"
+"									<col style=\"width: auto;\"/>\r\n"
+"									<col style=\"width: 130px\"/>\r\n"
+"									<col style=\"width: 60px;\"/>\r\n"
+"									<col style=\"width: 60px;\"/>\r\n"
+"									<col class=\"rating\"/>\r\n"
+"								</colgroup>\r\n"
+"								<thead>\r\n"
+"								<tr>\r\n"
+"									<th>&nbsp;</th>\r\n"
+"									<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">" + release + sortName + "</a></th> \r\n"
+"									<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByArtist(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">" + theArtist + sortArtist + "</a></th>\r\n"
+"									<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">" + releaseType + sortReleaseType + "</th>\r\n"
+"									<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">" + songCount + sortItems + "</a></th>\r\n"
+"									<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">" + releaseYear + sortYear + "</a></th>\r\n"
+"									<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByRating(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">" + rating + sortRating + "</a></th>\r\n"
+"								</tr>  \r\n"
+"								</thead>\r\n"
+"								<tbody>\r\n" );
}

protected void WriteAlbumDetailTableHeadNoFav( string tplPath )
{
	string release = GeneralHelper.GetTranslatedString( 5 );
	string theArtist = GeneralHelper.GetTranslatedString( 6 );
	string releaseType = GeneralHelper.GetTranslatedString( 97 );
	string songCount = GeneralHelper.GetTranslatedString( 205 );
	string releaseYear = GeneralHelper.GetTranslatedString( 284 );
	string rating = GeneralHelper.GetTranslatedString( 91 );
Write(	"								<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n" 
+"								<colgroup>\r\n"
+"									<col style=\"width: auto;\"/>\r\n"
+"									<col style=\"width: auto;\"/>\r\n"
+"									<col style=\"width: 130px\"/>\r\n"
+"									<col style=\"width: 60px;\"/>\r\n"
+"									<col style=\"width: 60px;\"/>\r\n"
+"									<col class=\"rating\"/>\r\n"
+"								</colgroup>\r\n"
+"								<thead>\r\n"
+"								<tr>\r\n"
+"									<th>" + release + "</th> \r\n"
+"									<th>" + theArtist + "</th>\r\n"
+"									<th>" + releaseType + "</th>\r\n"
+"									<th class=\"right\">" + songCount + "</th>\r\n"
+"									<th class=\"right\">" + releaseYear + "</th>\r\n"
+"									<th>" + rating + "</th>\r\n"
+"								</tr>  \r\n"
+"								</thead>\r\n"
+"								<tbody>\r\n" );
}

protected void WriteAlbumDetailItemGen( string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite )
{
	albumName = WebUtility.HtmlEncode( albumName );
	albumArtist = WebUtility.HtmlEncode( albumArtist );
	string rt = GeneralHelper.GetReleaseTypeText( releaseType );
	string ry = GeneralHelper.GetYearLink( releaseYear );

	string fav = "&nbsp;";
	if( isFavourite )
	{
		fav = "<div class=\"favourite\"></div>";
	}

Write(	"\t\t\t\t\t\t<tr>\r\n"
+"\t\t\t\t\t\t\t<td class=\"favourite\">" + fav + "</td>\r\n"
+"\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('" + albumId + "')\">" + albumName + "</a></td>\r\n"
+"\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"" + albumArtist + "\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">" + albumArtist + "</a></td>\r\n"
+"\t\t\t\t\t\t\t<td>" + rt + "</td>\r\n"
+"\t\t\t\t\t\t\t<td class=\"right\">" + totalItems + "</td>\r\n"
+"\t\t\t\t\t\t\t<td class=\"right\">" + ry + "</td>\r\n"
+"\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"" + tplPath + "\\images/rating" + GeneralHelper.DownsizeRating( rating ) + ".png\"></td>\r\n"
+"\t\t\t\t\t\t</tr>\r\n" );
}

protected void WriteAlbumDetailItem( string tplPath, TopAlbumHelper item )
{
	WriteAlbumDetailItemGen( tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite );
}

protected void WriteAlbumDetailItemPg( string tplPath, AlbumPagingItem item )
{
	WriteAlbumDetailItemGen( tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite );
}

protected void WriteAlbumDetailItemNoFavGen( string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating )
{
	albumName = WebUtility.HtmlEncode( albumName );
	albumArtist = WebUtility.HtmlEncode( albumArtist );
	string rt = GeneralHelper.GetReleaseTypeText( releaseType );
	string ry = GeneralHelper.GetYearLink( releaseYear );

Write(	"\t\t\t\t\t\t<tr>\r\n"
+"\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('" + albumId + "')\">" + albumName + "</a></td>\r\n"
+"\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"" + albumArtist + "\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">" + albumArtist + "</a></td>\r\n"
+"\t\t\t\t\t\t\t<td>" + rt + "</td>\r\n"
+"\t\t\t\t\t\t\t<td class=\"right\">" + totalItems + "</td>\r\n"
+"\t\t\t\t\t\t\t<td class=\"right\">" + ry + "</td>\r\n"
+"\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"" + tplPath + "\\images/rating" + GeneralHelper.DownsizeRating( rating ) + ".png\"></td>\r\n"
+"\t\t\t\t\t\t</tr>\r\n" );
}

protected void WriteAlbumDetailItemNoFav( string tplPath, TopAlbumHelper item )
{
	WriteAlbumDetailItemNoFavGen( tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating );
}

protected void WriteAlbumDetailItemNoFavPl( string tplPath, FavouriteAlbumListPagingHelper item )
{
	WriteAlbumDetailItemNoFavGen( tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating );
}

protected void WriteArtistDetailItemGen( string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography )
{
	artistName = WebUtility.HtmlEncode( artistName );
	country = WebUtility.HtmlEncode( country );
	string formedDate = GeneralHelper.GetYearLink( formed );
	string disbandedDate = GeneralHelper.GetYearLink( disbanded );

	string fav = "&nbsp;";
	if( isFavourite )
	{
		fav = "<div class=\"favourite\"></div>";
	}

Write(	"\t\t\t\t\t\t<tr>\r\n" 
+"\t\t\t\t\t\t\t<td class=\"favourite\">" + fav + "</td>\r\n"
+"\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_" + artistId + "');\">" + artistName + "</a></td>\r\n"
+"\t\t\t\t\t\t\t<td class=\"right\">" + totalItems + "</td>\r\n"
+"\t\t\t\t\t\t\t<td><a href=\"#\" id=\"" + country + "\" onclick=\"window.external.ShowCountry(this.id); return false;\">" + country + "</a></td>\r\n"
+"\t\t\t\t\t\t\t<td class=\"right\">" + formedDate + "</td>\r\n"
+"\t\t\t\t\t\t\t<td class=\"right\">" + disbandedDate + "</td>\r\n"
+"\t\t\t\t\t\t\t<td>" + GeneralHelper.GetImageLinkEx( hasPicture, "images/picture.gif", 16, 16 ) + "</td>\r\n"
+"\t\t\t\t\t\t\t<td>" + GeneralHelper.GetImageLinkEx( hasBiography, "images/bio.gif", 16, 16 ) + "</td>\r\n"
+"\t\t\t\t\t\t</tr>\r\n" );
}

protected void WriteArtistDetailItemPg( string tplPath, ArtistPagingItem item )
{
	WriteArtistDetailItemGen( tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography );
}

protected void WriteArtistDetailItemGenNoCountry( string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography )
{
	artistName = WebUtility.HtmlEncode( artistName );
	string formedDate = GeneralHelper.GetYearLink( formed );
	string disbandedDate = GeneralHelper.GetYearLink( disbanded );

	string fav = "&nbsp;";
	if( isFavourite )
	{
		fav = "<div class=\"favourite\"></div>";
	}

Write(	"\t\t\t\t\t\t<tr>\r\n" 
+"\t\t\t\t\t\t\t<td class=\"favourite\">" + fav + "</td>\r\n"
+"\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_" + artistId + "');\">" + artistName + "</a></td>\r\n"
+"\t\t\t\t\t\t\t<td class=\"right\">" + totalItems + "</td>\r\n"
+"\t\t\t\t\t\t\t<td class=\"right\">" + formedDate + "</td>\r\n"
+"\t\t\t\t\t\t\t<td class=\"right\">" + disbandedDate + "</td>\r\n"
+"\t\t\t\t\t\t\t<td>" + GeneralHelper.GetImageLinkEx( hasPicture, "images/picture.gif", 16, 16 ) + "</td>\r\n"
+"\t\t\t\t\t\t\t<td>" + GeneralHelper.GetImageLinkEx( hasBiography, "images/bio.gif", 16, 16 ) + "</td>\r\n"
+"\t\t\t\t\t\t</tr>\r\n" );
}

protected void WriteArtistDetailItemNoCountry( string tplPath, TopArtistHelper item )
{
	WriteArtistDetailItemGenNoCountry( tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography );
}

protected void WriteArtistDetailItemNoCountryPg( string tplPath, ArtistPagingItem item )
{
	WriteArtistDetailItemGenNoCountry( tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography );
}

protected void WriteArtistDetailItemGenNoFav( string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography )
{
	artistName = WebUtility.HtmlEncode( artistName );
	string formedDate = GeneralHelper.GetYearLink( formed );
	string disbandedDate = GeneralHelper.GetYearLink( disbanded );

Write(	"\t\t\t\t\t\t<tr>\r\n" 
+"\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_" + artistId + "');\">" + artistName + "</a></td>\r\n"
+"\t\t\t\t\t\t\t<td class=\"right\">" + totalItems + "</td>\r\n"
+"\t\t\t\t\t\t\t<td class=\"right\">" + formedDate + "</td>\r\n"
+"\t\t\t\t\t\t\t<td class=\"right\">" + disbandedDate + "</td>\r\n"
+"\t\t\t\t\t\t\t<td>" + GeneralHelper.GetImageLinkEx( hasPicture, "images/picture.gif", 16, 16 ) + "</td>\r\n"
+"\t\t\t\t\t\t\t<td>" + GeneralHelper.GetImageLinkEx( hasBiography, "images/bio.gif", 16, 16 ) + "</td>\r\n"
+"\t\t\t\t\t\t</tr>\r\n" );
}

protected void WriteArtistDetailItemPgNoCountry( string tplPath, ArtistPagingItem item )
{
	WriteArtistDetailItemGenNoCountry( tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography );
}

protected void WriteArtistDetailItemNoCountryFav( string tplPath, FavouriteArtistListPagingHelper item )
{
	WriteArtistDetailItemGenNoFav( tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography );
}

protected void WriteArtistDetailItemNoCountryFavRoot( string tplPath, TopArtistHelper item )
{
	WriteArtistDetailItemGenNoFav( tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography );
}

        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistMIBInfo> SimilarArtists {
            get {
                return this._SimilarArtistsField;
            }
        }
        
        private RenbeZo.Helium.DB.Data.ArtistMIBInfo MainArtist {
            get {
                return this._MainArtistField;
            }
        }
        
        private int ActiveTrack {
            get {
                return this._ActiveTrackField;
            }
        }

public virtual void Initialize() {
	if (!Errors.HasErrors) {
		var haveSimilarArtists = false;
		if (Session.ContainsKey("SimilarArtists")) {
			if (!typeof(List<RenbeZo.Helium.DB.Data.ArtistMIBInfo>).IsAssignableFrom(Session["SimilarArtists"].GetType())) { Error("The type 'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistMIBInfo>' of the parameter 'SimilarArtists' did not match the type of the data passed to the template."); }
			else {
				_SimilarArtistsField = ((List<RenbeZo.Helium.DB.Data.ArtistMIBInfo>)Session["SimilarArtists"]);
				haveSimilarArtists = true;
			}
		}
		if (!haveSimilarArtists) {
			var logicalSimilarArtists = CallContext.LogicalGetData("SimilarArtists");
			if (logicalSimilarArtists != null) {
				if (!typeof(List<RenbeZo.Helium.DB.Data.ArtistMIBInfo>).IsAssignableFrom(logicalSimilarArtists.GetType())) { Error("The type 'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistMIBInfo>' of the parameter 'SimilarArtists' did not match the type of the data passed to the template."); }
				else {
					_SimilarArtistsField = ((List<RenbeZo.Helium.DB.Data.ArtistMIBInfo>)logicalSimilarArtists);
				}
			}
		}
		var haveMainArtist = false;
		if (Session.ContainsKey("MainArtist")) {
			if (!typeof(RenbeZo.Helium.DB.Data.ArtistMIBInfo).IsAssignableFrom(Session["MainArtist"].GetType())) { Error("The type 'RenbeZo.Helium.DB.Data.ArtistMIBInfo' of the parameter 'MainArtist' did not match the type of the data passed to the template."); }
			else {
				_MainArtistField = ((RenbeZo.Helium.DB.Data.ArtistMIBInfo)Session["MainArtist"]);
				haveMainArtist = true;
			}
		}
		if (!haveMainArtist) {
			var logicalMainArtist = CallContext.LogicalGetData("MainArtist");
			if (logicalMainArtist != null) {
				if (!typeof(RenbeZo.Helium.DB.Data.ArtistMIBInfo).IsAssignableFrom(logicalMainArtist.GetType())) { Error("The type 'RenbeZo.Helium.DB.Data.ArtistMIBInfo' of the parameter 'MainArtist' did not match the type of the data passed to the template."); }
				else {
					_MainArtistField = ((RenbeZo.Helium.DB.Data.ArtistMIBInfo)logicalMainArtist);
				}
			}
		}
		var haveActiveTrack = false;
		if (Session.ContainsKey("ActiveTrack")) {
			if (!typeof(int).IsAssignableFrom(Session["ActiveTrack"].GetType())) { Error("The type 'System.Int32' of the parameter 'ActiveTrack' did not match the type of the data passed to the template."); }
			else {
				_ActiveTrackField = ((int)Session["ActiveTrack"]);
				haveActiveTrack = true;
			}
		}
		if (!haveActiveTrack) {
			var logicalActiveTrack = CallContext.LogicalGetData("ActiveTrack");
			if (logicalActiveTrack != null) {
				if (!typeof(int).IsAssignableFrom(logicalActiveTrack.GetType())) { Error("The type 'System.Int32' of the parameter 'ActiveTrack' did not match the type of the data passed to the template."); return; }
				_ActiveTrackField = ((int)logicalActiveTrack);
			}
		}
	}
}
    }
}
