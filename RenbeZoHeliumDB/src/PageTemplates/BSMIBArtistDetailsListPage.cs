namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Collections.Generic;
    using RenbeZo.Helium.DB.Data;
    
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBArtistDetailsListPage : BSMIBArtistDetailsListPageBase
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
 
/* This template shows a list of artist details */ 

            this.Write("\r\n");
            this.Write("\r\n \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write(" \r\n\r\n");
            this.Write(" \r\n");
            this.Write(" \r\n\r\n");
            this.Write("\r\n\r\n");

    string tplPath = GeneralHelper.TemplatePath;
    string TemplateName = "fullwidth";

 PageHeadEx(GeneralHelper.TemplatePath, TemplateName, "Artist Details Page"); 

            this.Write("<div id=\"ctxNonClickable\"></div>\t \r\n");
 WriteGeneralArtistContextMenu(true); 
 WriteNavigation();

    int header = 204;
    if (AlbumArtistMode == true)
    {
        // Album artists
        header = 340;
    }

            this.Write("\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\r\n\r\n\t\t\t<div" +
        " class=\"row-fluid\" style=\"height: 40px;\">\r\n\t\t\t\t<ul class=\"breadcrumb\">\r\n\t\t\t\t" +
        "\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t");
 if (Filter == "") { 
            this.Write("\t\t\t\t\t<li class=\"active\"><a href=\"#\" onclick=\"window.external.ShowArtistRoot" +
        "(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(header)));
            this.Write("</span></a></li>\r\n\t\t\t\t\t");
 } else { 
            this.Write("\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;" +
        "\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(header)));
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Filter));
            this.Write("</li>\r\n\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t</ul>\t\t\t\r\n\t\t\t\t<div class=\"orderby\">\r\n\t\t\t\t\t");
 string filterHint = "";
				if (FilterActive)
				{
					filterHint = "filteractive";
				} 
            this.Write("\t\t\t\t\t<a class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(filterHint));
            this.Write("\" title=\"");
            this.Write(EncodeHtml(FilterText));
            this.Write("\" href=\"#\" id=\"filterbtn\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(353)));
            this.Write("</a>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n\r\n\t\t\t<div class=\"row-fluid\" id=\"filterwr" +
        "apper\" style=\"height: 200px; display: none;\">\r\n\t\t\t\t<div class=\"span12\">\r\n\t\t\t\t\t<di" +
        "v class=\"filterblock span12\" style=\"width: 488px; padding: 15px; margin-top: -" +
        "61px; float: right;\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t<div class=\"letterfilter\" styl" +
        "e=\"float: left; display: inline; width: 220px;\">\r\n\t\t\t\t\t\t\t<h2>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(361)));
            this.Write("</h2>\r\n\t\t\t\t\t\t\t<ul>\r\n\t\t\t\t\t\t\t\t");
 string activeStateObj = "";
                    if (Filter == "")
                    {
                        activeStateObj = " class=\"span2 active\"";
                    }
                    else
                    {
                        activeStateObj = " class=\"span2\"";
                    } 
            this.Write("\t\t\t\t\t\t\t\t<li");
            this.Write(this.ToStringHelper.ToStringWithCulture(activeStateObj));
            this.Write("><a href=\"JavaScript: window.external.ArtistList_FilterByChar(\'\'); window.exter" +
        "nal.ShowArtistDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistFilter));
            this.Write(");\">*</a></li>\r\n\t\t\t\t\t\t\t\t");
 foreach (string letter in Letters)
						   {
							   activeStateObj = "";
							   if (letter == Filter)
							   {
								   activeStateObj = " class=\"span2 active\"";
							   }
							   else
							   {
								   activeStateObj = " class=\"span2\"";
							   }
						   
            this.Write("\t\t\t\t\t\t\t\t<li");
            this.Write(this.ToStringHelper.ToStringWithCulture(activeStateObj));
            this.Write("><a href=\"JavaScript: window.external.ArtistList_FilterByChar(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(letter));
            this.Write("\'); window.external.ShowArtistDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistFilter));
            this.Write(");\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(letter));
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t\t<div style=\"display: in" +
        "line; float: left; width: 220px;\">\r\n\t\t\t\t\t\t\t<h2>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(362)));
            this.Write("</h2>\r\n\t\t\t\t\t\t\t<select id=\"artisttypeFilter\">\r\n\t\t\t\t\t\t\t");
 foreach (var type in FilterTypes)
						   {
							   string selectedObj = string.Empty;
							   if (type.ID == ArtistFilter)
								{
									selectedObj = "selected";
								 } 
            this.Write("\t\t\t\t\t\t\t\t<option value=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(type.ID));
            this.Write("\" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(selectedObj));
            this.Write(">");
            this.Write(this.ToStringHelper.ToStringWithCulture(type.Name));
            this.Write("</option>\r\n\t\t\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t\t\t\t</select>\r\n\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t<div style=\"display: inline;" +
        " float: left; width: 220px;\">\r\n\t\t\t\t\t\t\t<h2>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(363)));
            this.Write("</h2>\r\n\t\t\t\t\t\t\t<ul>\r\n\t\t\t\t\t\t\t\t<li><a href=\"JavaScript: window.externa" +
        "l.ArtistList_SortByName(0); window.external.ShowArtistDetailsEx(\'0\', \'");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistFilter));
            this.Write("\');\">");
            this.GetTranslatedString(17);
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t\t<li><a href=\"JavaScript: window.external.ArtistList_So" +
        "rtByCount(0); window.external.ShowArtistDetailsEx(\'0\', \'");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistFilter));
            this.Write("\');\">");
            this.GetTranslatedString(205);
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t\t<li><a href=\"JavaScript: window.external.ArtistList_So" +
        "rtByCountry(0); window.external.ShowArtistDetailsEx(\'0\', \'");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistFilter));
            this.Write("\');\">");
            this.GetTranslatedString(34);
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCountry));
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t</ul>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t<a href=\"#\" class=\"btn" +
        " btn-small\" onclick=\"window.external.ResetArtistFilter(); return false;\">");
            this.GetTranslatedString(375);
            this.Write("</a>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-flu" +
        "id\">\r\n\t\t\t\t<div id=\"tabbed-content-ex\" class=\"span12\" style=\"position: relative; to" +
        "p: -40px;\">\r\n\t\t\t\t\t<h2>");
            this.WriteLine(GeneralHelper.GetPageString(ListCount, PageCount));
            this.Write("</h2>\r\n\t\t\t\t\t<div class=\"row-fluid\"> \r\n\r\n\t\t\t\t\t\t<table  width=\"100%\" cl" +
        "ass=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t<col cla" +
        "ss=\"favourite\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t<col style=\"wi" +
        "dth: 65px;\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: 120px;\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: " +
        "105px;\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: 32p" +
        "x;\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t<thea" +
        "d>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t<th><a href=\"JavaScript: w" +
        "indow.external.ArtistList_SortByName(0); window.external.ShowArtistDetailsEx(\'0" +
        "\', \'");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistFilter));
            this.Write("\');\">");
            this.GetTranslatedString(17);
            this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external." +
        "ArtistList_SortByCount(0); window.external.ShowArtistDetailsEx(\'0\', \'");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistFilter));
            this.Write("\');\">");
            this.GetTranslatedString(205);
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.ArtistList_Sor" +
        "tByCountry(0); window.external.ShowArtistDetailsEx(\'0\', \'");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistFilter));
            this.Write("\');\">");
            this.GetTranslatedString(34);
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCountry));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.A" +
        "rtistList_SortByFormed(0); window.external.ShowArtistDetailsEx(\'0\', \'");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistFilter));
            this.Write("\');\" title=\"");
            this.GetTranslatedString(144);
            this.Write("\">");
            this.GetTranslatedString(144);
            this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.A" +
        "rtistList_SortByDisbanded(0); window.external.ShowArtistDetailsEx(\'0\', \'");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistFilter));
            this.Write("\');\" title=\"");
            this.GetTranslatedString(145);
            this.Write("\">");
            this.GetTranslatedString(145);
            this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t<th" +
        "><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t</tr>  \r\n\t" +
        "\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t<tbody>\r\n\r\n");

 foreach(var item in ArtistList) { WriteArtistDetailItemPg(tplPath, item);  } 

            this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t</div>\r\n\r\n    \t\t\t\t");
            this.WriteLine(GeneralHelper.PagingStringEx(CurrentPage, PageCount, ListCount, PageSize, AjaxVerb, ExtendedVerb, Abbrevations));
            this.Write("\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t</div>\r\n");
 PageFooter() ;
            return this.GenerationEnvironment.ToString();
        }
        
    protected void GetTranslatedString(int index) { 

 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index))); 

 }
    
    private static string EncodeHtml(string value)
    {
        return System.Net.WebUtility.HtmlEncode(value);
    }
    
    protected void PageHeadEx(string tplPath, string bodyID, string pageName) 
    { 
string bodyTag = "";
if (bodyID == string.Empty)
	bodyTag = "<body>";
else
	bodyTag = string.Format("<body id=\"{0}\">", bodyID);

        this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"tex" +
        "t/html; charset=UTF-8\"/>\r\n\t<title>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(pageName)); 
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|"))); 
        this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script l" +
        "anguage=\"JavaScript\" src=\"");
        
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

this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag)); 
        this.Write("\r\n");

 }
    
    protected void PageHeadOnline(string tplPath, string bodyID, string pageName) 
    { 
string bodyTag = "";
if (bodyID == string.Empty)
{
	bodyTag = "<body>";
}
else
{
	bodyTag = string.Format("<body id=\"{0}\">", bodyID);
}

        this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"tex" +
        "t/html; charset=UTF-8\"/>\r\n\t<title>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(pageName)); 
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|"))); 
        this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script l" +
        "anguage=\"JavaScript\" src=\"");
        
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
        this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link href=" +
        "\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n\r" +
        "\n");

this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag)); 
        this.Write("\r\n");

 }
        
    protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states) 
    {
string bodyTag = "";
if (bodyID == string.Empty)
	bodyTag = "<body class=\"no-min-width\">";
else
	bodyTag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);

        this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"t" +
        "ext/html; charset=UTF-8\"/>\r\n\t<title>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(pageName)); 
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|"))); 
        this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script l" +
        "anguage=\"JavaScript\" src=\"");
        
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
        this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<scrip" +
        "t language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(states)); 
        this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideT" +
        "oggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexOf(\'b" +
        "lock\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive" +
        "\");\r\n\t\t\t\t\t\tel.removeClass(\'rndInactive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass(\'rndActive" +
        "\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t" +
        "\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rnd" +
        "Active\");\r\n\t\t\t\t\t\tel.removeClass(\'rndActive\');\t\r\n\t\t\t\t\t\tel.addClass(\'rndInactive\');\r" +
        "\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r" +
        "\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelCo" +
        "ntent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\ti" +
        "f (sb.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\")." +
        "find(\".marker\");\r\n\t\t\t\t\t\tel.addClass(\'active-panel\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.exte" +
        "rnal.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\t" +
        "var el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass(\'active-" +
        "panel\');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n" +
        "\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif" +
        " (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style." +
        "display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r" +
        "\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetColla" +
        "psedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( d" +
        "ocument.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.wi" +
        "dth/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunctio" +
        "n fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</he" +
        "ad>\r\n\r\n");
        
this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag)); 
        this.Write("\r\n");

    }
    
    protected void PageFooter()
    {
        
    this.Write("</body>\r\n</html>\r\n"); 
        
 }
    
    /* Outputs a single track as a row in a track list */
    protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite) 
    { 
	
	string rowData = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
	if (track.Year <= 0)
		rowData = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
	
	string rowClass = "";
        
  if (activeTrackId == track.DetailID) { 
			rowClass = "ActiveTrackRow";
		} 
        this.Write(" \r\n\t<tr id=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
        this.Write("\" class=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(rowClass)); 
        this.Write("\">   \r\n\t<td>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack)); 
        this.Write("</td>\r\n\t");
        
  if (showFavourite == true) { 
        this.Write("\t<td class=\"favourite\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString)); 
        this.Write("</td>\r\n\t");
        
 } 
        this.Write("\t<td>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(artString)); 
        this.Write("</td>\r\n\t<td><a title=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString)); 
        this.Write("\" href=\"did_");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
        this.Write("\" id=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
        this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString)); 
        this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id" +
        "=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
        this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(rowData)); 
        this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
        this.Write("\\images\\rating");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating))); 
        this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength)); 
        this.Write("</td>\r\n\t</tr>\r\n");
        
 
    }
    
    /* General context menu for music items */
    protected void WriteGeneralContextMenu()
    {
    
 this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n\t<ul>" +
        "\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI.Act" +
        "iveId); return false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235))); 
        this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNext" +
        "ByID(MIB.UI.ActiveId); return false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236))); 
        this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLast" +
        "ByID(MIB.UI.ActiveId); return false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237))); 
        this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAll" +
        "Menus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321))); 
        this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"cl" +
        "oseAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355))); 
        this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        
 
    }
    
    protected void WriteGeneralPublisherContextMenu()
    {
    
 this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox_top" +
        "\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabelProfile(" +
        "MIB.UI.ActiveId); return false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2))); 
        this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
        
 
    }
    
    /* General context menu for music items */
    protected void WriteGeneralAlbumContextMenu()
    {
    
 this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
        "loseAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235))); 
        this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum" +
        "Next(MIB.UI.ActiveId); return false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236))); 
        this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum" +
        "(MIB.UI.ActiveId); return false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237))); 
        this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAl" +
        "lMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321))); 
        this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
        "eAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return" +
        " false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319))); 
        this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clo" +
        "seAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355))); 
        this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clo" +
        "seAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;" +
        "\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239))); 
        this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        
 
    }
    
    /* General context menu for music items */
    protected void WriteGeneralArtistContextMenu(bool includeDiscover)
    {
    
 this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=" +
        "\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;" +
        "\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122))); 
        this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
        "eAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355))); 
        this.Write("</a></li>\t\t\r\n\t\t");
        
 if (includeDiscover) { 
        this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(" +
        "); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322))); 
        this.Write("</a></li>\r\n\t\t");
        
 } 
        this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(" +
        "); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174))); 
        this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
        "eAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return" +
        " false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319))); 
        this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdat" +
        "eArtistPicture(MIB.UI.ActiveId);\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219))); 
        this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
        
 
    }
    
    /* General context menu for music items */
    protected void WriteGeneralAlbumPictureContextMenu(int albumId)
    {
    
 this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" o" +
        "nclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319))); 
        this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdat" +
        "eAlbumPicture(\'");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(albumId)); 
        this.Write("\');\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219))); 
        this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        
 
    }
    
    /* General context menu for music items */
    protected void WriteGeneralArtistPictureContextMenu(int artistId)
    {
    
 this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\"" +
        " onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(artistId)); 
        this.Write("); return false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319))); 
        this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpda" +
        "teArtistPicture(\'");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(artistId)); 
        this.Write("\');\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219))); 
        this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        
 
    }
    
    protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId) 
    { 
	string rowClass = "";
        
  if (activeTrackId == track.DetailID) { 
			rowClass = "ActiveTrackRow";
		} 
        this.Write("\t<tr id=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
        this.Write("\" class=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(rowClass)); 
        this.Write("\">\r\n\t\t<td class=\"favourite\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString)); 
        this.Write("</td>\r\n\t\t<td>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(artString)); 
        this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString)); 
        this.Write("\" href=\"did_");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
        this.Write("\" id=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
        this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString)); 
        this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton" +
        "\" id=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
        this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength)); 
        this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=" +
        "\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
        this.Write("\\images\\rating");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating))); 
        this.Write(".png\"/></td>\r\n\t</tr>\r\n");
        
 
    }
    
    protected void WriteFavouriteIcon(bool isFavourite)
    {
		string htmlString = "&nbsp;";
		if (isFavourite)
		{
			htmlString = "<div class=\"favourite\"></div>";
		}
        
 this.Write(" \r\n\t"); 
        
 this.Write(this.ToStringHelper.ToStringWithCulture(htmlString)); 
        this.Write("\r\n");
        
 
    }
    
    protected void WriteReleaseType(int value)
    {
		string htmlString = GeneralHelper.GetReleaseTypeText(value);
        
 this.Write(" \r\n\t"); 
        
 this.Write(this.ToStringHelper.ToStringWithCulture(htmlString)); 
        this.Write("\r\n");
        
 
    }
    
    protected void WriteNavigation()
    {
        this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-si" +
        "de-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;" +
        "\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); ret" +
        "urn false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); r" +
        "eturn false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return" +
        " false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); re" +
        "turn false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return" +
        " false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); re" +
        "turn false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); r" +
        "eturn false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); r" +
        "eturn false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); retu" +
        "rn false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return f" +
        "alse;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287))); 
        this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        
 
    }
    
    protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount)
    { 
        this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-si" +
        "de-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;" +
        "\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); ret" +
        "urn false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); r" +
        "eturn false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return" +
        " false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); re" +
        "turn false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return" +
        " false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); re" +
        "turn false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); r" +
        "eturn false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); r" +
        "eturn false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); retu" +
        "rn false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return f" +
        "alse;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287))); 
        this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
        
 if (PageCount>0) { 
        this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t" +
        "\t\t");
        
 string activeStateObj = "";
					if (Filter == "")
					{
						activeStateObj = " class=\"span2 active\"";
					}
					else
					{
						activeStateObj = " class=\"span2\"";
					} 
        this.Write("\t\t\t\t\t<li");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(activeStateObj)); 
        this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.external" +
        ".ShowAlbumDetailsEx(0, ");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter)); 
        this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
        
 foreach (string letter in Letters)
						   {
							   activeStateObj = "";
							   if (letter == Filter)
							   {
								   activeStateObj = " class=\"span2 active\"";
							   }
							   else
							   {
								   activeStateObj = " class=\"span2\"";
							   }
						   
        
 this.Write("\t\t\t\t\t<li");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(activeStateObj)); 
        this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(letter)); 
        this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter)); 
        this.Write(");\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(letter)); 
        this.Write("</a></li>\r\n\t\t\t\t\t");
        
 } 
        this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
        
 } 
        this.Write("\r\n\t\t");
        
 if (ReleaseTypes != null) { 
        this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
        
	
					foreach (var type in ReleaseTypes)
					   {
						string activeString = string.Empty;
						if (type.ID == ReleaseTypeFilter)
							activeString = "active";
					    
        
 this.Write("\t\t\t<li class=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(activeString)); 
        this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(type.ID)); 
        this.Write(");\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(type.Name)); 
        this.Write("</a></li>\r\n\t\t\t");
        
 } 
        this.Write("\t\t</ul>\r\n\t\t");
        
 } 
        this.Write("    </div>\r\n");
        
 
    }
    
    protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount)
    { 
        this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-si" +
        "de-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;" +
        "\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); ret" +
        "urn false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); r" +
        "eturn false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return" +
        " false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); re" +
        "turn false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return" +
        " false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); re" +
        "turn false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); r" +
        "eturn false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); r" +
        "eturn false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); retu" +
        "rn false;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221))); 
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return f" +
        "alse;\"><span>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287))); 
        this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        
 
    }
    
    
    // Template generation adapters
    protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
    { 
	string favHint = "favourite";
	if (IsFavourite == false)
		favHint = "favourite hidden";
		
	string itemsHint = GeneralHelper.GetTranslatedString(191);
	int rating = GeneralHelper.DownsizeRating(Rating);
	string rateHint = "ratingcontainer";
	
	if ((IsFavourite == false) && (rating == 0))
		rateHint = " ratingcontainer-hidden";

        this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a t" +
        "itle=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(ArtistName))); 
        this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId)); 
        this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename)); 
        this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(rateHint)); 
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
        this.Write("\\images/rating");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(rating)); 
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(favHint)); 
        this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"content" +
        "container\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a" +
        " title=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(ArtistName))); 
        this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId)); 
        this.Write("\');\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(ArtistName))); 
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems)); 
        this.Write(" ");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(itemsHint)); 
        this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class" +
        "=\"ArtistHoverButtonF\" id=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId)); 
        this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        
 
    }
    
    protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
    { 
	string favHint = "favourite";
	if (IsFavourite == false)
		favHint = "favourite hidden";
		
	string itemsHint = GeneralHelper.GetTranslatedString(191);
	int rating = GeneralHelper.DownsizeRating(Rating);
	string rateHint = "ratingcontainer";
	
	if ((IsFavourite == false) && (rating == 0))
		rateHint = " ratingcontainer-hidden";

        this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<spa" +
        "n>\r\n\t\t\t\t\t\t\t\t<img src=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename)); 
        this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(rateHint)); 
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
        this.Write("\\images/rating");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(rating)); 
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(favHint)); 
        this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"content" +
        "container\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<s" +
        "pan class=\"unavailable\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(ArtistName))); 
        this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t" +
        "\t");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems)); 
        this.Write(" ");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(itemsHint)); 
        this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class" +
        "=\"ArtistHoverButtonF\" id=\"");
        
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
    
    protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item)
    {
        this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a t" +
        "itle=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.Artist))); 
        this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID)); 
        this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename)); 
        this.Write("\" alt=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.Artist))); 
        this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t" +
        "<a href=\"JavaScript: window.external.ViewOnlineArtist(\'");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID)); 
        this.Write("\'); \">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.Artist))); 
        this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        
 
    }
    
    protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId)
    {
	string favHint = "favourite";
	if (item.IsFavourite == false)
		favHint = "favourite hidden";
		
	string itemsHint = GeneralHelper.GetTranslatedString(191);
	int rating = GeneralHelper.DownsizeRating(item.Rating);
	string rateHint = "ratingcontainer";
	
	if ((item.IsFavourite == false) && (rating == 0))
		rateHint = " ratingcontainer-hidden";
        
 this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a h" +
        "ref=\"#\" id=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.Artist))); 
        this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.Artist))); 
        this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.Artist))); 
        this.Write("\" src=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename)); 
        this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(rateHint)); 
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
        this.Write("\\images/rating");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(rating)); 
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(favHint)); 
        this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"conte" +
        "ntcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=" +
        "\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.Artist))); 
        this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.Artist))); 
        this.Write("\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.Artist))); 
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.Artist))); 
        this.Write("\" onclick=\"MIB.UI.ShowTracks(");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(i)); 
        this.Write(", ");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(divId)); 
        this.Write(", this.id); return false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems)); 
        this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"Artis" +
        "tHoverButtonF\" id=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID)); 
        this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        
 
    }
                        
    protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
    { 
	string favHint = "favourite";
	if (IsFavourite == false)
		favHint = "favourite hidden";
		
	int rating = GeneralHelper.DownsizeRating(Rating);
	string rateHint = "ratingcontainer";
	
	if ((IsFavourite == false) && (rating == 0))
		rateHint = " ratingcontainer-hidden";

        this.Write("\t\t\t\t\t<li class=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(spanClass)); 
        this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(AlbumName))); 
        this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId)); 
        this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename)); 
        this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(rateHint)); 
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
        this.Write("\\images/rating");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(rating)); 
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(favHint)); 
        this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
        
 if (writeArtist == true) { 
        this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
        
 } else { 
        this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t" +
        "\t\t\t\t\t\t");
        
 } 
        this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(AlbumName))); 
        this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId)); 
        this.Write("\')\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(AlbumName))); 
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
        
 if (writeArtist == true) { 
        this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(AlbumArtist))); 
        this.Write("\" href=\"#\" id=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(AlbumArtist))); 
        this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(AlbumArtist))); 
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
        
 } 
        this.Write(" \r\n\t\t\t\t\t\t\t\t");
        
 if (ReleaseYear > 0) { 
        this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: windo" +
        "w.external.ShowYear(\'");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear)); 
        this.Write("\'); \">");
        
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

    
    protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item)
    {
		WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
        
 
    }
    protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item)
    {
		WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
        
 
    }
    
    protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item)
    {
        this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title" +
        "=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.AlbumName))); 
        this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(item.id)); 
        this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.AlbumName))); 
        this.Write("\" src=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename)); 
        this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title" +
        "=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.AlbumName))); 
        this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(item.id)); 
        this.Write("\'); \">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.AlbumName))); 
        this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(item.Year)); 
        this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks)); 
        this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
        
 
    }
    
    protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item)
    { 
	string itemsHint = GeneralHelper.GetTranslatedString(316);
        this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a titl" +
        "e=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.PublisherName))); 
        this.Write("\" href=\"#\" id=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID)); 
        this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img " +
        "alt=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.PublisherName))); 
        this.Write("\" src=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename)); 
        this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a t" +
        "itle=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.PublisherName))); 
        this.Write("\" href=\"#\" id=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID)); 
        this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.PublisherName))); 
        this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(item.Count)); 
        this.Write(" ");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(itemsHint)); 
        this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(item.PublisherName))); 
        this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r" +
        "\n");
        
 
    }
    
    protected void TestMethodFluid()
    { 
        this.Write("\t<h2>test</h2>\r\n");
        
 
    }
    
    protected void WriteArtistDetailTableHead(string tplPath)
    {
		string nameSt = GeneralHelper.GetTranslatedString(17);
		string countSt = GeneralHelper.GetTranslatedString(205);
		string formedSt = GeneralHelper.GetTranslatedString(144);
		string ddSt = GeneralHelper.GetTranslatedString(145);
        this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
        "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<co" +
        "l style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<co" +
        "l style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col" +
        " style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgro" +
        "up>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(nameSt)); 
        this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(countSt)); 
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(formedSt)); 
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(ddSt)); 
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
        this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><" +
        "img class=\"icon\" src=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
        this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t" +
        "\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        
 
    }
    
    protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
    {
		string nameSt = GeneralHelper.GetTranslatedString(17);
		string countSt = GeneralHelper.GetTranslatedString(205);
		string formedSt = GeneralHelper.GetTranslatedString(144);
		string ddSt = GeneralHelper.GetTranslatedString(145);
        this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
        "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<co" +
        "l style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<co" +
        "l style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col" +
        " style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgro" +
        "up>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th" +
        "><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax." +
        "GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(nameSt)); 
        this.Write(this.ToStringHelper.ToStringWithCulture(SortName)); 
        this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
        "rchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0" +
        ");\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(countSt)); 
        this.Write(this.ToStringHelper.ToStringWithCulture(SortCount)); 
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
        "rchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', " +
        "0);\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(formedSt)); 
        this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed)); 
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
        "rchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\'" +
        ", 0);\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(ddSt)); 
        this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded)); 
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
        this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><" +
        "img class=\"icon\" src=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
        this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t" +
        "\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        
 
    }
    
    protected void WriteArtistDetailTableHeadNoFav(string tplPath)
    {
		string nameSt = GeneralHelper.GetTranslatedString(17);
		string countSt = GeneralHelper.GetTranslatedString(205);
		string formedSt = GeneralHelper.GetTranslatedString(144);
		string ddSt = GeneralHelper.GetTranslatedString(145);
        this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
        "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col s" +
        "tyle=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style" +
        "=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wi" +
        "dth: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(nameSt)); 
        this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(countSt)); 
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(formedSt)); 
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(ddSt)); 
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
        this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><" +
        "img class=\"icon\" src=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
        this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t" +
        "\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        
 
    }
    
    protected void WriteAlbumDetailTableHead(string tplPath)
    {
		string nameSt = GeneralHelper.GetTranslatedString(5);
		string artistSt = GeneralHelper.GetTranslatedString(6);
		string releaseSt = GeneralHelper.GetTranslatedString(97);
		string itemSt = GeneralHelper.GetTranslatedString(205);
		string yearSt = GeneralHelper.GetTranslatedString(284);
		string ratingSt = GeneralHelper.GetTranslatedString(91);
        this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
        "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<co" +
        "l style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col st" +
        "yle=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"" +
        "width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t" +
        "\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(nameSt)); 
        this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(artistSt)); 
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(releaseSt)); 
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(itemSt)); 
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(yearSt)); 
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(ratingSt)); 
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        
 
    }
    
    protected void WriteAlbumDetailTableHeadWithSort(
		string tplPath,
		string sortName,
		string sortArtist,
		string sortReleaseType,
		string sortItems,
		string sortYear,
		string sortRating)

    {
		string nameSt = GeneralHelper.GetTranslatedString(5);
		string artistSt = GeneralHelper.GetTranslatedString(6);
		string releaseSt = GeneralHelper.GetTranslatedString(97);
		string itemSt = GeneralHelper.GetTranslatedString(205);
		string yearSt = GeneralHelper.GetTranslatedString(284);
		string ratingSt = GeneralHelper.GetTranslatedString(91);
        this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
        "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<co" +
        "l style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col st" +
        "yle=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"" +
        "width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t" +
        "\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"Ja" +
        "vaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearc" +
        "hEx(\'AlbumsSearchPanel\', 0);\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(nameSt)); 
        this.Write(this.ToStringHelper.ToStringWithCulture(sortName)); 
        this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList" +
        "_SortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(artistSt)); 
        this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist)); 
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList" +
        "_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(releaseSt)); 
        this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType)); 
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
        "rchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);" +
        "\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(itemSt)); 
        this.Write(this.ToStringHelper.ToStringWithCulture(sortItems)); 
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
        "rchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);" +
        "\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(yearSt)); 
        this.Write(this.ToStringHelper.ToStringWithCulture(sortYear)); 
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_S" +
        "ortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(ratingSt)); 
        this.Write(this.ToStringHelper.ToStringWithCulture(sortRating)); 
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r" +
        "\n");
        
 
    }
    
    protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
    {
		string nameSt = GeneralHelper.GetTranslatedString(5);
		string artistSt = GeneralHelper.GetTranslatedString(6);
		string releaseSt = GeneralHelper.GetTranslatedString(97);
		string itemSt = GeneralHelper.GetTranslatedString(205);
		string yearSt = GeneralHelper.GetTranslatedString(284);
		string ratingSt = GeneralHelper.GetTranslatedString(91);
        this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r" +
        "\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col st" +
        "yle=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=" +
        "\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"ratin" +
        "g\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(nameSt)); 
        this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(artistSt)); 
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(releaseSt)); 
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(itemSt)); 
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(yearSt)); 
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(ratingSt)); 
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        
 
    }
    
    protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
    {
		string releaseStr = GeneralHelper.GetReleaseTypeText(releaseType);
		string yearLink = GeneralHelper.GetYearLink(releaseYear);
		
		string favouriteString = "&nbsp;";
		if (isFavourite == true)
		{
			favouriteString = "<div class=\"favourite\"></div>";
		}
        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(favouriteString)); 
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumL" +
        "ink(\'");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(albumId)); 
        this.Write("\')\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(albumName))); 
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(albumArtist))); 
        this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(albumArtist))); 
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(releaseStr)); 
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(totalItems)); 
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(yearLink)); 
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" " +
        "src=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
        this.Write("\\images/rating");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating))); 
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
		string releaseStr = GeneralHelper.GetReleaseTypeText(releaseType);
		string yearLink = GeneralHelper.GetYearLink(releaseYear);
        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.Sh" +
        "owAlbumLink(\'");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(albumId)); 
        this.Write("\')\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(albumName))); 
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(albumArtist))); 
        this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(albumArtist))); 
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(releaseStr)); 
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(totalItems)); 
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(yearLink)); 
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" " +
        "src=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); 
        this.Write("\\images/rating");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating))); 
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
		string formedStr = GeneralHelper.GetYearLink(formed);
		string disbandedStr = GeneralHelper.GetYearLink(disbanded);
		
		string favouriteString = "&nbsp;";
		if (isFavourite == true)
		{
			favouriteString = "<div class=\"favourite\"></div>";
		}
		

        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(favouriteString)); 
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(artistId)); 
        this.Write("\');\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(artistName))); 
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(totalItems)); 
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(country))); 
        this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(country))); 
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(formedStr)); 
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(disbandedStr)); 
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16))); 
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16))); 
        this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        
 
    }

    protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item)
    {
        WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        
 
    }
    
    protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
    {
		string formedStr = GeneralHelper.GetYearLink(formed);
		string disbandedStr = GeneralHelper.GetYearLink(disbanded);
		
		string favouriteString = "&nbsp;";
		if (isFavourite == true)
		{
			favouriteString = "<div class=\"favourite\"></div>";
		}
		

        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(favouriteString)); 
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(artistId)); 
        this.Write("\');\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(artistName))); 
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(totalItems)); 
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(formedStr)); 
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(disbandedStr)); 
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16))); 
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16))); 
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
		string formedStr = GeneralHelper.GetYearLink(formed);
		string disbandedStr = GeneralHelper.GetYearLink(disbanded);
        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'i" +
        "d_");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(artistId)); 
        this.Write("\');\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(EncodeHtml(artistName))); 
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(totalItems)); 
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(formedStr)); 
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(disbandedStr)); 
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16))); 
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
        
 this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16))); 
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

        
        private List<RenbeZo.Helium.DB.Data.ArtistPagingItem> _ArtistListField;
        
        private int _CurrentPageField;
        
        private int _PageCountField;
        
        private int _ListCountField;
        
        private int _PageSizeField;
        
        private string _AjaxVerbField;
        
        private List<RenbeZo.Helium.DB.Data.NameIDClass> _FilterTypesField;
        
        private int _ArtistFilterField;
        
        private string _TitleField;
        
        private string _ExtendedVerbField;
        
        private List<string> _LettersField;
        
        private string _FilterField;
        
        private bool _AlbumArtistModeField;
        
        private string _SortNameField;
        
        private string _SortCountField;
        
        private string _SortCountryField;
        
        private string _SortFormedField;
        
        private string _SortDisbandedField;
        
        private bool _FilterActiveField;
        
        private string _FilterTextField;
        
        private List<string> _AbbrevationsField;
        
        private List<RenbeZo.Helium.DB.Data.ArtistPagingItem> ArtistList
        {
            get
            {
                return this._ArtistListField;
            }
        }
        
        private int CurrentPage
        {
            get
            {
                return this._CurrentPageField;
            }
        }
        
        private int PageCount
        {
            get
            {
                return this._PageCountField;
            }
        }
        
        private int ListCount
        {
            get
            {
                return this._ListCountField;
            }
        }
        
        private int PageSize
        {
            get
            {
                return this._PageSizeField;
            }
        }
        
        private string AjaxVerb
        {
            get
            {
                return this._AjaxVerbField;
            }
        }
        
        private List<RenbeZo.Helium.DB.Data.NameIDClass> FilterTypes
        {
            get
            {
                return this._FilterTypesField;
            }
        }
        
        private int ArtistFilter
        {
            get
            {
                return this._ArtistFilterField;
            }
        }
        
        private string Title
        {
            get
            {
                return this._TitleField;
            }
        }
        
        private string ExtendedVerb
        {
            get
            {
                return this._ExtendedVerbField;
            }
        }
        
        private List<string> Letters
        {
            get
            {
                return this._LettersField;
            }
        }
        
        private string Filter
        {
            get
            {
                return this._FilterField;
            }
        }
        
        private bool AlbumArtistMode
        {
            get
            {
                return this._AlbumArtistModeField;
            }
        }
        
        private string SortName
        {
            get
            {
                return this._SortNameField;
            }
        }
        
        private string SortCount
        {
            get
            {
                return this._SortCountField;
            }
        }
        
        private string SortCountry
        {
            get
            {
                return this._SortCountryField;
            }
        }
        
        private string SortFormed
        {
            get
            {
                return this._SortFormedField;
            }
        }
        
        private string SortDisbanded
        {
            get
            {
                return this._SortDisbandedField;
            }
        }
        
        private bool FilterActive
        {
            get
            {
                return this._FilterActiveField;
            }
        }
        
        private string FilterText
        {
            get
            {
                return this._FilterTextField;
            }
        }
        
        private List<string> Abbrevations
        {
            get
            {
                return this._AbbrevationsField;
            }
        }
        
        public virtual void Initialize()
        {
            if ((this.Errors.HasErrors == false))
            {
                bool ArtistListValueAcquired = false;
                if (this.Session.ContainsKey("ArtistList"))
                {
                    if ((typeof(List<RenbeZo.Helium.DB.Data.ArtistPagingItem>).IsAssignableFrom(this.Session["ArtistList"].GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistP" +
                                "agingItem>\' of the parameter \'ArtistList\' did not match the type of the data p" +
                                "assed to the template.");
                    }
                    else
                    {
                        this._ArtistListField = ((List<RenbeZo.Helium.DB.Data.ArtistPagingItem>)(this.Session["ArtistList"]));
                        ArtistListValueAcquired = true;
                    }
                }
                if ((ArtistListValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ArtistList");
                    if ((data != null))
                    {
                        if ((typeof(List<RenbeZo.Helium.DB.Data.ArtistPagingItem>).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistP" +
                                    "agingItem>\' of the parameter \'ArtistList\' did not match the type of the data p" +
                                    "assed to the template.");
                        }
                        else
                        {
                            this._ArtistListField = ((List<RenbeZo.Helium.DB.Data.ArtistPagingItem>)(data));
                        }
                    }
                }
                bool CurrentPageValueAcquired = false;
                if (this.Session.ContainsKey("CurrentPage"))
                {
                    if ((typeof(int).IsAssignableFrom(this.Session["CurrentPage"].GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'CurrentPage\' did not match the type of" +
                                " the data passed to the template.");
                    }
                    else
                    {
                        this._CurrentPageField = ((int)(this.Session["CurrentPage"]));
                        CurrentPageValueAcquired = true;
                    }
                }
                if ((CurrentPageValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("CurrentPage");
                    if ((data != null))
                    {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Int32\' of the parameter \'CurrentPage\' did not match the type of" +
                                    " the data passed to the template.");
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
                        this.Error("The type \'System.Int32\' of the parameter \'PageCount\' did not match the type of t" +
                                "he data passed to the template.");
                    }
                    else
                    {
                        this._PageCountField = ((int)(this.Session["PageCount"]));
                        PageCountValueAcquired = true;
                    }
                }
                if ((PageCountValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PageCount");
                    if ((data != null))
                    {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Int32\' of the parameter \'PageCount\' did not match the type of t" +
                                    "he data passed to the template.");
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
                        this.Error("The type \'System.Int32\' of the parameter \'ListCount\' did not match the type of t" +
                                "he data passed to the template.");
                    }
                    else
                    {
                        this._ListCountField = ((int)(this.Session["ListCount"]));
                        ListCountValueAcquired = true;
                    }
                }
                if ((ListCountValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ListCount");
                    if ((data != null))
                    {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Int32\' of the parameter \'ListCount\' did not match the type of t" +
                                    "he data passed to the template.");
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
                        this.Error("The type \'System.Int32\' of the parameter \'PageSize\' did not match the type of t" +
                                "he data passed to the template.");
                    }
                    else
                    {
                        this._PageSizeField = ((int)(this.Session["PageSize"]));
                        PageSizeValueAcquired = true;
                    }
                }
                if ((PageSizeValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PageSize");
                    if ((data != null))
                    {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Int32\' of the parameter \'PageSize\' did not match the type of t" +
                                    "he data passed to the template.");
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
                        this.Error("The type \'System.String\' of the parameter \'AjaxVerb\' did not match the type of" +
                                " the data passed to the template.");
                    }
                    else
                    {
                        this._AjaxVerbField = ((string)(this.Session["AjaxVerb"]));
                        AjaxVerbValueAcquired = true;
                    }
                }
                if ((AjaxVerbValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("AjaxVerb");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'AjaxVerb\' did not match the type of" +
                                    " the data passed to the template.");
                        }
                        else
                        {
                            this._AjaxVerbField = ((string)(data));
                        }
                    }
                }
                bool FilterTypesValueAcquired = false;
                if (this.Session.ContainsKey("FilterTypes"))
                {
                    if ((typeof(List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(this.Session["FilterTypes"].GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.Nam" +
                                "eIDClass>\' of the parameter \'FilterTypes\' did not match the type of the data" +
                                " passed to the template.");
                    }
                    else
                    {
                        this._FilterTypesField = ((List<RenbeZo.Helium.DB.Data.NameIDClass>)(this.Session["FilterTypes"]));
                        FilterTypesValueAcquired = true;
                    }
                }
                if ((FilterTypesValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("FilterTypes");
                    if ((data != null))
                    {
                        if ((typeof(List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.Nam" +
                                    "eIDClass>\' of the parameter \'FilterTypes\' did not match the type of the data" +
                                    " passed to the template.");
                        }
                        else
                        {
                            this._FilterTypesField = ((List<RenbeZo.Helium.DB.Data.NameIDClass>)(data));
                        }
                    }
                }
                bool ArtistFilterValueAcquired = false;
                if (this.Session.ContainsKey("ArtistFilter"))
                {
                    if ((typeof(int).IsAssignableFrom(this.Session["ArtistFilter"].GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'ArtistFilter\' did not match the typ" +
                                "e of the data passed to the template.");
                    }
                    else
                    {
                        this._ArtistFilterField = ((int)(this.Session["ArtistFilter"]));
                        ArtistFilterValueAcquired = true;
                    }
                }
                if ((ArtistFilterValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ArtistFilter");
                    if ((data != null))
                    {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Int32\' of the parameter \'ArtistFilter\' did not match the typ" +
                                    "e of the data passed to the template.");
                        }
                        else
                        {
                            this._ArtistFilterField = ((int)(data));
                        }
                    }
                }
                bool TitleValueAcquired = false;
                if (this.Session.ContainsKey("Title"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["Title"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type of " +
                                "the data passed to the template.");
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
                            this.Error("The type \'System.String\' of the parameter \'Title\' did not match the type of " +
                                    "the data passed to the template.");
                        }
                        else
                        {
                            this._TitleField = ((string)(data));
                        }
                    }
                }
                bool ExtendedVerbValueAcquired = false;
                if (this.Session.ContainsKey("ExtendedVerb"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["ExtendedVerb"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'ExtendedVerb\' did not match the t" +
                                "ype of the data passed to the template.");
                    }
                    else
                    {
                        this._ExtendedVerbField = ((string)(this.Session["ExtendedVerb"]));
                        ExtendedVerbValueAcquired = true;
                    }
                }
                if ((ExtendedVerbValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ExtendedVerb");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'ExtendedVerb\' did not match the t" +
                                    "ype of the data passed to the template.");
                        }
                        else
                        {
                            this._ExtendedVerbField = ((string)(data));
                        }
                    }
                }
                bool LettersValueAcquired = false;
                if (this.Session.ContainsKey("Letters"))
                {
                    if ((typeof(List<string>).IsAssignableFrom(this.Session["Letters"].GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Let" +
                                "ters\' did not match the type of the data passed to the template.");
                    }
                    else
                    {
                        this._LettersField = ((List<string>)(this.Session["Letters"]));
                        LettersValueAcquired = true;
                    }
                }
                if ((LettersValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Letters");
                    if ((data != null))
                    {
                        if ((typeof(List<string>).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Let" +
                                    "ters\' did not match the type of the data passed to the template.");
                        }
                        else
                        {
                            this._LettersField = ((List<string>)(data));
                        }
                    }
                }
                bool FilterValueAcquired = false;
                if (this.Session.ContainsKey("Filter"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["Filter"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'Filter\' did not match the type of" +
                                " the data passed to the template.");
                    }
                    else
                    {
                        this._FilterField = ((string)(this.Session["Filter"]));
                        FilterValueAcquired = true;
                    }
                }
                if ((FilterValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Filter");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'Filter\' did not match the type of" +
                                    " the data passed to the template.");
                        }
                        else
                        {
                            this._FilterField = ((string)(data));
                        }
                    }
                }
                bool AlbumArtistModeValueAcquired = false;
                if (this.Session.ContainsKey("AlbumArtistMode"))
                {
                    if ((typeof(bool).IsAssignableFrom(this.Session["AlbumArtistMode"].GetType()) == false))
                    {
                        this.Error("The type \'System.Boolean\' of the parameter \'AlbumArtistMode\' did not match the" +
                                " type of the data passed to the template.");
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
                            this.Error("The type \'System.Boolean\' of the parameter \'AlbumArtistMode\' did not match the" +
                                    " type of the data passed to the template.");
                        }
                        else
                        {
                            this._AlbumArtistModeField = ((bool)(data));
                        }
                    }
                }
                bool SortNameValueAcquired = false;
                if (this.Session.ContainsKey("SortName"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["SortName"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'SortName\' did not match the type of" +
                                " the data passed to the template.");
                    }
                    else
                    {
                        this._SortNameField = ((string)(this.Session["SortName"]));
                        SortNameValueAcquired = true;
                    }
                }
                if ((SortNameValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortName");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'SortName\' did not match the type of" +
                                    " the data passed to the template.");
                        }
                        else
                        {
                            this._SortNameField = ((string)(data));
                        }
                    }
                }
                bool SortCountValueAcquired = false;
                if (this.Session.ContainsKey("SortCount"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["SortCount"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'SortCount\' did not match the type of" +
                                " the data passed to the template.");
                    }
                    else
                    {
                        this._SortCountField = ((string)(this.Session["SortCount"]));
                        SortCountValueAcquired = true;
                    }
                }
                if ((SortCountValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortCount");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'SortCount\' did not match the type of" +
                                    " the data passed to the template.");
                        }
                        else
                        {
                            this._SortCountField = ((string)(data));
                        }
                    }
                }
                bool SortCountryValueAcquired = false;
                if (this.Session.ContainsKey("SortCountry"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["SortCountry"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'SortCountry\' did not match the ty" +
                                "pe of the data passed to the template.");
                    }
                    else
                    {
                        this._SortCountryField = ((string)(this.Session["SortCountry"]));
                        SortCountryValueAcquired = true;
                    }
                }
                if ((SortCountryValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortCountry");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'SortCountry\' did not match the ty" +
                                    "pe of the data passed to the template.");
                        }
                        else
                        {
                            this._SortCountryField = ((string)(data));
                        }
                    }
                }
                bool SortFormedValueAcquired = false;
                if (this.Session.ContainsKey("SortFormed"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["SortFormed"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'SortFormed\' did not match the type" +
                                " of the data passed to the template.");
                    }
                    else
                    {
                        this._SortFormedField = ((string)(this.Session["SortFormed"]));
                        SortFormedValueAcquired = true;
                    }
                }
                if ((SortFormedValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortFormed");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'SortFormed\' did not match the type" +
                                    " of the data passed to the template.");
                        }
                        else
                        {
                            this._SortFormedField = ((string)(data));
                        }
                    }
                }
                bool SortDisbandedValueAcquired = false;
                if (this.Session.ContainsKey("SortDisbanded"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["SortDisbanded"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'SortDisbanded\' did not match the " +
                                "type of the data passed to the template.");
                    }
                    else
                    {
                        this._SortDisbandedField = ((string)(this.Session["SortDisbanded"]));
                        SortDisbandedValueAcquired = true;
                    }
                }
                if ((SortDisbandedValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortDisbanded");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'SortDisbanded\' did not match the " +
                                    "type of the data passed to the template.");
                        }
                        else
                        {
                            this._SortDisbandedField = ((string)(data));
                        }
                    }
                }
                bool FilterActiveValueAcquired = false;
                if (this.Session.ContainsKey("FilterActive"))
                {
                    if ((typeof(bool).IsAssignableFrom(this.Session["FilterActive"].GetType()) == false))
                    {
                        this.Error("The type \'System.Boolean\' of the parameter \'FilterActive\' did not match the t" +
                                "ype of the data passed to the template.");
                    }
                    else
                    {
                        this._FilterActiveField = ((bool)(this.Session["FilterActive"]));
                        FilterActiveValueAcquired = true;
                    }
                }
                if ((FilterActiveValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("FilterActive");
                    if ((data != null))
                    {
                        if ((typeof(bool).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Boolean\' of the parameter \'FilterActive\' did not match the t" +
                                    "ype of the data passed to the template.");
                        }
                        else
                        {
                            this._FilterActiveField = ((bool)(data));
                        }
                    }
                }
                bool FilterTextValueAcquired = false;
                if (this.Session.ContainsKey("FilterText"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["FilterText"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'FilterText\' did not match the type" +
                                " of the data passed to the template.");
                    }
                    else
                    {
                        this._FilterTextField = ((string)(this.Session["FilterText"]));
                        FilterTextValueAcquired = true;
                    }
                }
                if ((FilterTextValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("FilterText");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'FilterText\' did not match the type" +
                                    " of the data passed to the template.");
                        }
                        else
                        {
                            this._FilterTextField = ((string)(data));
                        }
                    }
                }
                bool AbbrevationsValueAcquired = false;
                if (this.Session.ContainsKey("Abbrevations"))
                {
                    if ((typeof(List<string>).IsAssignableFrom(this.Session["Abbrevations"].GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Abb" +
                                "revations\' did not match the type of the data passed to the template.");
                    }
                    else
                    {
                        this._AbbrevationsField = ((List<string>)(this.Session["Abbrevations"]));
                        AbbrevationsValueAcquired = true;
                    }
                }
                if ((AbbrevationsValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Abbrevations");
                    if ((data != null))
                    {
                        if ((typeof(List<string>).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'Abb" +
                                    "revations\' did not match the type of the data passed to the template.");
                        }
                        else
                        {
                            this._AbbrevationsField = ((List<string>)(data));
                        }
                    }
                }
            }
        }
    }
}
