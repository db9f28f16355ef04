namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using RenbeZo.Helium.DB.Data;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class SummaryArtistPage : SummaryArtistPageBase
    {
        private string _ArtistPictureField;

        private string _BiographyField;

        private ArtistMIBInfo _ArtistInfoField;

        private NowPlayingStateHelper _StatesField;

        private string _DefaultStatesField;
        public virtual string TransformText()
        {
            this.Write("\r\n\r\n\r\n\r\n\r\n\r\n");
             
	bool isFavourite = ArtistInfo.IsFavourite;
	string hiddenClass = "";

	if (!isFavourite)
		hiddenClass = " hidden";

	string artistHeader = GeneralHelper.GetTranslatedSummaryString(16);
	string activeFromHeader = GeneralHelper.GetTranslatedSummaryString(71);
	string activeToHeader = GeneralHelper.GetTranslatedSummaryString(72);

	if (!ArtistInfo.IsArtist)
	{
		artistHeader = GeneralHelper.GetTranslatedSummaryString(17);
		activeFromHeader = GeneralHelper.GetTranslatedSummaryString(20);
		activeToHeader = GeneralHelper.GetTranslatedSummaryString(21);
	}
	
	string templatePath = GeneralHelper.TemplatePath;
    	string escapedTemplatePath = templatePath.Replace(@"\", @"\\");
    	escapedTemplatePath = escapedTemplatePath.Replace(@"'", @"''");
    
             
	this.PageHeadRSB(templatePath, "rsb", "Summary Artist Page", this.DefaultStates); 

            this.Write("\t<div class=\"rndHeaderStatic\"> \r\n\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(77)));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistHeader));
            this.Write("\r\n\t</div>\r\n\r\n\t<div class=\"rndPanel\"> \r\n\t\t\t\t\t<table> \r\n\t\t\t\t\t<tr>\r\n\t\t\t\t" +
                    "\t\t<td rowspan=\"5\" width=\"152\">\t\t \t\t\t\t\r\n\t\t\t\t\t\t\t<table height=\"162\">\r\n" +
                    "\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td valign=\"middle\" align=\"center\">\t\r\n\t\t\t\t\t" +
                    "\t\t\t\t<div class=\"picture-container\">\r\n\t\t\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(this.ArtistPicture)));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t\t\t<div class=\"rating-container\">\r\n\t\t\t\t\t\t\t\t\t\t\t<img" +
                    " src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(templatePath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(ArtistInfo.Rating)));
            this.Write(".png\" border=\"0\"/>\r\n\t\t\t\t\t\t\t\t\t\t\t<div class=\"favourite-np");
            this.Write(this.ToStringHelper.ToStringWithCulture(hiddenClass));
            this.Write("\"></div> \r\n\t\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t</td>" +
                    "\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t<td" +
                    ">\r\n\t\t\t\t\t\t\t<b>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistHeader));
            this.Write("</b><br/>\r\n\t\t\t\t\t\t\t<a href=\"#\" id=\"id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistInfo.ArtistID));
            this.Write("\" onclick=\"window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(ArtistInfo.Artist)));
            this.Write("</a>\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td>\r\n\t\t" +
                    "\t\t\t\t\t<b>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(19)));
            this.Write("</b><br/>\r\n\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(ArtistInfo.BornName)));
            this.Write("\r\n\t\t\t\t\t\t</td>\t\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td>\r\n\t\t\t\t" +
                    "\t\t\t<b>");
            this.Write(this.ToStringHelper.ToStringWithCulture(activeFromHeader));
            this.Write("</b><br/>\r\n\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistInfo.FormedYearStringSummary));
            this.Write("\r\n\t\t\t\t\t\t</td>\t\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td>\r\n\t\t\t\t" +
                    "\t\t\t<b>");
            this.Write(this.ToStringHelper.ToStringWithCulture(activeToHeader));
            this.Write("</b><br/>\r\n\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistInfo.DisbandedYearStringSummary));
            this.Write("\r\n\t\t\t\t\t\t</td>\t\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td>\r\n\t\t\t\t" +
                    "\t\t\t<b>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(78)));
            this.Write("</b><br/>\r\n\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(ArtistInfo.Country)));
            this.Write("\r\n\t\t\t\t\t\t</td>\t\r\n\t\t\t\t\t</tr>\r\n");
 if (!string.IsNullOrEmpty(ArtistInfo.WebPage)) {
            this.Write("\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td colspan=\"2\">\r\n\t\t\t\t\t\t\t<b>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(23)));
            this.Write("</b><br/>\r\n\t\t\t\t\t\t\t<a target=\"_blank\" class=\"content-link\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(WebPageHref(ArtistInfo.WebPage)));
            this.Write("\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(ArtistInfo.WebPage)));
            this.Write("</a>\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t</tr>\r\n");
 } 
            this.Write("\t\t\t\t\t</table>\r\n\t</div>\r\n\r\n\t<div class=\"rndHeader\">\r\n\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(5)));
            this.Write("\r\n\t\t<div class=\"rndInactive\" id=\"m1\"></div>\r\n\t</div>\r\n\t<div class=\"rndPanel" +
                    "\" id=\"state_taskskey\">\r\n\t\t\t\t\t<table class=\"linebetweenrows track-list\" bo" +
                    "rder=\"0\" cellspacing=\"0\" cellpadding=\"1\" width=\"100%\" >\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<t" +
                    "d>\r\n\t\t\t\t\t\t\t<a href=\"#\" class=\"tasks\" onclick=\"JavaScript: window.external.EditA" +
                    "rtistInfo(");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistInfo.ArtistID));
            this.Write(");\">\r\n\t\t\t\t\t\t\t\t<img width=\"16\" height=\"16\" border=\"0\" align=\"absmiddle\" hs" +
                    "pace=\"2\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(templatePath));
            this.Write("\\images/edit.png\"/> ");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(24)));
            this.Write("\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t</table>\r\n\t</di" +
                    "v>\r\n\r\n");
 if (!string.IsNullOrEmpty(Biography)) { 
            this.Write("\t<div class=\"rndHeader\">\r\n\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(25)));
            this.Write("\r\n\t\t<div class=\"rndInactive\" id=\"m2\"></div>\r\n\t</div>\r\n\t<div class=\"rndPanel" +
                    "\" id=\"state_biographyskey\">\r\n\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(Biography)));
            this.Write("\r\n\t</div>\r\n");
 } 
            this.Write("\t<div class=\"rndHeader\">\r\n\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(26)));
            this.Write("\r\n\t\t<div class=\"rndInactive\" id=\"m3\"></div>\r\n\t</div>\r\n\t<div class=\"rndPanel" +
                    "\" id=\"state_detailskey\">\r\n\t\t\t\t\t");
            this.WriteLine(ArtistInfo.Akas);
            this.Write("\t\t\t\t\t");
            this.WriteLine(ArtistInfo.GroupMembers);
            this.Write("\t\t\t\t\t");
            this.WriteLine(ArtistInfo.MemberOfList);
            this.Write("\t</div>\r\n\r\n</body>");
 
	return this.GenerationEnvironment.ToString();
}

protected void GetTranslatedString(int index)
{ 
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));
 
}

protected void PageHeadEx(string tplPath, string bodyID, string pageName)
{
	string bodyTag;

    if (bodyID == string.Empty)
        bodyTag = "<body>";
    else
        bodyTag = string.Format("<body id=\"{0}\">", bodyID);
 
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"" +
                    "text/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace(@"\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script la" +
                    "nguage=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascri" +
                    "pt\" src=\"");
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
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</hea" +
                    "d> \r\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            this.Write("\r\n");
}

protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
{
	string bodyTag;

    if (bodyID == string.Empty)
        bodyTag = "<body>";
    else
        bodyTag = string.Format("<body id=\"{0}\">", bodyID);
 
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"" +
                    "text/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace(@"\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script la" +
                    "nguage=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascri" +
                    "pt\" src=\"");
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
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link h" +
                    "ref=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r" +
                    "\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            this.Write("\r\n");
}

protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
{
	string bodyTag;

    if (bodyID == string.Empty)
        bodyTag = "<body class=\"no-min-width\">";
    else
        bodyTag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
 
            this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"" +
                    "text/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace(@"\", "|")));
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script" +
                    " language=\"JavaScript\" src=\"");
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
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<scri" +
                    "pt language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(states));
            this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").sli" +
                    "deToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.i" +
                    "ndexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").fi" +
                    "nd(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndInactive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.add" +
                    "Class(\'rndActive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).at" +
                    "tr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".r" +
                    "ndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndActive\');\t\r\n\t\t\t\t\t\tel." +
                    "addClass(\'rndInactive\');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id" +
                    "\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () " +
                    "{\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar s" +
                    "b = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t" +
                    "\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass" +
                    "(\'active-panel\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr" +
                    "(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".p" +
                    "anelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass(\'active-panel\');\t\r\n\t\t\t\t\t" +
                    "\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});" +
                    "\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (k" +
                    "ey.src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.s" +
                    "tyle.display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\te" +
                    "lse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.ext" +
                    "ernal.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, t" +
                    "heSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r" +
                    "\n\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t" +
                    "\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.r" +
                    "eplace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            this.Write("\r\n");
}

protected void PageFooter()
{
 
            this.Write("</body>\r\n</html>\r\n");
}

protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
{
	string yearString = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";

	if (track.Year <= 0)
		yearString = "<td class=\"right\" valign=\"top\">&nbsp;</td>";

	if (track.IsSubtrack)
		string.Concat("PlaySubtrackItem(" , iterator , ",");

	string activeRow = "";
	if (activeTrackId == track.DetailID)
		activeRow = "ActiveTrackRow";
 
            this.Write(" \r\n\t<tr id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(activeRow));
            this.Write("\">   \r\n\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
            this.Write("</td>\r\n\t");
     if(showFavourite) { 
            this.Write("\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            this.Write("</td>\r\n\t");
 }
            this.Write("\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            this.Write("</td>\r\n\t<td><a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(track.TitleString)));
            this.Write("\" href=\"did_");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(track.TitleString)));
            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  " +
                    "id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(yearString));
            this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images\\rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
            this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write("</td>\r\n\t</tr>\r\n");
}

protected void WriteGeneralContextMenu()
{
 
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">" +
                    "\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueu" +
                    "eAndPlay(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "NextByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "LastByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
                    "oseAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;" +
                    "\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclic" +
                    "k=\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
}

protected void WriteGeneralPublisherContextMenu()
{
 
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrow" +
                    "box_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.E" +
                    "ditLabelProfile(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));
            this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
}

protected void WriteGeneralAlbumContextMenu()
{
 
            this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" " +
                    "onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return fal" +
                    "se;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "AlbumNext(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "Album(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                    "loseAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return fals" +
                    "e;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); retu" +
                    "rn false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
                    "closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return fals" +
                    "e;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));
            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
}

protected void WriteGeneralArtistContextMenu(bool includeDiscover)
{
 
            this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" " +
                    "onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); retur" +
                    "n false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t");
     if (includeDiscover) { 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllM" +
                    "enus(); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\"" +
                    ">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));
            this.Write("</a></li>\r\n\t\t");
 } 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMe" +
                    "nus(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">" +
                    "");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); r" +
                    "eturn false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Ad" +
                    "dUpdateArtistPicture(MIB.UI.ActiveId);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
}

protected void WriteGeneralAlbumPictureContextMenu(int albumId)
{
 
            this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a" +
                    " href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddU" +
                    "pdateAlbumPicture(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
}

protected void WriteGeneralArtistPictureContextMenu(int artistId)
{
 
            this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a" +
                    " href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID" +
                    "(");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Ad" +
                    "dUpdateArtistPicture(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
}

protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId)
{
	string activeRow = "";
	if (activeTrackId == track.DetailID)
		activeRow = "ActiveTrackRow";

	if (track.IsSubtrack)
		string.Concat("PlaySubtrackItem(" , iterator , ",");
 
            this.Write("\t<tr id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(activeRow));
            this.Write("\">\r\n\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            this.Write("</td>\r\n\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(track.TitleString)));
            this.Write("\" href=\"did_");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(track.TitleString)));
            this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton" +
                    "\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images\\rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
            this.Write(".png\"/></td>\r\n\t</tr>\r\n");
}

protected void WriteFavouriteIcon(bool isFavourite)
{
	string returnText = "&nbsp;";

	if (isFavourite)
		returnText = "<div class=\"favourite\"></div>";
 
            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(returnText));
            this.Write("\r\n");
}

protected void WriteReleaseType(int value)
{
	string retVal = GeneralHelper.GetReleaseTypeText(value);
 
            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(retVal));
            this.Write("\r\n");
}
        private static string HtmlText(string value)
        {
            return System.Net.WebUtility.HtmlEncode(value);
        }

        private static string WebPageHref(string value)
        {
            Uri uri;
            if (Uri.TryCreate(value, UriKind.Absolute, out uri))
            {
                if (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps ||
                    uri.Scheme == Uri.UriSchemeFtp || uri.Scheme == Uri.UriSchemeMailto)
                    return HtmlText(value);
                return "#";
            }
            if (value != null && value.IndexOf(':') >= 0)
                return "#";
            return HtmlText(value);
        }

        private string ArtistPicture
        {
            get
            {
                return this._ArtistPictureField;
            }
        }

        private string Biography
        {
            get
            {
                return this._BiographyField;
            }
        }

        private ArtistMIBInfo ArtistInfo
        {
            get
            {
                return this._ArtistInfoField;
            }
        }

        private NowPlayingStateHelper States
        {
            get
            {
                return this._StatesField;
            }
        }

        private string DefaultStates
        {
            get
            {
                return this._DefaultStatesField;
            }
        }

        public virtual void Initialize()
        {
            if ((this.Errors.HasErrors == false))
            {
                bool ArtistPictureValueAcquired = false;
                if (this.Session.ContainsKey("ArtistPicture"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["ArtistPicture"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'ArtistPicture\' did not match the type " +
                                "of the data passed to the template.");
                    }
                    else
                    {
                        this._ArtistPictureField = ((string)(this.Session["ArtistPicture"]));
                        ArtistPictureValueAcquired = true;
                    }
                }
                if ((ArtistPictureValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ArtistPicture");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'ArtistPicture\' did not match the type " +
                                    "of the data passed to the template.");
                        }
                        else
                        {
                            this._ArtistPictureField = ((string)(data));
                        }
                    }
                }
                bool BiographyValueAcquired = false;
                if (this.Session.ContainsKey("Biography"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["Biography"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'Biography\' did not match the type of" +
                                " the data passed to the template.");
                    }
                    else
                    {
                        this._BiographyField = ((string)(this.Session["Biography"]));
                        BiographyValueAcquired = true;
                    }
                }
                if ((BiographyValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Biography");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'Biography\' did not match the type of" +
                                    " the data passed to the template.");
                        }
                        else
                        {
                            this._BiographyField = ((string)(data));
                        }
                    }
                }
                bool ArtistInfoValueAcquired = false;
                if (this.Session.ContainsKey("ArtistInfo"))
                {
                    if ((typeof(ArtistMIBInfo).IsAssignableFrom(this.Session["ArtistInfo"].GetType()) == false))
                    {
                        this.Error("The type \'RenbeZo.Helium.DB.Data.ArtistMIBInfo\' of the parameter \'Artist" +
                                "Info\' did not match the type of the data passed to the template.");
                    }
                    else
                    {
                        this._ArtistInfoField = ((ArtistMIBInfo)(this.Session["ArtistInfo"]));
                        ArtistInfoValueAcquired = true;
                    }
                }
                if ((ArtistInfoValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ArtistInfo");
                    if ((data != null))
                    {
                        if ((typeof(ArtistMIBInfo).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'RenbeZo.Helium.DB.Data.ArtistMIBInfo\' of the parameter \'Artist" +
                                    "Info\' did not match the type of the data passed to the template.");
                        }
                        else
                        {
                            this._ArtistInfoField = ((ArtistMIBInfo)(data));
                        }
                    }
                }
                bool StatesValueAcquired = false;
                if (this.Session.ContainsKey("States"))
                {
                    if ((typeof(NowPlayingStateHelper).IsAssignableFrom(this.Session["States"].GetType()) == false))
                    {
                        this.Error("The type \'RenbeZo.Helium.DB.Data.NowPlayingStateHelper\' of the parameter " +
                                "\'States\' did not match the type of the data passed to the template.");
                    }
                    else
                    {
                        this._StatesField = ((NowPlayingStateHelper)(this.Session["States"]));
                        StatesValueAcquired = true;
                    }
                }
                if ((StatesValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("States");
                    if ((data != null))
                    {
                        if ((typeof(NowPlayingStateHelper).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'RenbeZo.Helium.DB.Data.NowPlayingStateHelper\' of the parameter " +
                                    "\'States\' did not match the type of the data passed to the template.");
                        }
                        else
                        {
                            this._StatesField = ((NowPlayingStateHelper)(data));
                        }
                    }
                }
                bool DefaultStatesValueAcquired = false;
                if (this.Session.ContainsKey("DefaultStates"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["DefaultStates"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'DefaultStates\' did not match the type" +
                                " of the data passed to the template.");
                    }
                    else
                    {
                        this._DefaultStatesField = ((string)(this.Session["DefaultStates"]));
                        DefaultStatesValueAcquired = true;
                    }
                }
                if ((DefaultStatesValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("DefaultStates");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'DefaultStates\' did not match the type" +
                                    " of the data passed to the template.");
                            return;
                        }
                        this._DefaultStatesField = ((string)(data));
                    }
                }
            }
        }
    }
}
