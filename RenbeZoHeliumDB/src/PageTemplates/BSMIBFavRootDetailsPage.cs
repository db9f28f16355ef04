namespace RenbeZo.Helium.DB.PageTemplates
{
	using System;
	using System.Collections.Generic;
	using RenbeZo.Helium.DB.Data;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
	public class BSMIBFavRootDetailsPage : BSMIBFavRootDetailsPageBase
	{
	private List<TopArtistHelper> _ArtistListField;
	private List<TopAlbumHelper> _AlbumListField;
	private List<TrackHelper> _TrackListField;
	private int _ActiveTrackField;
	private int _NumberOfFavArtistsField;
	private int _NumberOfFavAlbumsField;
	private int _NumberOfFavTracksField;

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
 			
			string tplPath = DB.Data.GeneralHelper.TemplatePath; 
			
			this.PageHeadEx(tplPath, "fullwidth", "Favourite Page"); 
 		
        this.Write(" \r\n");

				WriteGeneralContextMenu();		
				WriteGeneralAlbumContextMenu();		
				WriteGeneralArtistContextMenu(true);
				WriteNavigation();
				
        this.Write(" \r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\t\t\t\r\n\r\n\t" +
                "\t\t<div class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrum" +
                "b\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(220)));
        this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(339)));
        this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n            <div class=\"row-fluid\"" +
                " style=\"height: 42px;\">\r\n\t\t\t\t<ul class=\"htabs span12\">     \r\n\t\t\t\t\t<li class=\"s" +
                "elected\"><h2><a href=\"#tab1\">");
 GetTranslatedString(163); 
        this.Write("</a></h2></li>  \r\n\t\t\t\t\t<li><h2><a href=\"#tab2\">");
 GetTranslatedString(270); 
        this.Write("</a></h2></li>   \r\n\t\t\t\t\t<li><h2><a href=\"#tab3\">");
 GetTranslatedString(271); 
        this.Write("</a></h2></li> \r\n\t\t\t\t</ul>\r\n\t\t\t</div>\r\n\r\n            <div class=\"row-fluid" +
                "\">\r\n\t\t\t\t<div id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t<div class=\"ro" +
                "w-fluid tab\" id=\"tab1\">\r\n\t\t\t\t\t\t");
 if (ArtistList.Count > 0) { 
        this.Write("\t\t\t\t\t\t<h2>");
        this.Write(this.ToStringHelper.ToStringWithCulture(NumberOfFavArtists));
        this.Write(" ");
 GetTranslatedString(354); 
        this.Write("</h2>\r\n\t\t\t\t\t\t");

						WriteArtistDetailTableHeadNoFav(tplPath); 
						foreach (TopArtistHelper item in ArtistList) { 
							WriteArtistDetailItemNoCountryFavRoot(tplPath, item);						
						}
					
        this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t<p class=\"seemore\">\r\n\t\t\t\t" +
                "\t\t\t<a href=\"JavaScript: window.external.ShowFavouriteArtists();\"  class=\"btn btn" +
                "-small\">");
 GetTranslatedString(357); 
        this.Write("</a>\r\n       \t\t\t\t\t</p>\r\n\t\t\t\t\t\t");
 } else { 
        this.Write("\t\t\t\t\t\t<h3>");
 GetTranslatedString(367); 
        this.Write("</h3>\r\n\t\t\t\t\t\t");
 } 
        this.Write("\t\t\t\t\t</div>\r\n\r\n\r\n\t\t\t\t\t<div class=\"row-fluid tab\" id=\"tab2\">\r\n\t\t\t\t\t\t");
 if (AlbumList.Count > 0) { 
        this.Write("\t\t\t\t\t\t<h2>");
        this.Write(this.ToStringHelper.ToStringWithCulture(NumberOfFavAlbums));
        this.Write(" ");
 GetTranslatedString(354); 
        this.Write("</h2>\r\n\t\t\t\t\t\t");

						WriteAlbumDetailTableHeadNoFav(tplPath); 
						foreach (TopAlbumHelper item in AlbumList) { 
							WriteAlbumDetailItemNoFav(tplPath, item);						
						}
					
        this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t<p class=\"seemore\">\r\n\t\t\t\t" +
                "\t\t\t<a href=\"JavaScript: window.external.ShowFavouriteAlbums();\"  class=\"btn btn" +
                "-small\">");
 GetTranslatedString(357); 
        this.Write("</a>\r\n       \t\t\t\t\t</p>\r\n\t\t\t\t\t\t");
 } else { 
        this.Write("\t\t\t\t\t\t<h3>");
 GetTranslatedString(368); 
        this.Write("</h3>\r\n\t\t\t\t\t\t");
 } 
        this.Write("\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t<div class=\"row-fluid tab\" id=\"tab3\">\r\n" +
                "\t\t\t\t\t\t");
 if (TrackList.Count > 0) { 
        this.Write("\t\t\t\t\t\t<h2>");
        this.Write(this.ToStringHelper.ToStringWithCulture(NumberOfFavTracks));
        this.Write(" ");
 GetTranslatedString(354); 
        this.Write("</h2>\r\n\r\n\t\t\t\t\t\t<table width=\"100%\" class=\"tracklist\" id=\"tracklist\"> \r\n\t\t\t\t\t\t<co" +
                "lgroup>\r\n\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: auto;" +
                "\"/>\r\n\t\t\t\t\t\t\t<col class=\"actions\"/>\r\n\t\t\t\t\t\t\t<col class=\"year\"/>\r\n\t\t\t\t" +
                "\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t<col class=\"length\"/>\r\n\t\t\t\t\t\t</colgroup>" +
                "\r\n\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t<tr class=\"list-header\">\r\n\t\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(17)));
        this.Write("</th> \r\n\t\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(111)));
        this.Write("</th> \r\n\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t<th class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(284)));
        this.Write("</th>\r\n\t\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(91)));
        this.Write("</th>\r\n\t\t\t\t\t\t\t<th class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(107)));
        this.Write("</th>\r\n\t\t\t\t\t\t</tr> \r\n\t\t\t\t\t\t</thead> \r\n\t\t\t\t\t\t<tbody>\r\n\t\t\t\t\t\t");

						string strActive = "";
						int ind = 0;
						foreach (TrackHelper track in TrackList) { 	
							
							strActive = "";
							if (ActiveTrack == track.DetailID)
							{
								strActive = "ActiveTrackRow";
							}
						
        this.Write("\t\t\t\t\t\t<tr id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(strActive));
        this.Write("\">\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t");
        this.WriteLine(DB.Data.GeneralHelper.MultipleArtistString(track.Artists, "box-header-link"));
        this.Write("\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<a href=\"did_");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
        this.Write(this.HtmlText(track.Title));
        this.Write("</a>\t\t\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<div class=\"ctxmenu\">\r" +
                "\n\t\t\t\t\t\t\t\t\t<button class=\"actionButton\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\"></button>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.WriteLine(DB.Data.GeneralHelper.GetYearLink(track.Year));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\"" +
                " src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/rating");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
        this.Write(".png\">\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
        this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t");
ind++; } 
        this.Write("\t\t\t\t\t\t</tbody>  \r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t<p class=\"seemore\">\r\n\t\t\t\t" +
                "\t\t\t<a href=\"JavaScript: window.external.ShowFavouriteTracks();\"  class=\"btn btn" +
                "-small\">");
 GetTranslatedString(357); 
        this.Write("</a>\r\n       \t\t\t\t\t</p>\r\n\t\t\t\t\t\t");
 } else { 
        this.Write("\t\t\t\t\t\t<h3>");
 GetTranslatedString(369); 
        this.Write("</h3>\r\n\t\t\t\t\t\t");
 } 
        this.Write("\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\r\n\r\n    </div>\r\n\r\n" +
                "");

PageFooter(); 


        return this.GenerationEnvironment.ToString();
    }
    
 protected void GetTranslatedString(int index) 
	
	{  
 
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(index)));
 
	}

	private string HtmlText(object value)
	{
		return System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
	}

	private static string JsString(string value)
	{
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		foreach (char c in value ?? string.Empty)
		{
			if (char.IsLetterOrDigit(c))
				sb.Append(c);
			else
				sb.Append("\\u").Append(((int)c).ToString("x4"));
		}
		return sb.ToString();
	}

	protected void PageHeadEx(string tplPath, string bodyID, string pageName)
	{
		string strBodyTag;
			
		if (bodyID == string.Empty)
		{
			strBodyTag = "<body>";
		}	
		else
		{
			strBodyTag = String.Format("<body id=\"{0}\">", bodyID);
		}
		
        this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=" +
                "\"text/html; charset=UTF-8\"/>\r\n\t<title>");
        this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
        this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scrip" +
                "t language=\"JavaScript\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascrip" +
                "t\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript" +
                "\" src=\"");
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
        this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head" +
                "> \r\n\r\n");
        this.Write(this.ToStringHelper.ToStringWithCulture(strBodyTag));
        this.Write("\r\n");
	}

	protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
	{
		string strBodyTag;
			
		if (bodyID == string.Empty)
		{
			strBodyTag = "<body>";
		}	
		else
		{
			strBodyTag = String.Format("<body id=\"{0}\">", bodyID);
		}
		
        this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=" +
                "\"text/html; charset=UTF-8\"/>\r\n\t<title>");
        this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
        this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scrip" +
                "t language=\"JavaScript\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascrip" +
                "t\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript" +
                "\" src=\"");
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
        this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link" +
                " href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head" +
                "> \r\n\r\n");
        this.Write(this.ToStringHelper.ToStringWithCulture(strBodyTag));
        this.Write("\r\n");
	}
	
	protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
	{

		string strBodyTag;
			
		if (bodyID == string.Empty)
		{
			strBodyTag = "<body class=\"no-min-width\">";
		}	
		else
		{
			strBodyTag = String.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
		}
			
        this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"t" +
                "ext/html; charset=UTF-8\"/>\r\n\t<title>");
        this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
        this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script la" +
                "nguage=\"JavaScript\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript" +
                "\" src=\"");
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
        this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<scr" +
                "ipt language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
        this.Write(this.ToStringHelper.ToStringWithCulture(states));
        this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").sli" +
                "deToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.i" +
                "ndexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find" +
                "(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass('rndInactive');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addCl" +
                "ass('rndActive');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(" +
                "\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rn" +
                "dHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass('rndActive');\t\r\n\t\t\t\t\t\tel.add" +
                "Class('rndInactive');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), " +
                "1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n" +
                "\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $" +
                "(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el" +
                " = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass('active-panel');" +
                "\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t" +
                "\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find" +
                "(\".marker\");\r\n\t\t\t\t\t\tel.removeClass('active-panel');\t\r\n\t\t\t\t\t\twindow.external.Set" +
                "CollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n" +
                "\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.leng" +
                "th-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindow" +
                ".external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = dow" +
                "nImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.na" +
                "me, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( document" +
                ".getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/o" +
                "bj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfun" +
                "ction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r" +
                "\n\r\n</head>\r\n\r\n");
        this.Write(this.ToStringHelper.ToStringWithCulture(strBodyTag));
        this.Write("\r\n");
	}
	
	protected void PageFooter()
	{
        this.Write("</body>\r\n</html>\r\n");
	}
	
	protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
	{
		string strYearOut = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
		if (track.Year <= 0)
		{
			strYearOut = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
		}
		
		string playscript = "";
		if (track.IsSubtrack)
		{
			playscript = "PlaySubtrackItem(" + iterator + ",";
		}
		
		string strActive = "";
		if (activeTrackId == track.DetailID)
		{
			strActive = "ActiveTrackRow";
		}
		
        this.Write(" \r\n\t<tr id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(strActive));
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
        this.Write(this.HtmlText(track.TitleString));
        this.Write("\" href=\"did_");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
        this.Write(this.HtmlText(track.TitleString));
        this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=" +
                "\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
        this.Write(this.ToStringHelper.ToStringWithCulture(strYearOut));
        this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images\\rating");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
        this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
        this.Write("</td>\r\n\t</tr>\r\n");
	}
	
	protected void WriteGeneralContextMenu()
	{
        this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top" +
                "\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueA" +
                "ndPlay(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(235)));
        this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNe" +
                "xtByID(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(236)));
        this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLa" +
                "stByID(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(237)));
        this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
                "eAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(321)));
        this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                "\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(355)));
        this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
	}
	
	protected void WriteGeneralPublisherContextMenu()
	{
        this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrow" +
                "box_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Ed" +
                "itLabelProfile(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(2)));
        this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
	}
	
	protected void WriteGeneralAlbumContextMenu()
	{
        this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" " +
                "onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;" +
                "\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(235)));
        this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlb" +
                "umNext(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(236)));
        this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum" +
                "(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(237)));
        this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAl" +
                "lMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(321)));
        this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                "oseAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return fal" +
                "se;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(319)));
        this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                "loseAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(355)));
        this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                "closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;" +
                "\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(239)));
        this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
	}
	
	protected void WriteGeneralArtistContextMenu(bool includeDiscover)
	{
        this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#" +
                "\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); retur" +
                "n false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(122)));
        this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                "closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(355)));
        this.Write("</a></li>\t\t\r\n\t\t");
 if (includeDiscover) { 
        this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenu" +
                "s(); window.external.DiscoverArtist('id_' + MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(322)));
        this.Write("</a></li>\r\n\t\t");
 } 
        this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus()" +
                "; window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(174)));
        this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                "oseAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return f" +
                "alse;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(319)));
        this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUp" +
                "dateArtistPicture(MIB.UI.ActiveId);\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(219)));
        this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
	}
	
	protected void WriteGeneralAlbumPictureContextMenu(int albumId)
	{

		
        this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a h" +
                "ref=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(319)));
        this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdat" +
                "eAlbumPicture('");
        this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
        this.Write("');\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(219)));
        this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
	}
	
	protected void WriteGeneralArtistPictureContextMenu(int artistId)
	{
        this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a" +
                " href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
        this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
        this.Write("); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(319)));
        this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Ad" +
                "dUpdateArtistPicture('");
        this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
        this.Write("');\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(219)));
        this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
	}
	
	protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId)
	{
		string strActive = "";
		if (activeTrackId == track.DetailID)
		{
			strActive = "ActiveTrackRow";
		}	
		
		string playscript = "";
		if (track.IsSubtrack)
		{
			playscript = "PlaySubtrackItem(" + iterator + ",";
		}

        this.Write("\t<tr id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(strActive));
        this.Write("\">\r\n\t\t<td class=\"favourite\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
        this.Write("</td>\r\n\t\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(artString));
        this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
        this.Write(this.HtmlText(track.TitleString));
        this.Write("\" href=\"did_");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
        this.Write(this.HtmlText(track.TitleString));
        this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" " +
                "id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
        this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=" +
                "\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images\\rating");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
        this.Write(".png\"/></td>\r\n\t</tr>\r\n");
	}
	
	protected void WriteFavouriteIcon(bool isFavourite)
	{
		string strFavsource = "&nbsp;";
		if (isFavourite)
		{
			strFavsource = "<div class=\"favourite\"></div>";
		}

        this.Write(" \r\n\t");
        this.Write(this.ToStringHelper.ToStringWithCulture(strFavsource));
        this.Write("\r\n");
	}
	
	protected void WriteReleaseType(int value)
	{
		string strOut = DB.Data.GeneralHelper.GetReleaseTypeText(value);
		
        this.Write(" \r\n\t");
        this.Write(this.ToStringHelper.ToStringWithCulture(strOut));
        this.Write("\r\n");
	}
	
	protected void WriteNavigation() 
	{

        this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-" +
                "menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><" +
                "span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(220)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); " +
                "return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(204)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(" +
                "); return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(340)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); r" +
                "eturn false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(226)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview()" +
                "; return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(222)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); ret" +
                "urn false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(207)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot();" +
                " return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(341)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); " +
                "return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(339)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot()" +
                "; return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(206)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); r" +
                "eturn false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(221)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); retur" +
                "n false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(287)));
        this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
	}
	
	protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter,  List<NameIDClass> ReleaseTypes, int PageCount)
	{

        this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-" +
                "menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><" +
                "span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(220)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); " +
                "return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(204)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(" +
                "); return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(340)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); r" +
                "eturn false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(226)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview()" +
                "; return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(222)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); ret" +
                "urn false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(207)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot();" +
                " return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(341)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); " +
                "return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(339)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot()" +
                "; return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(206)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); r" +
                "eturn false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(221)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); retur" +
                "n false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(287)));
        this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
 		if (PageCount > 0)
		{
		
        this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t" +
                "\t");

					string strClass = "";
					if (Filter == "")
					{
						strClass = " class=\"span2 active\"";
					}
					else
					{
						strClass = " class=\"span2\"";
					}
					
        this.Write("\t\t\t\t\t<li");
        this.Write(this.ToStringHelper.ToStringWithCulture(strClass));
        this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(''); window.external.S" +
                "howAlbumDetailsEx(0, ");
        this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
        this.Write(");\">*</a></li>\r\n\t\t\t\t\t");

						foreach (string s in Letters) 
						{
							strClass = "";
							if (s == Filter)
							{
								strClass = " class=\"span2 active\"";
							}
							else
							{
								strClass = " class=\"span2\"";
							}
						
        this.Write("\t\t\t\t\t<li");
        this.Write(this.ToStringHelper.ToStringWithCulture(strClass));
        this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar('");
        this.Write(JsString(s));
        this.Write("'); window.external.ShowAlbumDetailsEx(0, ");
        this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
        this.Write(");\">");
        this.Write(this.HtmlText(s));
        this.Write("</a></li>\r\n\t\t\t\t\t");
}
        this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
} 
        this.Write("\r\n\t\t");
 if (ReleaseTypes != null) { 
        this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");

					foreach (DB.Data.NameIDClass rlType in ReleaseTypes)
					{
						string classSuffix = String.Empty;
						if (rlType.ID == ReleaseTypeFilter)
						{
							classSuffix = "active";
						}

					
        this.Write("\t\t\t<li class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(classSuffix));
        this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
        this.Write(this.ToStringHelper.ToStringWithCulture(rlType.ID));
        this.Write(");\">");
        this.Write(this.HtmlText(rlType.Name));
        this.Write("</a></li>\r\n\t\t\t");
} 
        this.Write("\t\t</ul>\r\n\t\t");
} 
        this.Write("    </div>\r\n");
	}

	protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount)
	{

        this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-" +
                "menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><" +
                "span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(220)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); " +
                "return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(204)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(" +
                "); return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(340)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); r" +
                "eturn false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(226)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview()" +
                "; return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(222)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); ret" +
                "urn false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(207)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot();" +
                " return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(341)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); " +
                "return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(339)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot()" +
                "; return false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(206)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); r" +
                "eturn false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(221)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); retur" +
                "n false;\"><span>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetTranslatedString(287)));
        this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
	}
	
	protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
	{
		string strFavClass = "favourite";
		if (!IsFavourite)
		{
			strFavClass = "favourite hidden";
		}

		string trxArtist = DB.Data.GeneralHelper.GetTranslatedString(191);
		int tempRating = DB.Data.GeneralHelper.DownsizeRating(Rating);
		
		string ratingContainer = "ratingcontainer";
		if (!IsFavourite && tempRating == 0) 
		{
			ratingContainer = " ratingcontainer-hidden";
		}
	
	
        this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
        this.Write(this.HtmlText(ArtistName));
        this.Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
        this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
        this.Write("');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
        this.Write(this.HtmlText(PictureFilename));
        this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainer));
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/rating");
        this.Write(this.ToStringHelper.ToStringWithCulture(tempRating));
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(strFavClass));
        this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"content" +
                "container\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<" +
                "a title=\"");
        this.Write(this.HtmlText(ArtistName));
        this.Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
        this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
        this.Write("');\">");
        this.Write(this.HtmlText(ArtistName));
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
        this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
        this.Write(" ");
        this.Write(this.ToStringHelper.ToStringWithCulture(trxArtist));
        this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div clas" +
                "s=\"ArtistHoverButtonF\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
        this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
	}

	protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
	{
		string strFavClass = "favourite";
		if (!IsFavourite)
		{
			strFavClass = "favourite hidden";
		}

		string trxArtist = DB.Data.GeneralHelper.GetTranslatedString(191);
		int tempRating = DB.Data.GeneralHelper.DownsizeRating(Rating);
		string ratingContainer = "ratingcontainer";
		if (!IsFavourite && tempRating == 0) 
		{
			ratingContainer = " ratingcontainer-hidden";
		}
	
	
        this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r" +
                "\n\t\t\t\t\t\t\t\t<img src=\"");
        this.Write(this.HtmlText(PictureFilename));
        this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainer));
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/rating");
        this.Write(this.ToStringHelper.ToStringWithCulture(tempRating));
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(strFavClass));
        this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"content" +
                "container\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<" +
                "span class=\"unavailable\">");
        this.Write(this.HtmlText(ArtistName));
        this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
        this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
        this.Write(" ");
        this.Write(this.ToStringHelper.ToStringWithCulture(trxArtist));
        this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div clas" +
                "s=\"ArtistHoverButtonF\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
        this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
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
	
	protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item )
	{
        this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a t" +
                "itle=\"");
        this.Write(this.HtmlText(item.Artist));
        this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist('");
        this.Write(JsString(this.ToStringHelper.ToStringWithCulture(item.MBID)));
        this.Write("'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
        this.Write(this.HtmlText(item.PictureFilename));
        this.Write("\" alt=\"");
        this.Write(this.HtmlText(item.Artist));
        this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=" +
                "\"JavaScript: window.external.ViewOnlineArtist('");
        this.Write(JsString(this.ToStringHelper.ToStringWithCulture(item.MBID)));
        this.Write("'); \">");
        this.Write(this.HtmlText(item.Artist));
        this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
	}
	
	protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId)
	{
		string strFavClass = "favourite";
		if (!item.IsFavourite)
		{
			strFavClass = "favourite hidden";
		}

		string trxArtist = DB.Data.GeneralHelper.GetTranslatedString(191);
		int tempRating = DB.Data.GeneralHelper.DownsizeRating(item.Rating);
		
		string ratingContainer = "ratingcontainer";
		if (!item.IsFavourite && tempRating == 0) 
		{
			ratingContainer = " ratingcontainer-hidden";
		}
	
	
        this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href=\"#\" i" +
                "d=\"");
        this.Write(this.HtmlText(item.Artist));
        this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
        this.Write(this.HtmlText(item.Artist));
        this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
        this.Write(this.HtmlText(item.Artist));
        this.Write("\" src=\"");
        this.Write(this.HtmlText(item.PictureFilename));
        this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainer));
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/rating");
        this.Write(this.ToStringHelper.ToStringWithCulture(tempRating));
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(strFavClass));
        this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"cont" +
                "entcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id" +
                "=\"");
        this.Write(this.HtmlText(item.Artist));
        this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
        this.Write(this.HtmlText(item.Artist));
        this.Write("\">");
        this.Write(this.HtmlText(item.Artist));
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
        this.Write(this.HtmlText(item.Artist));
        this.Write("\" onclick=\"MIB.UI.ShowTracks(");
        this.Write(this.ToStringHelper.ToStringWithCulture(i));
        this.Write(", ");
        this.Write(this.ToStringHelper.ToStringWithCulture(divId));
        this.Write(", this.id); return false;\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
        this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHover" +
                "ButtonF\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
        this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
	}

		protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
	{
		string strFavClass = "favourite";
		if (!IsFavourite)
		{
			strFavClass = "favourite hidden";
		}
		
		int tempRating = DB.Data.GeneralHelper.DownsizeRating(Rating);
		string ratingContainer = "ratingcontainer";
		if (!IsFavourite && tempRating == 0) 
		{
			ratingContainer = " ratingcontainer-hidden";
		}
	
        this.Write("\t\t\t\t\t<li class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
        this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
        this.Write(this.HtmlText(AlbumName));
        this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
        this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
        this.Write("')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
        this.Write(this.HtmlText(PictureFilename));
        this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainer));
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/rating");
        this.Write(this.ToStringHelper.ToStringWithCulture(tempRating));
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(strFavClass));
        this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
 if (writeArtist) { 
        this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
 } else { 
        this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n" +
                "\t\t\t\t\t\t\t");
 } 
        this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
        this.Write(this.HtmlText(AlbumName));
        this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
        this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
        this.Write("')\">");
        this.Write(this.HtmlText(AlbumName));
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 if (writeArtist) { 
        this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
        this.Write(this.HtmlText(AlbumArtist));
        this.Write("\" href=\"#\" id=\"");
        this.Write(this.HtmlText(AlbumArtist));
        this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
        this.Write(this.HtmlText(AlbumArtist));
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } 
        this.Write(" \r\n\t\t\t\t\t\t\t\t");
 if (ReleaseYear > 0) { 
        this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.exte" +
                "rnal.ShowYear('");
        this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
        this.Write("'); \">");
        this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } else { 
        this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
 } 
        this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
        this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
	}
	
	protected void WriteAlbumItemFluid(string tplPath,  TopAlbumHelper item)
	{
					WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2"); 
	}

		protected void WriteAlbumRecentItemFluid(string tplPath,  AlbumPagingItem item, string spanClass)
	{
					WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass); 
	}

        protected void WriteAlbumFavItemFluid(string tplPath,  FavouriteAlbumListPagingHelper item)
	{
					WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2"); 
	}

	protected void WriteAlbumItemNoArtistFluid(string tplPath,  TopAlbumHelper item)
	{
					WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2"); 
	}
	
	protected void WriteArtistRelationItemFluid(string tplPath,  ArtistRelationItem item)
	{
					WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems); 
	}
	
	protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item)
	{
					WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems); 
	}

	protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item)
	{
        this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=" +
                "\"");
        this.Write(this.HtmlText(item.AlbumName));
        this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
        this.Write(JsString(this.ToStringHelper.ToStringWithCulture(item.id)));
        this.Write("'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
        this.Write(this.HtmlText(item.AlbumName));
        this.Write("\" src=\"");
        this.Write(this.HtmlText(item.PictureFilename));
        this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=" +
                "\"");
        this.Write(this.HtmlText(item.AlbumName));
        this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
        this.Write(JsString(this.ToStringHelper.ToStringWithCulture(item.id)));
        this.Write("'); \">");
        this.Write(this.HtmlText(item.AlbumName));
        this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
        this.Write(this.HtmlText(item.Year));
        this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
        this.Write(this.HtmlText(item.TotalTracks));
        this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
	}
	
	protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item)
	{
		string trxRelease = DB.Data.GeneralHelper.GetTranslatedString(316);
	
        this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title" +
                "=\"");
        this.Write(this.HtmlText(item.PublisherName));
        this.Write("\" href=\"#\" id=\"");
        this.Write(this.HtmlText(item.PublisherID));
        this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
        this.Write(this.HtmlText(item.PublisherName));
        this.Write("\" src=\"");
        this.Write(this.HtmlText(item.PictureFilename));
        this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
        this.Write(this.HtmlText(item.PublisherName));
        this.Write("\" href=\"#\" id=\"");
        this.Write(this.HtmlText(item.PublisherID));
        this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
        this.Write(this.HtmlText(item.PublisherName));
        this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
        this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
        this.Write(" ");
        this.Write(this.ToStringHelper.ToStringWithCulture(trxRelease));
        this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
        this.Write(this.HtmlText(item.PublisherName));
        this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
	}
	
	protected void TestMethodFluid()
	{
        this.Write("\t<h2>test</h2>\r\n");
	}
	
	protected void WriteArtistDetailTableHead(string tplPath)
	{
		string strArtist = DB.Data.GeneralHelper.GetTranslatedString(17);
		string strCountry = DB.Data.GeneralHelper.GetTranslatedString(205);
		string strFormed = DB.Data.GeneralHelper.GetTranslatedString(144);
		string strDisbanded = DB.Data.GeneralHelper.GetTranslatedString(145);
	
        this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(strArtist));
        this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strCountry));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strFormed));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strDisbanded));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<" +
                "th><img class=\"icon\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r" +
                "\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
	}
	
	protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
	{
		string strArtist = DB.Data.GeneralHelper.GetTranslatedString(17);
		string strCount = DB.Data.GeneralHelper.GetTranslatedString(205);
		string strFormed = DB.Data.GeneralHelper.GetTranslatedString(144);
		string strDisbanded = DB.Data.GeneralHelper.GetTranslatedString(145);
	
        this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strArtist));
        this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
        this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Se" +
                "archArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);" +
                "\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strCount));
        this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
                "rchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\"" +
                ">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strFormed));
        this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Se" +
                "archArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', " +
                "0);\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strDisbanded));
        this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<" +
                "th><img class=\"icon\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r" +
                "\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
	}
	
	protected void WriteArtistDetailTableHeadNoFav(string tplPath)
	{
		string strArtist = DB.Data.GeneralHelper.GetTranslatedString(17);
		string strCountry = DB.Data.GeneralHelper.GetTranslatedString(205);
		string strFormed = DB.Data.GeneralHelper.GetTranslatedString(144);
		string strDisbanded = DB.Data.GeneralHelper.GetTranslatedString(145);
	
        this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(strArtist));
        this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strCountry));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strFormed));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strDisbanded));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<" +
                "th><img class=\"icon\" src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r" +
                "\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
	}
	
	protected void WriteAlbumDetailTableHead(string tplPath)
	{
		string strAlbum = DB.Data.GeneralHelper.GetTranslatedString(5);
		string strArtist = DB.Data.GeneralHelper.GetTranslatedString(6);
		string strRelease = DB.Data.GeneralHelper.GetTranslatedString(97);
		string strCount = DB.Data.GeneralHelper.GetTranslatedString(205);
		string strYear = DB.Data.GeneralHelper.GetTranslatedString(284);
		string strRating = DB.Data.GeneralHelper.GetTranslatedString(91);
	
        this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(strAlbum));
        this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(strArtist));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(strRelease));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strCount));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strYear));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(strRating));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n" +
                "");
	}
	
	protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
	{
		string strAlbum = DB.Data.GeneralHelper.GetTranslatedString(5);
		string strArtist = DB.Data.GeneralHelper.GetTranslatedString(6);
		string strRelease = DB.Data.GeneralHelper.GetTranslatedString(97);
		string strCount = DB.Data.GeneralHelper.GetTranslatedString(205);
		string strYear = DB.Data.GeneralHelper.GetTranslatedString(284);
		string strRating = DB.Data.GeneralHelper.GetTranslatedString(91);
	
        this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strAlbum));
        this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
        this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_S" +
                "ortByArtist(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strArtist));
        this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortB" +
                "yReleaseType(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strRelease));
        this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbu" +
                "mList_SortByCount(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strCount));
        this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAl" +
                "bumList_SortByYear(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strYear));
        this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_So" +
                "rtByRating(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strRating));
        this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n" +
                "");
	}
	
	protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
	{
		string strAlbum = DB.Data.GeneralHelper.GetTranslatedString(5);
		string strArtist = DB.Data.GeneralHelper.GetTranslatedString(6);
		string strRelease = DB.Data.GeneralHelper.GetTranslatedString(97);
		string strCount = DB.Data.GeneralHelper.GetTranslatedString(205);
		string strYear = DB.Data.GeneralHelper.GetTranslatedString(284);
		string strRating = DB.Data.GeneralHelper.GetTranslatedString(91);
	
        this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(strAlbum));
        this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(strArtist));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(strRelease));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strCount));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strYear));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(strRating));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n" +
                "");
	}
	
	protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
	{
 
		string strReleaseType = DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
		string strReleaseDate = DB.Data.GeneralHelper.GetYearLink(releaseYear);
		string strFavsource = "&nbsp;";
		if (isFavourite)
		{
			strFavsource = "<div class=\"favourite\"></div>";
		}
	
        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strFavsource));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLi" +
                "nk('");
        this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
        this.Write("')\">");
        this.Write(this.HtmlText(albumName));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
        this.Write(this.HtmlText(albumArtist));
        this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
        this.Write(this.HtmlText(albumArtist));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(strReleaseType));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strReleaseDate));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\"" +
                " src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/rating");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.DownsizeRating(rating)));
        this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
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
 
		string strReleaseType = DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
		string strReleaseDate = DB.Data.GeneralHelper.GetYearLink(releaseYear);
	
        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.externa" +
                "l.ShowAlbumLink('");
        this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
        this.Write("')\">");
        this.Write(this.HtmlText(albumName));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
        this.Write(this.HtmlText(albumArtist));
        this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
        this.Write(this.HtmlText(albumArtist));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(strReleaseType));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strReleaseDate));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\"" +
                " src=\"");
        this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/rating");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.DownsizeRating(rating)));
        this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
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
		string strFormed = DB.Data.GeneralHelper.GetYearLink(formed);
		string strDisbanded = DB.Data.GeneralHelper.GetYearLink(disbanded);
		string strFavsource = "&nbsp;";
		if (isFavourite)
		{
			strFavsource = "<div class=\"favourite\"></div>";
		}

        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strFavsource));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
        this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
        this.Write("');\">");
        this.Write(this.HtmlText(artistName));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
        this.Write(this.HtmlText(country));
        this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
        this.Write(this.HtmlText(country));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strFormed));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strDisbanded));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
        this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
	}

	protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item)
	{
		WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
	}
	
	protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
	{
		string strFormed = DB.Data.GeneralHelper.GetYearLink(formed);
		string strDisbanded = DB.Data.GeneralHelper.GetYearLink(disbanded);
		string strFavsource = "&nbsp;";
		if (isFavourite)
		{
			strFavsource = "<div class=\"favourite\"></div>";
		}

        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strFavsource));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
        this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
        this.Write("');\">");
        this.Write(this.HtmlText(artistName));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strFormed));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strDisbanded));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
        this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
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
		string strFormed = DB.Data.GeneralHelper.GetYearLink(formed);
		string strDisbanded = DB.Data.GeneralHelper.GetYearLink(disbanded);
	
        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist" +
                "('id_");
        this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
        this.Write("');\">");
        this.Write(this.HtmlText(artistName));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strFormed));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(strDisbanded));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        this.Write(this.ToStringHelper.ToStringWithCulture(DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
        this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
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

	private List<TopArtistHelper> ArtistList
	{
		get
		{
			return this._ArtistListField;
		}
	}

	private List<TopAlbumHelper> AlbumList
	{
		get
		{
			return this._AlbumListField;
		}
	}

	private List<TrackHelper> TrackList
	{
		get
		{
			return this._TrackListField;
		}
	}

	private int ActiveTrack
	{
		get
		{
			return this._ActiveTrackField;
		}
	}

	private int NumberOfFavArtists
	{
		get
		{
			return this._NumberOfFavArtistsField;
		}
	}

	private int NumberOfFavAlbums
	{
		get
		{
			return this._NumberOfFavAlbumsField;
		}
	}

	private int NumberOfFavTracks
	{
		get
		{
			return this._NumberOfFavTracksField;
		}
	}

	public virtual void Initialize()
	{
		if (this.Errors.HasErrors)
		{
			return;
		}

		this.LoadParameter("ArtistList", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>", ref this._ArtistListField);
		this.LoadParameter("AlbumList", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>", ref this._AlbumListField);
		this.LoadParameter("TrackList", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>", ref this._TrackListField);
		this.LoadParameter("ActiveTrack", "System.Int32", ref this._ActiveTrackField);
		this.LoadParameter("NumberOfFavArtists", "System.Int32", ref this._NumberOfFavArtistsField);
		this.LoadParameter("NumberOfFavAlbums", "System.Int32", ref this._NumberOfFavAlbumsField);
		this.LoadParameter("NumberOfFavTracks", "System.Int32", ref this._NumberOfFavTracksField);
	}

	private void LoadParameter<T>(string name, string typeName, ref T field)
	{
		string typeError = "The type '" + typeName + "' of the parameter '" + name + "' did not match the type of the data passed to the template.";
		bool found = false;

		if (this.Session.ContainsKey(name))
		{
			if (!typeof(T).IsAssignableFrom(this.Session[name].GetType()))
			{
				this.Error(typeError);
			}
			else
			{
				field = (T)this.Session[name];
				found = true;
			}
		}

		if (!found)
		{
			object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData(name);
			if (data != null)
			{
				if (!typeof(T).IsAssignableFrom(data.GetType()))
				{
					this.Error(typeError);
				}
				else
				{
					field = (T)data;
				}
			}
		}
	}
	}
}
