namespace RenbeZo.Helium.DB.PageTemplates
{
	using System;
	using System.Runtime.Remoting;
	using System.Runtime.Remoting.Messaging;
	using System.Collections.Generic;
	using RenbeZo.Helium.DB;
	using RenbeZo.Helium.DB.Data;
	using Imploded.APIs.APIBase.Audio;
	using System.Drawing.Imaging;
	
	/// <summary>
	/// Class to produce the template output
	/// </summary>
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
	public class BSMIBMostPlayedTracksPage : BSMIBMostPlayedTracksPageBase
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
			this.Write(" \r\n");
			this.Write("\r\n");

 string templatePath = GeneralHelper.TemplatePath; 

			this.PageHeadEx(templatePath, "fullwidth", "Most Played Tracks Page");
			this.Write(" \r\n");
			this.WriteGeneralContextMenu();
			this.WriteNavigation();
			this.Write("    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\t\r\n\r\n\t\t\t<div class=\"row-fluid\" style" +
					"=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n\t\t\t\t\t<li><a href=" +
					"\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");

			this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));

			this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick" +
					"=\"window.external.ShowStatistics(); return false;\"><span>");

			this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));

			this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(Title)));
			this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t" +
					"<div id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t<div class=\"row-fluid\">" +
					"\r\n\t");

if (ChartData.Count == 0)
{
			this.WriteLine(GeneralHelper.GetTranslatedString(193));
}
else
{

			this.Write("\t\t\t\t\t\t<h1>");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(Title)));
			this.Write("</h1>\r\n\t\t\t\t\t\t<table>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"smallicons\">\r\n\t\t\t\t\t\t\t\t<div class=\"smallicons\">\r\n\t");

	foreach (TopArtistHelper ex in ChartImages)
	{

			this.Write("\t\t\t\t\t\t\t\t\t<div class=\"albpic-container-med\">\r\n\t\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(ex.ArtistName)));
			this.Write("\" onclick=\" window.external.ShowArtist(this.id); return false; \" title=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(ex.ArtistName)));
			this.Write("\">\r\n\t\t\t\t\t\t\t\t\t\t\t<img width=\"64\" height=\"64\" alt=\"");

			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(ex.ArtistName)));

			this.Write("\" src=\"");

			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(ex.PictureFilename)));

			this.Write("\">\r\n\t\t\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t\t\t</div>\r\n\t");

	}

			this.Write("\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" id=\"tracklist\">" +
					"\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>" +
					"\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"actions\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>" +
					"\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 100px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr class=\"list-header\">" +
					"\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

			this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(17)));

			this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");

			this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(111)));

			this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

			this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(91)));

			this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

			this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(231)));

			this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n\t\t\t\t\t");
 foreach (TrackChartItem item in ChartData){
	  		                                        string rowStyle = "";
	                                                if (ActiveTrack == item.DetailID){
		                                                rowStyle = "ActiveTrackRow";
	                                                } 

			this.Write("\t\t\t\t\t\t\t\t<tr id=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(item.DetailID));
			this.Write("\" class=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(rowStyle));
			this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<td class=\"favourite\">");
			this.WriteFavouriteIcon(item.IsFavourite);
			this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t");

				 WriteLine("\t\t\t\t\t"+ GeneralHelper.MultipleArtistString(item.Artists, "box-header-link"));

			this.Write("\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t<td><a title=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.Title)));
			this.Write("\" href=\"#\" id=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(item.DetailID));
			this.Write("\" onclick=\" window.external.ShowTrack(this.id); return false; \">");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.Title)));
			this.Write("</a></td>\r\n\t\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t\t<div class=\"ctxmenu\">" +
					"\r\n\t\t\t\t\t\t\t\t\t\t\t<button class=\"actionButton\" id=\"");

			this.Write(this.ToStringHelper.ToStringWithCulture(item.DetailID));

			this.Write("\"></button>\r\n\t\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t<td>" +
					"\r\n\t\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");

			this.Write(this.ToStringHelper.ToStringWithCulture(templatePath));

			this.Write("\\images/rating");

			this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(item.Rating)));

			this.Write(".png\">\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t<td class=\"right\">");
			this.Write(this.ToStringHelper.ToStringWithCulture(item.PlayCounter));
			this.Write(" ");
 WriteLine(GeneralHelper.GetTranslatedString(232)); 
			this.Write("</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t");
 }
 
			this.Write("\t\t\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t</tr>" +
					"\r\n\t\t\t\t\t\t</table>\r\n\t");
}

			this.Write("\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\r\n    </div>\r\n\r\n");

			this.PageFooter();
			return this.GenerationEnvironment.ToString();
		}
		
		protected void GetTranslatedString(int index)
		{		
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index)));
		}
		
		private string HtmlText(string value)
		{
			return System.Net.WebUtility.HtmlEncode(value);
		}
		
		protected void PageHeadEx(string tplPath, string bodyID, string pageName)
		{
		   string bStr;
		   if (bodyID == string.Empty){
		      bStr = "<body>";}
		   else {
		      bStr = string.Format("<body id=\"{0}\">", bodyID);}
	       
		this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/h" +
				"tml; charset=UTF-8\"/>\r\n\t<title>");
this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
		this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
		this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script " +
				"language=\"JavaScript\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" s" +
				"rc=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" s" +
				"rc=\"");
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
		this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r\n\r" +
				"\n");
this.Write(this.ToStringHelper.ToStringWithCulture(bStr));
		this.Write("\r\n");
		}
		
		protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
		{
		   string bStr;
		   if (bodyID == string.Empty){
		      bStr = "<body>";}
		   else {
		      bStr = string.Format("<body id=\"{0}\">", bodyID);}
	       
		this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/h" +
				"tml; charset=UTF-8\"/>\r\n\t<title>");
this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
		this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
		this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script " +
				"language=\"JavaScript\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" s" +
				"rc=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" s" +
				"rc=\"");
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
this.Write(this.ToStringHelper.ToStringWithCulture(bStr));
		this.Write("\r\n");
		}
		
		protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
		{
		   string bStr;
		   if (bodyID == string.Empty){
		      bStr = "<body class=\"no-min-width\">";}
		   else {
		      bStr = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);}
	       
		this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"te" +
				"xt/html; charset=UTF-8\"/>\r\n\t<title>");
this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
		this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
		this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script lan" +
				"guage=\"JavaScript\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" s" +
				"rc=\"");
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
		this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<script" +
				" language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
this.Write(this.ToStringHelper.ToStringWithCulture(states));
		this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideTog" +
				"gle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('b" +
				"lock') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive" +
				"\");\r\n\t\t\t\t\t\tel.removeClass('rndInactive');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass('rndActive');\t" +
				"\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r" +
				"\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\")" +
				";\r\n\t\t\t\t\t\tel.removeClass('rndActive');\t\r\n\t\t\t\t\t\tel.addClass('rndInactive');\r\n\t\t\t" +
				"\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t" +
				"\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelConten" +
				"t\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb" +
				".indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".mar" +
				"ker\");\r\n\t\t\t\t\t\tel.addClass('active-panel');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCol" +
				"lapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar " +
				"el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass('active-pane" +
				"l');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t" +
				"\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\t" +
				"if (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.sty" +
				"le.display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { " +
				"\r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.Set" +
				"CollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n" +
				"\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.wid" +
				"th = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n" +
				"\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\" +
				"\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
this.Write(this.ToStringHelper.ToStringWithCulture(bStr));
		this.Write("\r\n");
		}
		
		protected void PageFooter()
		{
		this.Write("</body>\r\n</html>\r\n");
		}
		
		protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
		{
		    string yearLink = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('"+ track.Year + "');\">" + track.Year + "</a></td>";
		    if (track.Year <= 0){
		        yearLink = "<td class=\"right\" valign=\"top\">&nbsp;</td>";}

			string rowStyle = "";
	        if (activeTrackId == track.DetailID){
		        rowStyle = "ActiveTrackRow";
	        }                 
		this.Write(" \r\n\t<tr id=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		this.Write("\" class=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(rowStyle));
		this.Write("\">   \r\n\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
		this.Write("</td>\r\n\t");
 if (showFavourite){ 
		this.Write("\t<td class=\"favourite\">");
this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
		this.Write("</td>\r\n\t");
 } 
		this.Write("\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(artString));
		this.Write("</td>\r\n\t<td><a title=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(track.TitleString)));
		this.Write("\" href=\"did_");
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		this.Write("\" id=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(track.TitleString)));
		this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=\"");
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
		
		protected void WriteGeneralContextMenu()
		{
		this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n\t<u" +
				"l>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(MIB." +
				"UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
		this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNext" +
				"ByID(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
		this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLast" +
				"ByID(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
		this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAll" +
				"Menus(); window.external.DiscoverSimilarTracks(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(325)));
		this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAl" +
				"lMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
		this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
				"eAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
		this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
		}
		
		protected void WriteGeneralPublisherContextMenu()
		{
		this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox" +
				"_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Edit" +
				"LabelProfile(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2)));
		this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
		}
		
		protected void WriteGeneralAlbumContextMenu()
		{
		this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" on" +
				"click=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\"" +
				">");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
		this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum" +
				"Next(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
		this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum" +
				"(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
		this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
				"eAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
		this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
				"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return" +
				" false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
		this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
				"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
		this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
				"oseAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239)));
		this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
		}
		
		protected void WriteGeneralArtistContextMenu(bool includeDiscover)
		{
		this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" o" +
				"nclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return" +
				" false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122)));
		this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
				"oseAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
		this.Write("</a></li>\t\t\r\n\t\t");
 if (includeDiscover == true){ 
		this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus()" +
				"; window.external.DiscoverArtist('id_' + MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322)));
		this.Write("</a></li>\r\n\t\t");
 } 
		this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); " +
				"window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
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
		
		protected void WriteGeneralAlbumPictureContextMenu(Int32 albumId)
		{
		this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" " +
				"onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
		this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdate" +
				"AlbumPicture('");
this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
		this.Write("');\">");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
		this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
		}
		
		protected void WriteGeneralArtistPictureContextMenu(Int32 artistId)
		{
		this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" " +
				"onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
		this.Write("); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
		this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddU" +
				"pdateArtistPicture('");
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
		this.Write("');\">");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
		this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
		}
		
		protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId)
		{
		    string rowStyle = "";
	        if (activeTrackId == track.DetailID){
		        rowStyle = "ActiveTrackRow";
	        }             	    
		this.Write("\t<tr id=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		this.Write("\" class=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(rowStyle));
		this.Write("\">\r\n\t\t<td class=\"favourite\">");
this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
		this.Write("</td>\r\n\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(artString));
		this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(track.TitleString)));
		this.Write("\" href=\"did_");
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		this.Write("\" id=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(track.TitleString)));
		this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" i" +
				"d=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
		this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images\\rating");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
		this.Write(".png\"/></td>\r\n\t</tr>\r\n");
		}
		
		protected void WriteFavouriteIcon(bool isFavourite)
		{
			string retVal = "&nbsp;";
			if (isFavourite == true)
				retVal = "<div class=\"favourite\"></div>";
			this.Write(" \r\n\t");
			this.Write(this.ToStringHelper.ToStringWithCulture(retVal));
			this.Write("\r\n");
		}
		
		protected void WriteReleaseType(int value)
		{
			string strval; strval = GeneralHelper.GetReleaseTypeText(value);
			this.Write(" \r\n\t");
			this.Write(this.ToStringHelper.ToStringWithCulture(strval));
			this.Write("\r\n");
		}
		
		protected void WriteNavigation() 
		{
			this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">" +
					"\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); r" +
					"eturn false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistR" +
					"oot(); return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot();" +
					" return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervie" +
					"w(); return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); ret" +
					"urn false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoo" +
					"t(); return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoo" +
					"t(); return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRo" +
					"ot(); return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); " +
					"return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts();" +
					" return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
			this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
		}
		
		protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter,List<NameIDClass> ReleaseTypes, int PageCount)
		{
			this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">" +
					"\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); r" +
					"eturn false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistR" +
					"oot(); return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot();" +
					" return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervie" +
					"w(); return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); ret" +
					"urn false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoo" +
					"t(); return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoo" +
					"t(); return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRo" +
					"ot(); return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); " +
					"return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts();" +
					" return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
			this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
 if (PageCount > 0){  

			this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n" +
					"\t\t\t\t\t");

string css=""; 
if(Filter == "")
	css = @" class=""span2 active""";
else
	css = @" class=""span2""";

this.Write("\t\t\t\t\t<li");
this.Write(this.ToStringHelper.ToStringWithCulture(css));
			this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(''); window.external." +
					"ShowAlbumDetailsEx(0, ");
this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
			this.Write(");\">*</a></li>\r\n\t\t\t\t\t");

 foreach (string obj in Letters){
	css = "";
	if(obj == Filter)
		css = @" class=""span2 active""";
	else
		css = @" class=""span2""";

this.Write("\t\t\t\t\t<li");
this.Write(this.ToStringHelper.ToStringWithCulture(css));
			this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar('");
this.Write(this.ToStringHelper.ToStringWithCulture(obj));
			this.Write("'); window.external.ShowAlbumDetailsEx(0, ");
this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
			this.Write(");\">");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(obj)));
			this.Write("</a></li>\r\n\t\t\t\t\t");
 } 
			this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
 } 
			this.Write("\r\n\t\t");

		  if (ReleaseTypes != null){ 
			this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");

			foreach (NameIDClass o in ReleaseTypes)
			{
				var classVal = string.Empty;
				if (o.ID == ReleaseTypeFilter)
					classVal = "active";

			this.Write("\t\t\t<li class=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(classVal));
			this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
this.Write(this.ToStringHelper.ToStringWithCulture(o.ID));
			this.Write(");\">");
this.Write(this.ToStringHelper.ToStringWithCulture(o.Name));
			this.Write("</a></li>\r\n\t\t\t");

			}

			this.Write("\t\t</ul>\r\n\t\t");
 } 
			this.Write("    </div>\r\n");
		}
		
		protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter,List<NameIDClass> FilterTypes, int PageCount)
		{
			this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">" +
					"\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); r" +
					"eturn false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistR" +
					"oot(); return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot();" +
					" return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervie" +
					"w(); return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); ret" +
					"urn false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoo" +
					"t(); return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoo" +
					"t(); return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRo" +
					"ot(); return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); " +
					"return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
			this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts();" +
					" return false;\"><span>");
			this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
			this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
		}
		
		protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, Int32 ArtistId, string PictureFilename, Int32 TotalItems)
		{

			string favourite = "favourite";
			if (IsFavourite == false) favourite = "favourite hidden";
			
			var albumString = (GeneralHelper.GetTranslatedString(191));
			
			int itemRating = GeneralHelper.DownsizeRating(Rating);
			
			string ratingContainerClass = "ratingcontainer";
			if (IsFavourite == false && itemRating == 0) ratingContainerClass = " ratingcontainer-hidden";
			
			this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(ArtistName)));
			this.Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
			this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
			this.Write("');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(PictureFilename)));
			this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
			this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
			this.Write("\\images/rating");
			this.Write(this.ToStringHelper.ToStringWithCulture(itemRating));
			this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(favourite));
			this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t" +
					"<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(ArtistName)));
			this.Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
			this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
			this.Write("');\">");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(ArtistName)));
			this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
			this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
			this.Write(" ");
			this.Write(this.ToStringHelper.ToStringWithCulture(albumString));
			this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
			this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
		}
		
		protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, Int32 ArtistId, string PictureFilename, Int32 TotalItems)
		{

			string favourite = "favourite";
			if (IsFavourite == false) favourite = "favourite hidden";
			
			var albumString = (GeneralHelper.GetTranslatedString(191));
			
			int itemRating = GeneralHelper.DownsizeRating(Rating);
			
			string ratingContainerClass = "ratingcontainer";
			if (IsFavourite == false && itemRating == 0) ratingContainerClass = " ratingcontainer-hidden";
			
			this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r\n\t\t\t\t\t\t\t\t<img src=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(PictureFilename)));
			this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
			this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
			this.Write("\\images/rating");
			this.Write(this.ToStringHelper.ToStringWithCulture(itemRating));
			this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(favourite));
			this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t" +
					"<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<span class=\"unavailable\">");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(ArtistName)));
			this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
			this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
			this.Write(" ");
			this.Write(this.ToStringHelper.ToStringWithCulture(albumString));
			this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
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
		
		protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, DiscographyArtistItem item)
		{
			this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.Artist)));
			this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist('");
			this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
			this.Write("'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.PictureFilename)));
			this.Write("\" alt=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.Artist)));
			this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ViewOnlineArtist('");
			this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
			this.Write("'); \">");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.Artist)));
			this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
		}
		
		protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId)
		{
			string favourite = "favourite";
			if (item.IsFavourite == false) favourite = "favourite hidden";
			
			int itemRating = GeneralHelper.DownsizeRating(item.Rating);
			
			string ratingContainerClass = "ratingcontainer";
			if (item.IsFavourite == false && itemRating == 0) ratingContainerClass = " ratingcontainer-hidden";
			
			this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href=\"#\" id=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.Artist)));
			this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.Artist)));
			this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.Artist)));
			this.Write("\" src=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.PictureFilename)));
			this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
			this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
			this.Write("\\images/rating");
			this.Write(this.ToStringHelper.ToStringWithCulture(itemRating));
			this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(favourite));
			this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t" +
					"<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.Artist)));
			this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.Artist)));
			this.Write("\">");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.Artist)));
			this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.Artist)));
			this.Write("\" onclick=\"MIB.UI.ShowTracks(");
			this.Write(this.ToStringHelper.ToStringWithCulture(i));
			this.Write(", ");
			this.Write(this.ToStringHelper.ToStringWithCulture(divId));
			this.Write(", this.id); return false;\">");
			this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
			this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
			this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
		}
		
		protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
		{

			string favourite = "favourite";
			if (IsFavourite == false) favourite = "favourite hidden";
			
			int itemRating = GeneralHelper.DownsizeRating(Rating);
			
			string ratingContainerClass = "ratingcontainer";
			if (IsFavourite == false && itemRating == 0) ratingContainerClass = " ratingcontainer-hidden";
			
			this.Write("\t\t\t\t\t<li class=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
			this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(AlbumName)));
			this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
			this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
			this.Write("')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(PictureFilename)));
			this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
			this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
			this.Write("\\images/rating");
			this.Write(this.ToStringHelper.ToStringWithCulture(itemRating));
			this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(favourite));
			this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
			
			if (writeArtist == true)
				this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
			else
				this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t\t\t\t\t\t\t");

this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(AlbumName)));
			this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
			this.Write("')\">");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(AlbumName)));
			this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 if (writeArtist == true){ 
			this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(AlbumArtist)));
			this.Write("\" href=\"#\" id=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(AlbumArtist)));
			this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(AlbumArtist)));
			this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } 
			this.Write(" \r\n\t\t\t\t\t\t\t\t");
 if (ReleaseYear > 0) { 
			this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.e" +
					"xternal.ShowYear('");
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
		
		protected void WriteArtistRelationItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistRelationItem item)
		{
			WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
		}
		
		protected void WriteArtistRelationItemFluidUnavailable(string tplPath, RenbeZo.Helium.DB.Data.ArtistRelationItem item)
		{
			WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
		}
		
		protected void WriteOnlineAlbumFluid(string tplPath, ReleaseItem7Digital item)
		{
			this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.AlbumName)));
			this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
			this.Write("'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.AlbumName)));
			this.Write("\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.PictureFilename)));
			this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.AlbumName)));
			this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
			this.Write("'); \">");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.AlbumName)));
			this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
this.Write(this.ToStringHelper.ToStringWithCulture(item.Year));
			this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks));
			this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
		}
		
		protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item)
		{
			var groupString = GeneralHelper.GetTranslatedString(316);
			
			this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.PublisherName)));
			this.Write("\" href=\"#\" id=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
			this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.PublisherName)));
			this.Write("\" src=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.PictureFilename)));
			this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.PublisherName)));
			this.Write("\" href=\"#\" id=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
			this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.PublisherName)));
			this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
			this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
			this.Write(" ");
			this.Write(this.ToStringHelper.ToStringWithCulture(groupString));
			this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
			this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(item.PublisherName)));
			this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
		}
		
		protected void TestMethodFluid()
		{
			this.Write("\t<h2>test</h2>\r\n");
		}
		
		protected void WriteArtistDetailTableHead(string tplPath)
		{
		
		string headerArtist = GeneralHelper.GetTranslatedString(17);
		string headerCount = GeneralHelper.GetTranslatedString(205);
		string headerFormed =GeneralHelper.GetTranslatedString(144);
		string headerDisbanded = GeneralHelper.GetTranslatedString(145);
		
		this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>" +
				"\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>" +
				"\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>" +
				"\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>" +
				"\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(headerArtist));
		this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(headerCount));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(headerFormed));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(headerDisbanded));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
		}
		
		protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
		{
		
		string headerArtist = GeneralHelper.GetTranslatedString(17);
		string headerCount = GeneralHelper.GetTranslatedString(205);
		string headerFormed =GeneralHelper.GetTranslatedString(144);
		string headerDisbanded = GeneralHelper.GetTranslatedString(145);
		
		this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>" +
				"\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>" +
				"\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>" +
				"\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>" +
				"\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); " +
				"MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
this.Write(this.ToStringHelper.ToStringWithCulture(headerArtist));
this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
		this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.S" +
				"earchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0)" +
				";\">");
this.Write(this.ToStringHelper.ToStringWithCulture(headerCount));
this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
		this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.S" +
				"earchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0" +
				");\">");
this.Write(this.ToStringHelper.ToStringWithCulture(headerFormed));
this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
		this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.S" +
				"earchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel" +
				"', 0);\">");
this.Write(this.ToStringHelper.ToStringWithCulture(headerDisbanded));
this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
		this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
		}
		
		protected void WriteArtistDetailTableHeadNoFav(string tplPath)
		{
		
		string headerArtist = GeneralHelper.GetTranslatedString(17);
		string headerCount = GeneralHelper.GetTranslatedString(205);
		string headerFormed =GeneralHelper.GetTranslatedString(144);
		string headerDisbanded = GeneralHelper.GetTranslatedString(145);
		
		this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>" +
				"\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>" +
				"\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>" +
				"\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(headerArtist));
		this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(headerCount));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(headerFormed));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(headerDisbanded));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
		}
		
		protected void WriteAlbumDetailTableHead(string tplPath)
		{
		string headerName = GeneralHelper.GetTranslatedString(5);
		string headerArtist =GeneralHelper.GetTranslatedString(6);
		string headerReleaseType =GeneralHelper.GetTranslatedString(97);
		string headerItems = GeneralHelper.GetTranslatedString(205);
		string headerYear = GeneralHelper.GetTranslatedString(284);
		string headerRating = GeneralHelper.GetTranslatedString(91);
		
		this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>" +
				"\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>" +
				"\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>" +
				"\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>" +
				"\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(headerName));
		this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(headerArtist));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(headerReleaseType));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(headerItems));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(headerYear));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(headerRating));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
		}
		
		protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
		{
		string headerName = GeneralHelper.GetTranslatedString(5);
		string headerArtist = GeneralHelper.GetTranslatedString(6);
		string headerReleaseType = GeneralHelper.GetTranslatedString(97);
		string headerItems = GeneralHelper.GetTranslatedString(205);
		string headerYear = GeneralHelper.GetTranslatedString(284);
		string headerRating = GeneralHelper.GetTranslatedString(91);
		
		this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>" +
				"\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>" +
				"\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>" +
				"\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>" +
				"\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); " +
				"MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
this.Write(this.ToStringHelper.ToStringWithCulture(headerName));
this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
		this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLi" +
				"st_SortByArtist(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
this.Write(this.ToStringHelper.ToStringWithCulture(headerArtist));
this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
		this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLi" +
				"st_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
this.Write(this.ToStringHelper.ToStringWithCulture(headerReleaseType));
this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
				"rchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
this.Write(this.ToStringHelper.ToStringWithCulture(headerItems));
this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
		this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
				"rchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
this.Write(this.ToStringHelper.ToStringWithCulture(headerYear));
this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
		this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLis" +
				"t_SortByRating(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
this.Write(this.ToStringHelper.ToStringWithCulture(headerRating));
this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
		this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r" +
				"\n");
		}
		
		protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
		{
		string headerName = GeneralHelper.GetTranslatedString(5);
		string headerArtist =GeneralHelper.GetTranslatedString(6);
		string headerReleaseType =GeneralHelper.GetTranslatedString(97);
		string headerItems = GeneralHelper.GetTranslatedString(205);
		string headerYear = GeneralHelper.GetTranslatedString(284);
		string headerRating = GeneralHelper.GetTranslatedString(91);
		
		this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>" +
				"\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>" +
				"\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>" +
				"\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(headerName));
		this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(headerArtist));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(headerReleaseType));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(headerItems));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(headerYear));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(headerRating));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
		}
		
		protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, Int32 releaseYear, Int32 albumId,string albumName, string albumArtist, Int32 totalItems, Int32 rating, Boolean isFavourite)
		{

		var relType = GeneralHelper.GetReleaseTypeText(releaseType);
	
		var yValue = GeneralHelper.GetYearLink(releaseYear);

		var favPlaying = "&nbsp;";
		if (isFavourite == true)
		    favPlaying = "<div class=\"favourite\"></div>";

		this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(favPlaying));
this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
		this.Write("')\">");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(albumName)));
		this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(albumArtist)));
		this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(albumArtist)));
		this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(relType));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(yValue));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/rating");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));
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
		
		protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, Int32 releaseYear, Int32 albumId,string albumName, string albumArtist, Int32 totalItems, Int32 rating)
		{

		var relType = GeneralHelper.GetReleaseTypeText(releaseType);
	
		var yValue = GeneralHelper.GetYearLink(releaseYear);
		
		this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
		this.Write("')\">");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(albumName)));
		this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(albumArtist)));
		this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(albumArtist)));
		this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(relType));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(yValue));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/rating");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));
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
		
		protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, Int32 totalItems,string country, Int32 formed, Int32 disbanded, bool hasPicture, bool hasBiography)
		{

		var formedYear  = GeneralHelper.GetYearLink(formed);
		var disbandedYear = GeneralHelper.GetYearLink(disbanded);

		var favPlaying = "&nbsp;";
		if (isFavourite == true)
		    favPlaying = "<div class=\"favourite\"></div>";

		this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(favPlaying));
this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
		this.Write("');\">");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(artistName)));
		this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(country)));
		this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(country)));
		this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(formedYear));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(disbandedYear));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, @"images/picture.gif", 16, 16)));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, @"images/bio.gif", 16, 16)));
		this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
		}
		
		protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item)
		{
			WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
		}
		
		protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, Int32 totalItems, Int32 formed, Int32 disbanded, bool hasPicture, bool hasBiography)
		{

		var formedYear  = GeneralHelper.GetYearLink(formed);
		var disbandedYear = GeneralHelper.GetYearLink(disbanded);

		var favPlaying = "&nbsp;";
		if (isFavourite == true)
		    favPlaying = "<div class=\"favourite\"></div>";

		this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(favPlaying));
this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
		this.Write("');\">");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(artistName)));
		this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(formedYear));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(disbandedYear));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, @"images/picture.gif", 16, 16)));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, @"images/bio.gif", 16, 16)));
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
		
		protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, Int32 totalItems, Int32 formed, Int32 disbanded, bool hasPicture, bool hasBiography)
		{

		var formedYear  = GeneralHelper.GetYearLink(formed);
		var disbandedYear = GeneralHelper.GetYearLink(disbanded);

		this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
		this.Write("');\">");
this.Write(this.ToStringHelper.ToStringWithCulture(this.HtmlText(artistName)));
		this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(formedYear));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(disbandedYear));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, @"images/picture.gif", 16, 16)));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, @"images/bio.gif", 16, 16)));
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

		private List<RenbeZo.Helium.DB.Data.TrackChartItem> _ChartDataField;
		
		/// <summary>
		/// Access the ChartData parameter of the template.
		/// </summary>
		private List<RenbeZo.Helium.DB.Data.TrackChartItem> ChartData
		{
			get
			{
				return this._ChartDataField;
			}
		}

		private List<RenbeZo.Helium.DB.Data.TopArtistHelper> _ChartImagesField;
		
		/// <summary>
		/// Access the ChartImages parameter of the template.
		/// </summary>
		private List<RenbeZo.Helium.DB.Data.TopArtistHelper> ChartImages
		{
			get
			{
				return this._ChartImagesField;
			}
		}

		private string _TitleField;
		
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

	/// <summary>
	/// Initialize the template
	/// </summary>
	public virtual void Initialize()
	{
		if ((this.Errors.HasErrors == false))
		{
			bool ChartDataValueAcquired = false;
			if (this.Session.ContainsKey("ChartData"))
			{
				if (typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackChartItem>).IsAssignableFrom(this.Session["ChartData"].GetType()) == false)
				{
					this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackC" +
							"hartItem>\' of the parameter \'ChartData\' did not match the type of the data pas" +
							"sed to the template.");
				}
				else
				{
					this._ChartDataField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackChartItem>)(this.Session["ChartData"]));
					ChartDataValueAcquired = true;
				}
			}
			if ((ChartDataValueAcquired == false))
			{
				object data = CallContext.LogicalGetData("ChartData");
				if ((data != null))
				{
					if (typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackChartItem>).IsAssignableFrom(data.GetType()) == false)
					{
						this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackC" +
								"hartItem>\' of the parameter \'ChartData\' did not match the type of the data pas" +
								"sed to the template.");
					}
					else
					{
						this._ChartDataField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackChartItem>)(data));
					}
				}
			}
			bool ChartImagesValueAcquired = false;
			if (this.Session.ContainsKey("ChartImages"))
			{
				if (typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>).IsAssignableFrom(this.Session["ChartImages"].GetType()) == false)
				{
					this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArt" +
							"istHelper>\' of the parameter \'ChartImages\' did not match the type of the data p" +
							"assed to the template.");
				}
				else
				{
					this._ChartImagesField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>)(this.Session["ChartImages"]));
					ChartImagesValueAcquired = true;
				}
			}
			if ((ChartImagesValueAcquired == false))
			{
				object data = CallContext.LogicalGetData("ChartImages");
				if ((data != null))
				{
					if (typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>).IsAssignableFrom(data.GetType()) == false)
					{
						this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArt" +
								"istHelper>\' of the parameter \'ChartImages\' did not match the type of the data p" +
								"assed to the template.");
					}
					else
					{
						this._ChartImagesField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>)(data));
					}
				}
			}
			bool TitleValueAcquired = false;
			if (this.Session.ContainsKey("Title"))
			{
				if (typeof(string).IsAssignableFrom(this.Session["Title"].GetType()) == false)
				{
					this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type of the dat" +
							"a passed to the template.");
				}
				else
				{
					this._TitleField = ((string)(this.Session["Title"]));
					TitleValueAcquired = true;
				}
			}
			if ((TitleValueAcquired == false))
			{
				object data = CallContext.LogicalGetData("Title");
				if ((data != null))
				{
					if (typeof(string).IsAssignableFrom(data.GetType()) == false)
					{
						this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type of the dat" +
								"a passed to the template.");
					}
					else
					{
						this._TitleField = ((string)(data));
					}
				}
			}
			bool ActiveTrackValueAcquired = false;
			if (this.Session.ContainsKey("ActiveTrack"))
			{
				if (typeof(int).IsAssignableFrom(this.Session["ActiveTrack"].GetType()) == false)
				{
					this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type of" +
							" the data passed to the template.");
				}
				else
				{
					this._ActiveTrackField = ((int)(this.Session["ActiveTrack"]));
					ActiveTrackValueAcquired = true;
				}
			}
			if ((ActiveTrackValueAcquired == false))
			{
				object data = CallContext.LogicalGetData("ActiveTrack");
				if ((data != null))
				{
					if (typeof(int).IsAssignableFrom(data.GetType()) == false)
					{
						this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type of" +
								" the data passed to the template.");
						return;
					}
					else
					{
						this._ActiveTrackField = ((int)(data));
					}
				}
			}
		}
	}
	}
}
