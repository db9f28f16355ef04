namespace RenbeZo.Helium.DB.PageTemplates {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 ".\MIBSearchPublisherDetailsPage.tt"
    [GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBSearchPublisherDetailsPage : BSMIBSearchPublisherDetailsPageBase {
#line hidden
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
            this.Write("\r\n");
            this.Write("\r\n\r\n");
            this.Write(" \r\n \r\n");
            
            #line 12 ".\MIBSearchPublisherDetailsPage.tt"

	string tplPath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath;

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t\t\t<h2>");
            
            #line 15 ".\MIBSearchPublisherDetailsPage.tt"
this.GetTranslatedString(89);
            
            #line default
            #line hidden
            this.Write("</h2> \r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 150px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 70px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 22 ".\MIBSearchPublisherDetailsPage.tt"
this.GetTranslatedString(88);
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 23 ".\MIBSearchPublisherDetailsPage.tt"
this.GetTranslatedString(34);
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 24 ".\MIBSearchPublisherDetailsPage.tt"
this.GetTranslatedString(316);
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img src=\"");
            
            #line 25 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n\t\t\t\t\t\t\t\t");
            
            #line 28 ".\MIBSearchPublisherDetailsPage.tt"
    	foreach(var item in Publishers) 
    	{

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            
            #line 31 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            
            #line 31 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(item.PublisherName));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            
            #line 32 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(item.Country));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            
            #line 32 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(item.Country));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"right\" width=\"150\">");
            
            #line 33 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t\t<td>");
            
            #line 34 ".\MIBSearchPublisherDetailsPage.tt"
this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLink(item.HasPicture, "images/picture.gif", 16, 16));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n");
            
            #line 36 ".\MIBSearchPublisherDetailsPage.tt"
}

            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\r\n    \t\t\t\t\t\t");
            
            #line 43 ".\MIBSearchPublisherDetailsPage.tt"
this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.PagingStringEx(Pager));
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\r\n");
            return this.GenerationEnvironment.ToString();
        }
        
        #line 45 ".\MIBSearchPublisherDetailsPage.tt"

	protected void GetTranslatedString(int index)
	{
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index)));
	}

	private string EncodeHtml(object value)
	{
		return System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
	}
	
	protected void PageHeadEx(string tplPath, string bodyID, string pageName) 
	{
		string bodyTag = "<body>";
		
		if (bodyID != string.Empty)
		{ bodyTag = string.Format("<body id=\"{0}\">", bodyID); }

	
		
            
            #line default
            #line hidden
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            
            #line 60 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(pageName));
            
            #line default
            #line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line 61 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            
            #line default
            #line hidden
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 63 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 64 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\"");
            
            #line 65 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 66 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 67 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 68 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 69 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 70 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 71 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            
            #line 72 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r\n\r\n");
            
            #line 74 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 75 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void PageHeadOnline(string tplPath, string bodyID, string pageName) 
	{
		string bodyTag = "<body>";
		
		if (bodyID != string.Empty)
		{ bodyTag = string.Format("<body id=\"{0}\">", bodyID); }

	
		
            
            #line default
            #line hidden
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            
            #line 89 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(pageName));
            
            #line default
            #line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line 90 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            
            #line default
            #line hidden
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 92 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 93 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\"");
            
            #line 94 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 95 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 96 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 97 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 98 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 99 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 100 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            
            #line 101 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n\r\n");
            
            #line 104 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 105 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states) 
	{
		string bodyTag = "<body class=\"no-min-width\">";
		
		if (bodyID != string.Empty)
		{ bodyTag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID); }

	
		
            
            #line default
            #line hidden
            this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            
            #line 120 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(pageName));
            
            #line default
            #line hidden
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            
            #line 121 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            
            #line default
            #line hidden
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 123 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 124 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 125 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 126 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 127 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            
            #line 128 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 129 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            
            #line 130 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
            
            #line 131 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<script language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
            
            #line 137 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(states));
            
            #line default
            #line hidden
            this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass('rndInactive');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass('rndActive');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass('rndActive');\t\r\n\t\t\t\t\t\tel.addClass('rndInactive');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass('active-panel');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass('active-panel');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
            
            #line 245 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 246 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void PageFooter() 
	{

	
		
            
            #line default
            #line hidden
            this.Write("</body>\r\n</html>\r\n");
            
            #line 252 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteTrackRowEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
	{
		string relYear = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
		if (track.Year <= 0) { relYear = "<td class=\"right\" valign=\"top\">&nbsp;</td>"; }
				
		string rowClass = "";
		if (activeTrackId == track.DetailID) { rowClass = "ActiveTrackRow"; }
	
		
            
            #line default
            #line hidden
            this.Write(" \r\n\t<tr id=\"");
            
            #line 274 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" class=\"");
            
            #line 274 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(rowClass));
            
            #line default
            #line hidden
            this.Write("\">   \r\n\t<td>");
            
            #line 275 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t");
            
            #line 276 ".\MIBSearchPublisherDetailsPage.tt"
 if (showFavourite) { 
            
            #line default
            #line hidden
            this.Write("\t<td class=\"favourite\">");
            
            #line 277 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t");
            
            #line 278 ".\MIBSearchPublisherDetailsPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write("\t<td>");
            
            #line 279 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t<td><a title=\"");
            
            #line 280 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(track.TitleString));
            
            #line default
            #line hidden
            this.Write("\" href=\"did_");
            
            #line 280 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" id=\"");
            
            #line 280 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            
            #line 280 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(track.TitleString));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=\"");
            
            #line 282 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            
            #line 285 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(relYear));
            
            #line default
            #line hidden
            this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            
            #line 286 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images\\rating");
            
            #line 286 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
            
            #line default
            #line hidden
            this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
            
            #line 287 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t</tr>\r\n");
            
            #line 289 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteGeneralContextMenu()
	{
		
            
            #line default
            #line hidden
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI.ActiveId); return false;\">");
            
            #line 294 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
            
            #line default
            #line hidden
            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextByID(MIB.UI.ActiveId); return false;\">");
            
            #line 295 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastByID(MIB.UI.ActiveId); return false;\">");
            
            #line 296 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
            
            #line 298 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
            
            #line default
            #line hidden
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
            
            #line 300 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            
            #line default
            #line hidden
            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
            
            #line 303 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteGeneralPublisherContextMenu()
	{
		
            
            #line default
            #line hidden
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabelProfile(MIB.UI.ActiveId); return false;\">");
            
            #line 308 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2)));
            
            #line default
            #line hidden
            this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
            
            #line 310 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteGeneralAlbumContextMenu()
	{
		
            
            #line default
            #line hidden
            this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
            
            #line 314 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbumNext(MIB.UI.ActiveId); return false;\">");
            
            #line 315 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum(MIB.UI.ActiveId); return false;\">");
            
            #line 316 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
            
            #line 318 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
            
            #line default
            #line hidden
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return false;\">");
            
            #line 320 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
            
            #line 322 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            
            #line default
            #line hidden
            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
            
            #line 324 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
            
            #line 327 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteGeneralArtistContextMenu(bool includeDiscover)
	{
		
            
            #line default
            #line hidden
            this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;\">");
            
            #line 331 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
            
            #line 333 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            
            #line default
            #line hidden
            this.Write("</a></li>\t\t\r\n\t\t");
            
            #line 334 ".\MIBSearchPublisherDetailsPage.tt"
if (includeDiscover) { 
            
            #line default
            #line hidden
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DiscoverArtist('id_' + MIB.UI.ActiveId); return false;\">");
            
            #line 336 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t");
            
            #line 337 ".\MIBSearchPublisherDetailsPage.tt"
}
            
            #line default
            #line hidden
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            
            #line 338 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return false;\">");
            
            #line 340 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture(MIB.UI.ActiveId);\">");
            
            #line 341 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
            
            #line 344 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteGeneralAlbumPictureContextMenu(int albumId)
	{
		
            
            #line default
            #line hidden
            this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
            
            #line 348 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateAlbumPicture('");
            
            #line 349 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            
            #line default
            #line hidden
            this.Write("');\">");
            
            #line 349 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
            
            #line 351 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteGeneralArtistPictureContextMenu(int artistId)
	{
		
            
            #line default
            #line hidden
            this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
            
            #line 355 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("); return false;\">");
            
            #line 355 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            
            #line default
            #line hidden
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture('");
            
            #line 356 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("');\">");
            
            #line 356 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
            
            #line 358 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteTrackRowSummaryEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId)
	{
		string rowClass = "";
		if (activeTrackId == track.DetailID) { rowClass = "ActiveTrackRow"; }
	
		
            
            #line default
            #line hidden
            this.Write("\t<tr id=\"");
            
            #line 366 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" class=\"");
            
            #line 366 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(rowClass));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t<td class=\"favourite\">");
            
            #line 367 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t<td>");
            
            #line 368 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
            
            #line 369 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(track.TitleString));
            
            #line default
            #line hidden
            this.Write("\" href=\"did_");
            
            #line 369 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" id=\"");
            
            #line 369 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            
            #line 369 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(track.TitleString));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" id=\"");
            
            #line 371 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
            
            #line 374 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            
            #line 375 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images\\rating");
            
            #line 375 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
            
            #line default
            #line hidden
            this.Write(".png\"/></td>\r\n\t</tr>\r\n");
            
            #line 377 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteFavouriteIcon(bool isFavourite)
	{
		string favouriteIcon = "&nbsp;";
		if (isFavourite) { favouriteIcon = "<div class=\"favourite\"></div>"; }
		
		
            
            #line default
            #line hidden
            this.Write(" \r\n\t");
            
            #line 381 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(favouriteIcon));
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 382 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteReleaseType(int value)
	{
		string rt = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(value);
	
		
            
            #line default
            #line hidden
            this.Write(" \r\n\t");
            
            #line 386 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(rt));
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 387 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteNavigation()
	{
	
            
            #line default
            #line hidden
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            
            #line 391 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
            
            #line 392 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
            
            #line 393 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
            
            #line 394 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
            
            #line 395 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
            
            #line 396 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
            
            #line 397 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
            
            #line 398 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
            
            #line 399 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
            
            #line 400 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
            
            #line 401 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
            
            #line 403 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<RenbeZo.Helium.DB.Data.NameIDClass> ReleaseTypes, int PageCount)
	{
	
            
            #line default
            #line hidden
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            
            #line 407 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
            
            #line 408 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
            
            #line 409 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
            
            #line 410 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
            
            #line 411 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
            
            #line 412 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
            
            #line 413 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
            
            #line 414 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
            
            #line 415 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
            
            #line 416 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
            
            #line 417 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
            
            #line 420 ".\MIBSearchPublisherDetailsPage.tt"
if (PageCount > 0) { 
            
            #line default
            #line hidden
            this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t");
            
            #line 423 ".\MIBSearchPublisherDetailsPage.tt"
 string addClass = ""; 
            
            #line default
            #line hidden
            
            #line 424 ".\MIBSearchPublisherDetailsPage.tt"
 if (Filter == "") {addClass = " class=\"span2 active\""; } else {addClass = " class=\"span2\"";}
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li");
            
            #line 425 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(addClass));
            
            #line default
            #line hidden
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(''); window.external.ShowAlbumDetailsEx(0, ");
            
            #line 425 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            
            #line default
            #line hidden
            this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
            
            #line 426 ".\MIBSearchPublisherDetailsPage.tt"
    	foreach (string item in Letters) 
    	{

            
            #line default
            #line hidden
            
            #line 428 ".\MIBSearchPublisherDetailsPage.tt"
 if (item == Filter) {addClass = " class=\"span2 active\""; } else {addClass = " class=\"span2\"";}
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li");
            
            #line 429 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(addClass));
            
            #line default
            #line hidden
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar('");
            
            #line 429 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item));
            
            #line default
            #line hidden
            this.Write("'); window.external.ShowAlbumDetailsEx(0, ");
            
            #line 429 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            
            #line default
            #line hidden
            this.Write(");\">");
            
            #line 429 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t\t\t");
            
            #line 430 ".\MIBSearchPublisherDetailsPage.tt"
}

            
            #line default
            #line hidden
            this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
            
            #line 434 ".\MIBSearchPublisherDetailsPage.tt"
}
            
            #line default
            #line hidden
            this.Write("\r\n\t\t");
            
            #line 435 ".\MIBSearchPublisherDetailsPage.tt"
 if (ReleaseTypes != null) { 
            
            #line default
            #line hidden
            this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
            
            #line 436 ".\MIBSearchPublisherDetailsPage.tt"
    	foreach (RenbeZo.Helium.DB.Data.NameIDClass t in ReleaseTypes) 
    	{
    	string addClass = string.Empty;
    	
    		       if (t.ID == ReleaseTypeFilter) { addClass = "active"; }

            
            #line default
            #line hidden
            this.Write("\t\t\t<li class=\"");
            
            #line 440 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(addClass));
            
            #line default
            #line hidden
            this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
            
            #line 440 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(t.ID));
            
            #line default
            #line hidden
            this.Write(");\">");
            
            #line 440 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(t.Name));
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t");
            
            #line 441 ".\MIBSearchPublisherDetailsPage.tt"
}

            
            #line default
            #line hidden
            this.Write("\t\t</ul>\r\n\t\t");
            
            #line 443 ".\MIBSearchPublisherDetailsPage.tt"
}
            
            #line default
            #line hidden
            this.Write("    </div>\r\n");
            
            #line 445 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<RenbeZo.Helium.DB.Data.NameIDClass> FilterTypes, int PageCount)
	{
	
            
            #line default
            #line hidden
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            
            #line 449 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
            
            #line 450 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
            
            #line 451 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
            
            #line 452 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
            
            #line 453 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
            
            #line 454 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
            
            #line 455 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
            
            #line 456 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
            
            #line 457 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
            
            #line 458 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
            
            #line 459 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            
            #line default
            #line hidden
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
            
            #line 475 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
	{
		string favClass = "favourite";
		if (!IsFavourite) { favClass = "favourite hidden"; }

		string trackString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);
		
		int dwRating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
		
		string ratingCC = "ratingcontainer";
		if (!IsFavourite && dwRating == 0) { ratingCC = " ratingcontainer-hidden";}
	
		
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            
            #line 486 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(ArtistName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
            
            #line 486 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            
            #line default
            #line hidden
            this.Write("');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 487 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 488 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ratingCC));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            
            #line 489 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 489 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(dwRating));
            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 490 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            
            #line 494 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(ArtistName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
            
            #line 494 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            
            #line default
            #line hidden
            this.Write("');\">");
            
            #line 494 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(ArtistName));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            
            #line 497 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 497 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(trackString));
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
            
            #line 501 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line 504 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
	{
		string favClass = "favourite";
		if (!IsFavourite) { favClass = "favourite hidden"; }

		string trackString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);
		
		int dwRating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
		
		string ratingCC = "ratingcontainer";
		if (!IsFavourite && dwRating == 0) { ratingCC = " ratingcontainer-hidden";}
	
		
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 514 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 515 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ratingCC));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            
            #line 516 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 516 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(dwRating));
            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 517 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<span class=\"unavailable\">");
            
            #line 521 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(ArtistName));
            
            #line default
            #line hidden
            this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            
            #line 523 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 523 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(trackString));
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
            
            #line 527 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line 530 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteArtistItemFluid(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item)
	{
		WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
	}

	protected void WriteArtistFavItemFluid(string tplPath, RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item)
	{
		WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
	}

	protected void WriteArtistPagingItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item)
	{
		WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
	}

	protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item)
	{
		
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            
            #line 558 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(item.Artist));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist('");
            
            #line 558 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
            
            #line default
            #line hidden
            this.Write("'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 559 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            
            #line default
            #line hidden
            this.Write("\" alt=\"");
            
            #line 559 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(item.Artist));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ViewOnlineArtist('");
            
            #line 561 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
            
            #line default
            #line hidden
            this.Write("'); \">");
            
            #line 561 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(item.Artist));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line 564 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteArtistSimilarItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistMIBInfo item, int i, int divId)
	{
		string favClass = "favourite";
		if (!item.IsFavourite) { favClass = "favourite hidden"; }

		string trackString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);
		
		int dwRating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(item.Rating);
		
		string ratingCC = "ratingcontainer";
		if (!item.IsFavourite && dwRating == 0) { ratingCC = " ratingcontainer-hidden";}
	
		
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            
            #line 574 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(item.Artist));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            
            #line 574 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(item.Artist));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            
            #line 575 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(item.Artist));
            
            #line default
            #line hidden
            this.Write("\" src=\"");
            
            #line 575 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            
            #line default
            #line hidden
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 576 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ratingCC));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            
            #line 577 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 577 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(dwRating));
            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 578 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            
            #line 584 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(item.Artist));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            
            #line 584 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(item.Artist));
            
            #line default
            #line hidden
            this.Write("\">");
            
            #line 584 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(item.Artist));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            
            #line 587 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(item.Artist));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"MIB.UI.ShowTracks(");
            
            #line 587 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(i));
            
            #line default
            #line hidden
            this.Write(", ");
            
            #line 587 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(divId));
            
            #line default
            #line hidden
            this.Write(", this.id); return false;\">");
            
            #line 587 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
            
            #line default
            #line hidden
            this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
            
            #line 590 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line 593 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
	{
		string favClass = "favourite";
		if (!IsFavourite) { favClass = "favourite hidden"; }
		
		int dwRating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
		
		string ratingCC = "ratingcontainer";
		if (!IsFavourite && dwRating == 0) { ratingCC = " ratingcontainer-hidden";}
	
		
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"");
            
            #line 603 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
            
            #line default
            #line hidden
            this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            
            #line 605 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(AlbumName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
            
            #line 605 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            
            #line default
            #line hidden
            this.Write("')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            
            #line 606 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            
            #line 607 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ratingCC));
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            
            #line 608 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 608 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(dwRating));
            
            #line default
            #line hidden
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            
            #line 609 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
            
            #line default
            #line hidden
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
            
            #line 611 ".\MIBSearchPublisherDetailsPage.tt"
 if (writeArtist) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
            
            #line 612 ".\MIBSearchPublisherDetailsPage.tt"
 } else { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t\t\t\t\t\t\t");
            
            #line 613 ".\MIBSearchPublisherDetailsPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            
            #line 614 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(AlbumName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
            
            #line 614 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            
            #line default
            #line hidden
            this.Write("')\">");
            
            #line 614 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(AlbumName));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 616 ".\MIBSearchPublisherDetailsPage.tt"
 if (writeArtist) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            
            #line 617 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(AlbumArtist));
            
            #line default
            #line hidden
            this.Write("\" href=\"#\" id=\"");
            
            #line 617 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(AlbumArtist));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 617 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(AlbumArtist));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 619 ".\MIBSearchPublisherDetailsPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write(" \r\n\t\t\t\t\t\t\t\t");
            
            #line 620 ".\MIBSearchPublisherDetailsPage.tt"
 if (ReleaseYear > 0) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ShowYear('");
            
            #line 621 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            
            #line default
            #line hidden
            this.Write("'); \">");
            
            #line 621 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 623 ".\MIBSearchPublisherDetailsPage.tt"
 } else { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
            
            #line 624 ".\MIBSearchPublisherDetailsPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
            
            #line 626 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
            
            #line 629 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteAlbumItemFluid(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item)
	{
		WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
	}

	protected void WriteAlbumRecentItemFluid(string tplPath, RenbeZo.Helium.DB.Data.AlbumPagingItem item, string spanClass)
	{
		WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);
	}

	protected void WriteAlbumFavItemFluid(string tplPath, RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper item)
	{
		WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
	}

	protected void WriteAlbumItemNoArtistFluid(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item)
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

	protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item)
	{
		
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            
            #line 663 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(item.AlbumName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
            
            #line 663 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
            
            #line default
            #line hidden
            this.Write("'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            
            #line 664 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(item.AlbumName));
            
            #line default
            #line hidden
            this.Write("\" src=\"");
            
            #line 664 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            
            #line default
            #line hidden
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
            
            #line 666 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(item.AlbumName));
            
            #line default
            #line hidden
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
            
            #line 666 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
            
            #line default
            #line hidden
            this.Write("'); \">");
            
            #line 666 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(item.AlbumName));
            
            #line default
            #line hidden
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line 667 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.Year));
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line 668 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks));
            
            #line default
            #line hidden
            this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
            
            #line 671 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WritePublisherGenericFluid(string tplPath, RenbeZo.Helium.DB.Data.PublisherPagingItem item)
	{
		string publishedString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(316);

		
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            
            #line 677 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(item.PublisherName));
            
            #line default
            #line hidden
            this.Write("\" href=\"#\" id=\"");
            
            #line 677 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            
            #line 678 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(item.PublisherName));
            
            #line default
            #line hidden
            this.Write("\" src=\"");
            
            #line 678 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            
            #line default
            #line hidden
            this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
            
            #line 680 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(item.PublisherName));
            
            #line default
            #line hidden
            this.Write("\" href=\"#\" id=\"");
            
            #line 680 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            
            #line 680 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(item.PublisherName));
            
            #line default
            #line hidden
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            
            #line 681 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
            
            #line default
            #line hidden
            this.Write(" ");
            
            #line 681 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(publishedString));
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
            
            #line 683 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(item.PublisherName));
            
            #line default
            #line hidden
            this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
            
            #line 686 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void TestMethodFluid()
	{
		
            
            #line default
            #line hidden
            this.Write("\t<h2>test</h2>\r\n");
            
            #line 690 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteArtistDetailTableHead(string tplPath)
	{
		string nameString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
		string tracksString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
		string formedString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
		string disbandedString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);
		
	
		
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 708 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(nameString));
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 709 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tracksString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 710 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 711 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 712 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 713 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line 716 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
	{
		string nameString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
		string tracksString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
		string formedString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
		string disbandedString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);
	
		
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            
            #line 735 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(nameString));
            
            #line default
            #line hidden
            
            #line 735 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
            
            #line default
            #line hidden
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            
            #line 736 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tracksString));
            
            #line default
            #line hidden
            
            #line 736 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            
            #line 737 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
            
            #line default
            #line hidden
            
            #line 737 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            
            #line 738 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
            
            #line default
            #line hidden
            
            #line 738 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 739 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 740 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line 743 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteArtistDetailTableHeadNoFav(string tplPath)
	{
		string nameString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
		string tracksString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
		string formedString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
		string disbandedString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);
		
	
		
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 763 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(nameString));
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 764 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tracksString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 765 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 766 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 767 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            
            #line 768 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line 771 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteAlbumDetailTableHead(string tplPath)
	{
		string nameString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
		string artistString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
		string relTypeString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
		string tracksString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
		string yearString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
		string ratingString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);
		
	
		
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 795 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(nameString));
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 796 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 797 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(relTypeString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 798 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tracksString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 799 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(yearString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 800 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ratingString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line 802 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
	{
		string nameString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
		string artistString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
		string relTypeString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
		string tracksString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
		string yearString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
		string ratingString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);
	
		
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            
            #line 828 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(nameString));
            
            #line default
            #line hidden
            
            #line 828 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
            
            #line default
            #line hidden
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByArtist(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            
            #line 829 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistString));
            
            #line default
            #line hidden
            
            #line 829 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            
            #line 830 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(relTypeString));
            
            #line default
            #line hidden
            
            #line 830 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            
            #line 831 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tracksString));
            
            #line default
            #line hidden
            
            #line 831 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            
            #line 832 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(yearString));
            
            #line default
            #line hidden
            
            #line 832 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByRating(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            
            #line 833 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ratingString));
            
            #line default
            #line hidden
            
            #line 833 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line 836 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
	{
		string nameString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
		string artistString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
		string relTypeString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
		string tracksString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
		string yearString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
		string ratingString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);
		
	
		
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 863 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(nameString));
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 864 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 865 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(relTypeString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 866 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tracksString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line 867 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(yearString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            
            #line 868 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ratingString));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
            
            #line 870 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
	{		
		string rtWord = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
		string relYear = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);

		string favouriteIcon = "&nbsp;";
		if (isFavourite) { favouriteIcon = "<div class=\"favourite\"></div>"; }
	
		
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 880 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(favouriteIcon));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
            
            #line 881 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            
            #line default
            #line hidden
            this.Write("')\">");
            
            #line 881 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(albumName));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            
            #line 882 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(albumArtist));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 882 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(albumArtist));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 883 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(rtWord));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 884 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 885 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(relYear));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            
            #line 886 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 886 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));
            
            #line default
            #line hidden
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line 888 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteAlbumDetailItem(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item)
	{
		WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
	}

	protected void WriteAlbumDetailItemPg(string tplPath, RenbeZo.Helium.DB.Data.AlbumPagingItem item)
	{
		WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
	}

	protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating)
	{		
		string rtWord = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
		string relYear = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);
	
		
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
            
            #line 896 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            
            #line default
            #line hidden
            this.Write("')\">");
            
            #line 896 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(albumName));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            
            #line 897 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(albumArtist));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            
            #line 897 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(albumArtist));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 898 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(rtWord));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 899 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 900 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(relYear));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            
            #line 901 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 901 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));
            
            #line default
            #line hidden
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line 903 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteAlbumDetailItemNoFav(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item)
	{
		WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
	}

	protected void WriteAlbumDetailItemNoFavPl(string tplPath, RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper item)
	{
		WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
	}

	protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography)
	{		
		string fml = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
		string dbd = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);

		string favouriteIcon = "&nbsp;";
		if (isFavourite) { favouriteIcon = "<div class=\"favourite\"></div>"; }
	
		
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 928 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(favouriteIcon));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
            
            #line 929 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("');\">");
            
            #line 929 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(artistName));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 930 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            
            #line 931 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(country));
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            
            #line 931 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(country));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 932 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(fml));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 933 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(dbd));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 934 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 935 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line 937 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteArtistDetailItemPg(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item)
	{
		WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
	}

	protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
	{		
		string fml = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
		string dbd = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);

		string favouriteIcon = "&nbsp;";
		if (isFavourite) { favouriteIcon = "<div class=\"favourite\"></div>"; }
	
		
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line 948 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(favouriteIcon));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
            
            #line 949 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("');\">");
            
            #line 949 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(artistName));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 950 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 951 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(fml));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 952 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(dbd));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 953 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 954 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line 956 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteArtistDetailItemNoCountry(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item)
	{
		WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
	}

	protected void WriteArtistDetailItemNoCountryPg(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item)
	{
		WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
	}

	protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
	{		
		string fml = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
		string dbd = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);
	
		
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
            
            #line 968 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            
            #line default
            #line hidden
            this.Write("');\">");
            
            #line 968 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.EncodeHtml(artistName));
            
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 969 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 970 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(fml));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 971 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(dbd));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 972 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            
            #line 973 ".\MIBSearchPublisherDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
            
            #line 975 ".\MIBSearchPublisherDetailsPage.tt"

	}

	protected void WriteArtistDetailItemPgNoCountry(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item)
	{
		WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
	}

	protected void WriteArtistDetailItemNoCountryFav(string tplPath, RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item)
	{
		WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
	}

	protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item)
	{
		WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
	}
	
	private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPagingItem> _PublishersField;
	
	/// <summary>
	/// Access the Publishers parameter of the template.
	/// </summary>
	private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPagingItem> Publishers
	{
		get
		{
			return this._PublishersField;
		}
	}
	
	private RenbeZo.Helium.DB.Data.PagingHelper _PagerField;
	
	/// <summary>
	/// Access the Pager parameter of the template.
	/// </summary>
	private RenbeZo.Helium.DB.Data.PagingHelper Pager
	{
		get
		{
			return this._PagerField;
		}
	}

	/// <summary>
	/// Initialize the template
	/// </summary>
	public virtual void Initialize()
	{
		if ((this.Errors.HasErrors == false))
		{
			bool PublishersValueAcquired = false;
			if (this.Session.ContainsKey("Publishers"))
			{
				if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPagingItem>).IsAssignableFrom(this.Session["Publishers"].GetType()) == false))
				{
					this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.Publ" +
                            "isherPagingItem>\' of the parameter \'Publishers\' did not match the type of the " +
                            "data passed to the template.");
				}
				else
				{
					this._PublishersField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPagingItem>)(this.Session["Publishers"]));
					PublishersValueAcquired = true;
				}
			}
			if ((PublishersValueAcquired == false))
			{
				object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Publishers");
				if ((data != null))
				{
					if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPagingItem>).IsAssignableFrom(data.GetType()) == false))
					{
						this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.Publ" +
                                "isherPagingItem>\' of the parameter \'Publishers\' did not match the type of the " +
                                "data passed to the template.");
					}
					else
					{
						this._PublishersField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.PublisherPagingItem>)(data));
					}
				}
			}
			bool PagerValueAcquired = false;
			if (this.Session.ContainsKey("Pager"))
			{
				if ((typeof(RenbeZo.Helium.DB.Data.PagingHelper).IsAssignableFrom(this.Session["Pager"].GetType()) == false))
				{
					this.Error("The type \'RenbeZo.Helium.DB.Data.PagingHelper\' of the parameter \'Page" +
                            "r\' did not match the type of the data passed to the template.");
				}
				else
				{
					this._PagerField = ((RenbeZo.Helium.DB.Data.PagingHelper)(this.Session["Pager"]));
					PagerValueAcquired = true;
				}
			}
			if ((PagerValueAcquired == false))
			{
				object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Pager");
				if ((data != null))
				{
					if ((typeof(RenbeZo.Helium.DB.Data.PagingHelper).IsAssignableFrom(data.GetType()) == false))
					{
						this.Error("The type \'RenbeZo.Helium.DB.Data.PagingHelper\' of the parameter \'Page" +
                                "r\' did not match the type of the data passed to the template.");
						return;
					}
					this._PagerField = ((RenbeZo.Helium.DB.Data.PagingHelper)(data));
				}
			}
		}
	}


	#line default
	#line hidden
	}
	
    #line default
    #line hidden
}
