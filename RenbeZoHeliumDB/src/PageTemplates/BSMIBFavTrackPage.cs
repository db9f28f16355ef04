namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Collections.Generic;
    using RenbeZo.Helium.DB.Data;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBFavTrackPage : BSMIBFavTrackPageBase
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
            this.Write(" \r\n\r\n");
            
            #line 9 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"

string path = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath;

            
            #line default
            #line hidden
            
            #line 29 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
 PageHeadEx(RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath, "fullwidth", "Artist Details Page"); 
            
            #line default
            #line hidden
            this.Write("<div id=\"ctxNonClickable\"></div>\t \r\n");
            
            #line 31 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
WriteGeneralContextMenu(); 
            
            #line default
            #line hidden
            
            #line 32 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
      WriteNavigation(); 
            
            #line default
            #line hidden
            this.Write("    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\r\n\r\n\t\t\t<div class=\"row-fluid\" style=\"height: 40px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            
            #line 38 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220))); 
            
            #line default
            #line hidden
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"win" +
                    "dow.external.ShowFavouriteRoot(); return false;\"><span>");
            
            #line 39 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339))); 
            
            #line default
            #line hidden
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\r\n\t\t\t\t\t");
            
            #line 41 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
      if (Filter == "") { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li class=\"active\">");
            
            #line 42 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(271))); 
            
            #line default
            #line hidden
            this.Write("</li>\r\n\t\t\t\t\t");
            
            #line 43 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
} else { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<li><a href=\"JavaScript: window.external.FavTrackList_FilterByChar(\'\'); " +
                    "window.external.ShowFavTracksEx(0);\">");
            
            #line 44 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(271))); 
            
            #line default
            #line hidden
            this.Write("</a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
            
            #line 45 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(Filter)); 
            
            #line default
            #line hidden
            this.Write("</li>\r\n\t\t\t\t\t");
            
            #line 46 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
} 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t</ul>\t\t\t\r\n\t\t\t\t<div class=\"orderby\">\r\n\t\t\t\t\t");
            
            #line 48 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
 string filterActive = ""; 
            
            #line default
            #line hidden
            
            #line 49 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
      if (FilterActive) filterActive = "filteractive"; 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<a class=\"");
            
            #line 50 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(filterActive)); 
            
            #line default
            #line hidden
            this.Write("\" href=\"#\" id=\"filterbtn\">");
            
            #line 50 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(352))); 
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\" id=\"filterwrapper" +
                    "\" style=\"height: 200px; display: none;\">\r\n\t\t\t\t<div class=\"span12\">\r\n\t\t\t\t\t<d" +
                    "iv class=\"filterblock span12\" style=\"width: 252px; padding: 15px; margin-top: -" +
                    "61px; float: right;\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t<div class=\"letterf" +
                    "ilter\" style=\"float: left; display: inline; width: 220px;\">\r\n\t\t\t\t\t\t\t<h2>Lette" +
                    "r</h2>\r\n\t\t\t\t\t\t\t<ul>\r\n\t\t\t\t\t\t\t\t");
            
            #line 63 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
      string cssClass = ""; 
            
            #line default
            #line hidden
            
            #line 64 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
      if (Filter == "") 
		{  cssClass = " class=\"span2 active\""; } 
		else 
		{  cssClass = " class=\"span2\""; } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<li");
            
            #line 66 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(cssClass)); 
            
            #line default
            #line hidden
            this.Write("><a href=\"JavaScript: window.external.FavTrackList_FilterByChar(\'\'); window.exte" +
                    "rnal.ShowFavTracksEx(0);\">*</a></li>\r\n\t\t\t\t\t\t\t\t");
            
            #line 67 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
foreach (string c in Letters) {	 
			cssClass = ""; 
			if (c == Filter) { 
				cssClass = " class=\"span2 active\""; 
			} 
			else {			
				cssClass = " class=\"span2\""; 
			} 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t<li");
            
            #line 75 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(cssClass)); 
            
            #line default
            #line hidden
            this.Write("><a href=\"JavaScript: window.external.FavTrackList_FilterByChar(\'");
            
            #line 75 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(c)); 
            
            #line default
            #line hidden
            this.Write("\'); window.external.ShowFavTracksEx(0);\">");
            
            #line 75 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(c)); 
            
            #line default
            #line hidden
            this.Write("</a></li>\r\n\t\t\t\t\t\t\t\t");
            
            #line 76 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
} 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n" +
                    "\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t<div id=\"tabbed-content-ex\" class=\"span1" +
                    "2\" style=\"position: relative; top: -40px;\">\r\n\r\n\t\t\t\t\t<h2 style=\"margin: 0;\">");
            
            #line 86 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
 WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.GetPageString(ListCount, PageCount)); 
            
            #line default
            #line hidden
            this.Write("</h2>\r\n\t\t\t\t\t<div class=\"row-fluid\"> \r\n\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" id=\"chartlist\">\r\n\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t<col class=\"action\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: 100px;\"/>\r\n\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.FavTrkList_SortByArtist(0); window.external.ShowFavTracksEx(0);\">");
            
            #line 102 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
	GetTranslatedString(17); 
            
            #line default
            #line hidden
            
            #line 103 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(SortArtist)); 
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.FavTrkList_SortByTi" +
                    "tle(0); window.external.ShowFavTracksEx(0);\">");
            
            #line 104 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
	GetTranslatedString(111); 
            
            #line default
            #line hidden
            
            #line 105 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(SortTitle)); 
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t<th class=\"right\"><a href=\"Java" +
                    "Script: window.external.FavTrkList_SortByYear(0); window.external.ShowFavTracksE" +
                    "x(0);\">");
            
            #line 107 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
	GetTranslatedString(284); 
            
            #line default
            #line hidden
            
            #line 108 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(SortYear)); 
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t<th class=\"list-header\"><a href=\"JavaScript: window.extern" +
                    "al.FavTrkList_SortByRating(0); window.external.ShowFavTracksEx(0);\">");
            
            #line 109 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
	GetTranslatedString(91); 
            
            #line default
            #line hidden
            
            #line 110 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(SortRating)); 
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t<th class=\"right list-header\"><a href=\"JavaScript: window" +
                    ".external.FavTrkList_SortByLength(0); window.external.ShowFavTracksEx(0);\">");
            
            #line 111 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
	GetTranslatedString(107); 
            
            #line default
            #line hidden
            
            #line 112 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(SortLength)); 
            
            #line default
            #line hidden
            this.Write("</a></th>\r\n\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t<tbody>\r\n\r\n\t");
            
            #line 117 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
			foreach (TrackPagingItem track in TrackList) {
			string classId = "";
			if (ActiveTrack == track.DetailID)
				classId = "ActiveTrackRow";
			
			
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t<tr id=\"");
            
            #line 121 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
            
            #line default
            #line hidden
            this.Write("\" class=\"");
            
            #line 121 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(classId)); 
            
            #line default
            #line hidden
            this.Write("\">\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t");
            
            #line 123 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.MultipleArtistString(track.Artists, "box-header-link")); 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<a href=\"did_");
            
            #line 125 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
            
            #line default
            #line hidden
            this.Write("\" id=\"");
            
            #line 125 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
            
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            
            #line 125 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(track.Title)); 
            
            #line default
            #line hidden
            this.Write("</a>\t\t\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<div class=\"ctxmenu\">" +
                    "\r\n\t\t\t\t\t\t\t\t\t<button class=\"actionButton\" id=\"");
            
            #line 128 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
            
            #line default
            #line hidden
            this.Write("\"></button>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 131 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(track.Year)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height" +
                    "=\"16\" border=\"0\" src=\"");
            
            #line 133 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(path)); 
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 133 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.AvgRating)); 
            
            #line default
            #line hidden
            this.Write(".png\">\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line 135 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.Length)); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n\t");
            
            #line 137 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
} 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t</div>\r\n\r\n    \t\t\t\t");
            
            #line 141 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
 WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.PagingStringEx(CurrentPage, PageCount, ListCount, PageSize, AjaxVerb, string.Empty, null)); 
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t</div>\r\n");
            
            #line 146 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
 PageFooter(); 
            
            #line default
            #line hidden
            return this.GenerationEnvironment.ToString();
        }
        
        #line 11 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void GetTranslatedString(int index) {
	this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index)));
}

        private string HtmlText(object value) {
	return System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
}

        #line default
        #line hidden


        #line 14 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void PageHeadEx(string tplPath, string bodyID, string pageName) {
	string openBody;
	if (bodyID == string.Empty)
		openBody = "<body>";
	else
		openBody = string.Format("<body id=\"{0}\">", bodyID);
	
	

        #line default
        #line hidden
        this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");

        #line 25 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

        #line default
        #line hidden
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");

        #line 26 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

        #line default
        #line hidden
        this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scrip" +
                "t language=\"JavaScript\" src=\"");

        #line 28 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

        #line 29 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript" +
                "\" src=\"");

        #line 30 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\"" +
                " src=\"");

        #line 31 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

        #line 32 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

        #line 33 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");

        #line 34 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

        #line 35 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

        #line 36 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");

        #line 37 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r\n\r\n");

        #line 38 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(openBody));

        #line default
        #line hidden
        this.Write("\r\n");

        #line 39 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 41 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void PageHeadOnline(string tplPath, string bodyID, string pageName) {
	string openBody;
	if (bodyID == string.Empty)
		openBody = "<body>";
	else
		openBody = string.Format("<body id=\"{0}\">", bodyID);
	
	

        #line default
        #line hidden
        this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");

        #line 52 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

        #line default
        #line hidden
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");

        #line 53 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

        #line default
        #line hidden
        this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scrip" +
                "t language=\"JavaScript\" src=\"");

        #line 55 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

        #line 56 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript" +
                "\" src=\"");

        #line 57 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\"" +
                " src=\"");

        #line 58 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

        #line 59 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

        #line 60 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");

        #line 61 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

        #line 62 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

        #line 63 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");

        #line 64 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n\r\n");

        #line 66 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(openBody));

        #line default
        #line hidden
        this.Write("\r\n");

        #line 67 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 69 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states) {
	string openBody;
	if (bodyID == string.Empty)
		openBody = "<body class=\"no-min-width\">";
	else
		openBody = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
	
	

        #line default
        #line hidden
        this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");

        #line 82 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

        #line default
        #line hidden
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");

        #line 83 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

        #line default
        #line hidden
        this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<scrip" +
                "t language=\"JavaScript\" src=\"");

        #line 85 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");

        #line 86 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\"" +
                " src=\"");

        #line 87 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

        #line 88 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

        #line 89 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");

        #line 90 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

        #line 91 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

        #line 92 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");

        #line 93 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<script language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");

        #line 97 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(states));

        #line default
        #line hidden
        this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass('rndInactive');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass('rndActive');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass('rndActive');\t\r\n\t\t\t\t\t\tel.addClass('rndInactive');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass('active-panel');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass('active-panel');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");

        #line 162 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(openBody));

        #line default
        #line hidden
        this.Write("\r\n");

        #line 163 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 165 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void PageFooter() {


        #line default
        #line hidden
        this.Write("</body>\r\n</html>\r\n");

        #line 169 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 172 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteTrackRowEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId, bool showFavourite) {
	string yearString = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
	if (track.Year <= 0)
		yearString = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
	
	string classId = "";
	if (activeTrackId == track.DetailID)
		classId = "ActiveTrackRow";
	
	

        #line default
        #line hidden
        this.Write(" \r\n\t<tr id=\"");

        #line 184 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

        #line default
        #line hidden
        this.Write("\" class=\"");

        #line 184 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(classId));

        #line default
        #line hidden
        this.Write("\">   \r\n\t<td>");

        #line 185 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));

        #line default
        #line hidden
        this.Write("</td>\r\n\t");

        #line 186 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
 if (showFavourite) { 
        #line default
        #line hidden
        this.Write("\t<td class=\"favourite\">");

        #line 187 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));

        #line default
        #line hidden
        this.Write("</td>\r\n\t");

        #line 188 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
 } 
        #line default
        #line hidden
        this.Write("\t<td>");

        #line 189 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artString));

        #line default
        #line hidden
        this.Write("</td>\r\n\t<td><a title=\"");

        #line 190 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(track.TitleString));

        #line default
        #line hidden
        this.Write("\" href=\"did_");

        #line 190 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

        #line default
        #line hidden
        this.Write("\" id=\"");

        #line 190 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

        #line default
        #line hidden
        this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");

        #line 190 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(track.TitleString));

        #line default
        #line hidden
        this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=\"");

        #line 193 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

        #line default
        #line hidden
        this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");

        #line 197 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(yearString));

        #line default
        #line hidden
        this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");

        #line 198 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("\\images\\rating");

        #line 198 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));

        #line default
        #line hidden
        this.Write(".png\"/></td>\r\n\t<td class=\"right\">");

        #line 199 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));

        #line default
        #line hidden
        this.Write("</td>\r\n\t</tr>\r\n");

        #line 201 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 203 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteGeneralContextMenu() {


        #line default
        #line hidden
        this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI.ActiveId); return false;\">");

        #line 206 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));

        #line default
        #line hidden
        this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNext" +
                "ByID(MIB.UI.ActiveId); return false;\">");

        #line 207 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));

        #line default
        #line hidden
        this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLast" +
                "ByID(MIB.UI.ActiveId); return false;\">");

        #line 208 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));

        #line default
        #line hidden
        this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAll" +
                "Menus(); window.external.DiscoverSimilarTracks(MIB.UI.ActiveId); return false;\">");

        #line 209 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(325)));

        #line default
        #line hidden
        this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAll" +
                "Menus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");

        #line 210 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));

        #line default
        #line hidden
        this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllM" +
                "enus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");

        #line 211 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));

        #line default
        #line hidden
        this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");

        #line 215 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 217 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteGeneralPublisherContextMenu() {


        #line default
        #line hidden
        this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabelProfile(MIB.UI.ActiveId); return false;\">");

        #line 219 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2)));

        #line default
        #line hidden
        this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");

        #line 221 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 223 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteGeneralAlbumContextMenu() {


        #line default
        #line hidden
        this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");

        #line 228 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));

        #line default
        #line hidden
        this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlb" +
                "umNext(MIB.UI.ActiveId); return false;\">");

        #line 229 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));

        #line default
        #line hidden
        this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlb" +
                "um(MIB.UI.ActiveId); return false;\">");

        #line 230 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));

        #line default
        #line hidden
        this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAl" +
                "lMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");

        #line 231 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));

        #line default
        #line hidden
        this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAl" +
                "lMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return false;" +
                "\">");

        #line 233 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

        #line default
        #line hidden
        this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeA" +
                "llMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");

        #line 234 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));

        #line default
        #line hidden
        this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeA" +
                "llMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");

        #line 235 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239)));

        #line default
        #line hidden
        this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");

        #line 238 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 240 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteGeneralArtistContextMenu(bool includeDiscover) {


        #line default
        #line hidden
        this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;\">");

        #line 243 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122)));

        #line default
        #line hidden
        this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");

        #line 245 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));

        #line default
        #line hidden
        this.Write("</a></li>\t\t\r\n\t\t");

        #line 246 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
 if (includeDiscover) { 
        #line default
        #line hidden
        this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus()" +
                "; window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");

        #line 248 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322)));

        #line default
        #line hidden
        this.Write("</a></li>\r\n\t\t");

        #line 249 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
 } 
        #line default
        #line hidden
        this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus()" +
                "; window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");

        #line 251 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174)));

        #line default
        #line hidden
        this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return false;\">");

        #line 253 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

        #line default
        #line hidden
        this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture(MIB.UI.ActiveId);\">");

        #line 254 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));

        #line default
        #line hidden
        this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");

        #line 257 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 260 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteGeneralAlbumPictureContextMenu(int albumId) {


        #line default
        #line hidden
        this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");

        #line 263 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

        #line default
        #line hidden
        this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdate" +
                "AlbumPicture(\'");

        #line 264 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(albumId));

        #line default
        #line hidden
        this.Write("\');\">");

        #line 264 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));

        #line default
        #line hidden
        this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

        #line 266 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 268 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteGeneralArtistPictureContextMenu(int artistId) {


        #line default
        #line hidden
        this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");

        #line 271 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

        #line default
        #line hidden
        this.Write("); return false;\">");

        #line 271 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

        #line default
        #line hidden
        this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpd" +
                "ateArtistPicture(\'");

        #line 272 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

        #line default
        #line hidden
        this.Write("\');\">");

        #line 272 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));

        #line default
        #line hidden
        this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

        #line 274 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 277 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteTrackRowSummaryEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId) {
	string classId = "";
	if (activeTrackId == track.DetailID)
		classId = "ActiveTrackRow";
	
	

        #line default
        #line hidden
        this.Write("\t<tr id=\"");

        #line 289 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

        #line default
        #line hidden
        this.Write("\" class=\"");

        #line 289 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(classId));

        #line default
        #line hidden
        this.Write("\">\r\n\t\t<td class=\"favourite\">");

        #line 290 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t<td>");

        #line 291 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artString));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");

        #line 292 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(track.TitleString));

        #line default
        #line hidden
        this.Write("\" href=\"did_");

        #line 292 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

        #line default
        #line hidden
        this.Write("\" id=\"");

        #line 292 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

        #line default
        #line hidden
        this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");

        #line 292 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(track.TitleString));

        #line default
        #line hidden
        this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionBut" +
                "ton\" id=\"");

        #line 295 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

        #line default
        #line hidden
        this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");

        #line 299 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" sr" +
                "c=\"");

        #line 300 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("\\images\\rating");

        #line 300 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));

        #line default
        #line hidden
        this.Write(".png\"/></td>\r\n\t</tr>\r\n");

        #line 302 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 304 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteFavouriteIcon(bool isFavourite) {
	string fav = "&nbsp;";
	if (isFavourite)
		fav = "<div class=\"favourite\"></div>";
	

        this.Write(" \r\n\t");
        
        #line default
        #line hidden
        
        #line 308 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(fav));

        #line default
        #line hidden
        this.Write("\r\n");

        #line 310 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"

}

        #line default
        #line hidden


        #line 311 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteReleaseType(int value) {
	string rt = GeneralHelper.GetReleaseTypeText(value);
	

        this.Write(" \r\n\t");
        
        #line default
        #line hidden
        
        #line 315 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(rt));

        #line default
        #line hidden
        this.Write("\r\n");

        #line 317 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 320 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteNavigation() {


        #line default
        #line hidden
        this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");

        #line 322 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); " +
                "return false;\"><span>");

        #line 323 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoo" +
                "t(); return false;\"><span>");

        #line 324 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); re" +
                "turn false;\"><span>");

        #line 325 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); re" +
                "turn false;\"><span>");

        #line 326 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); retur" +
                "n false;\"><span>");

        #line 327 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); r" +
                "eturn false;\"><span>");

        #line 328 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); " +
                "return false;\"><span>");

        #line 329 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); " +
                "return false;\"><span>");

        #line 330 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); ret" +
                "urn false;\"><span>");

        #line 331 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); ret" +
                "urn false;\"><span>");

        #line 332 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");

        #line 334 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 337 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount) {


        #line default
        #line hidden
        this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");

        #line 339 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); " +
                "return false;\"><span>");

        #line 340 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoo" +
                "t(); return false;\"><span>");

        #line 341 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); re" +
                "turn false;\"><span>");

        #line 342 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); re" +
                "turn false;\"><span>");

        #line 343 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); retur" +
                "n false;\"><span>");

        #line 344 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); r" +
                "eturn false;\"><span>");

        #line 345 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); " +
                "return false;\"><span>");

        #line 346 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); " +
                "return false;\"><span>");

        #line 347 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); ret" +
                "urn false;\"><span>");

        #line 348 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); ret" +
                "urn false;\"><span>");

        #line 349 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");

        #line 352 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
 if (PageCount > 0) { 
        #line default
        #line hidden
        this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t" +
                "\t\t\t\t");

        #line 356 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
 string cssClass = ""; 
        #line default
        #line hidden
        
        #line 357 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
          if (Filter == "") 
				{  cssClass = " class=\"span2 active\""; } 
				else 
				{  cssClass = " class=\"span2\""; } 
        #line default
        #line hidden
        this.Write("\t\t\t\t\t<li");

        #line 359 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(cssClass)); 
        #line default
        #line hidden
        this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.external." +
                "ShowAlbumDetailsEx(0, ");

        #line 359 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter)); 
        #line default
        #line hidden
        this.Write(");\">*</a></li>\r\n\t\t\t\t\t");

        #line 360 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
foreach (string c in Letters) { 					
					cssClass = ""; 
					if (c == Filter) { 
						cssClass = " class=\"span2 active\""; 
					} 
					else {			
						cssClass = " class=\"span2\""; 
					} 
        #line default
        #line hidden
        this.Write("\t\t\t\t\t<li");

        #line 367 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(cssClass)); 
        #line default
        #line hidden
        this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");

        #line 367 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(c)); 
        #line default
        #line hidden
        this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");

        #line 367 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter)); 
        #line default
        #line hidden
        this.Write(");\">");

        #line 367 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(c)); 
        #line default
        #line hidden
        this.Write("</a></li>\r\n\t\t\t\t\t");

        #line 368 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
} 
        #line default
        #line hidden
        this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");

        #line 371 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
 } 
        #line default
        #line hidden
        this.Write("\r\n\t\t");

        #line 372 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
 if (ReleaseTypes != null) { 
        #line default
        #line hidden
        this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");

        #line 374 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
foreach (NameIDClass rt in ReleaseTypes) { 
				string active = string.Empty;
				if (rt.ID == ReleaseTypeFilter) 
				{
					active = "active";
				}
        #line default
        #line hidden
        this.Write("\t\t\t<li class=\"");

        #line 379 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(active));
        #line default
        #line hidden
        this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");

        #line 379 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(rt.ID));
        #line default
        #line hidden
        this.Write(");\">");

        #line 379 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(rt.Name));
        #line default
        #line hidden
        this.Write("</a></li>\r\n\t\t\t");

        #line 380 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
} 
        #line default
        #line hidden
        this.Write("\t\t</ul>\r\n\t\t");

        #line 382 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
 } 
        #line default
        #line hidden
        this.Write("    </div>\r\n");

        #line 384 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 386 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount) {


        #line default
        #line hidden
        this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");

        #line 388 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); " +
                "return false;\"><span>");

        #line 389 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoo" +
                "t(); return false;\"><span>");

        #line 390 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); re" +
                "turn false;\"><span>");

        #line 391 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); re" +
                "turn false;\"><span>");

        #line 392 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); retur" +
                "n false;\"><span>");

        #line 393 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); r" +
                "eturn false;\"><span>");

        #line 394 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); " +
                "return false;\"><span>");

        #line 395 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); " +
                "return false;\"><span>");

        #line 396 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); ret" +
                "urn false;\"><span>");

        #line 397 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); ret" +
                "urn false;\"><span>");

        #line 398 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));

        #line default
        #line hidden
        this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");

        #line 400 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 402 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) {
	string fav = "favourite";
	if (!IsFavourite)
		fav = "favourite hidden";
	
	string ArtistCountString = GeneralHelper.GetTranslatedString(191);

	int rating = GeneralHelper.DownsizeRating(Rating);
	string ratingContainerClass = "ratingcontainer";
	if (!IsFavourite && rating == 0)
		ratingContainerClass = " ratingcontainer-hidden";


        #line default
        #line hidden
        this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");

        #line 414 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(ArtistName));

        #line default
        #line hidden
        this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");

        #line 414 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));

        #line default
        #line hidden
        this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");

        #line 415 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(PictureFilename));

        #line default
        #line hidden
        this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");

        #line 416 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));

        #line default
        #line hidden
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");

        #line 417 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("\\images/rating");

        #line 417 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(rating));

        #line default
        #line hidden
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");

        #line 418 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(fav));

        #line default
        #line hidden
        this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"conten" +
                "tcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t" +
                "<a title=\"");

        #line 421 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(ArtistName));

        #line default
        #line hidden
        this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");

        #line 421 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));

        #line default
        #line hidden
        this.Write("\');\">");

        #line 421 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(ArtistName));

        #line default
        #line hidden
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");

        #line 423 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));

        #line default
        #line hidden
        this.Write(" ");

        #line 423 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistCountString));

        #line default
        #line hidden
        this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div clas" +
                "s=\"ArtistHoverButtonF\" id=\"");

        #line 426 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));

        #line default
        #line hidden
        this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

        #line 428 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 429 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) {
	string fav = "favourite";
	if (!IsFavourite)
		fav = "favourite hidden";
	
	string ArtistCountString = GeneralHelper.GetTranslatedString(191);

	int rating = GeneralHelper.DownsizeRating(Rating);
	string ratingContainerClass = "ratingcontainer";
	if (!IsFavourite && rating == 0)
		ratingContainerClass = " ratingcontainer-hidden";


        #line default
        #line hidden
        this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r\n\t\t\t\t\t\t\t\t<img src=\"");

        #line 441 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(PictureFilename));

        #line default
        #line hidden
        this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");

        #line 442 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));

        #line default
        #line hidden
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");

        #line 443 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("\\images/rating");

        #line 443 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(rating));

        #line default
        #line hidden
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");

        #line 444 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(fav));

        #line default
        #line hidden
        this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"conten" +
                "tcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t" +
                "<span class=\"unavailable\">");

        #line 447 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(ArtistName));

        #line default
        #line hidden
        this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");

        #line 449 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));

        #line default
        #line hidden
        this.Write(" ");

        #line 449 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistCountString));

        #line default
        #line hidden
        this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div clas" +
                "s=\"ArtistHoverButtonF\" id=\"");

        #line 452 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));

        #line default
        #line hidden
        this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

        #line 454 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 456 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteArtistItemFluid(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item) {
	this.WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
}

        #line default
        #line hidden


        #line 458 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteArtistFavItemFluid(string tplPath, RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item) {
	this.WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
}

        #line default
        #line hidden


        #line 459 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteArtistPagingItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) {
	this.WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
}

        #line default
        #line hidden


        #line 461 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item) {


        #line default
        #line hidden
        this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");

        #line 464 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(item.Artist));

        #line default
        #line hidden
        this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");

        #line 464 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));

        #line default
        #line hidden
        this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");

        #line 465 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(item.PictureFilename));

        #line default
        #line hidden
        this.Write("\" alt=\"");

        #line 465 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(item.Artist));

        #line default
        #line hidden
        this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a hr" +
                "ef=\"JavaScript: window.external.ViewOnlineArtist(\'");

        #line 467 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));

        #line default
        #line hidden
        this.Write("\'); \">");

        #line 467 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(item.Artist));

        #line default
        #line hidden
        this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

        #line 470 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 471 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteArtistSimilarItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistMIBInfo item, int i, int divId) {
	string fav = "favourite";
	if (!item.IsFavourite)
		fav = "favourite hidden";
	
	string ArtistCountString = GeneralHelper.GetTranslatedString(191);

	int rating = GeneralHelper.DownsizeRating(item.Rating);
	string ratingContainerClass = "ratingcontainer";
	if (!item.IsFavourite && rating == 0)
		ratingContainerClass = " ratingcontainer-hidden";


        #line default
        #line hidden
        this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href=\"#\" id=\"");

        #line 484 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(item.Artist));

        #line default
        #line hidden
        this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");

        #line 484 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(item.Artist));

        #line default
        #line hidden
        this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");

        #line 485 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(item.Artist));

        #line default
        #line hidden
        this.Write("\" src=\"");

        #line 485 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(item.PictureFilename));

        #line default
        #line hidden
        this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");

        #line 486 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));

        #line default
        #line hidden
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");

        #line 487 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("\\images/rating");

        #line 487 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(rating));

        #line default
        #line hidden
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");

        #line 488 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(fav));

        #line default
        #line hidden
        this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"cont" +
                "entcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id" +
                "=\"");

        #line 491 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(item.Artist));

        #line default
        #line hidden
        this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");

        #line 491 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(item.Artist));

        #line default
        #line hidden
        this.Write("\">");

        #line 491 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(item.Artist));

        #line default
        #line hidden
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");

        #line 493 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(item.Artist));

        #line default
        #line hidden
        this.Write("\" onclick=\"MIB.UI.ShowTracks(");

        #line 493 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(i));

        #line default
        #line hidden
        this.Write(", ");

        #line 493 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(divId));

        #line default
        #line hidden
        this.Write(", this.id); return false;\">");

        #line 493 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));

        #line default
        #line hidden
        this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"Artis" +
                "tHoverButtonF\" id=\"");

        #line 496 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));

        #line default
        #line hidden
        this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

        #line 498 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 499 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass) {
	string fav = "favourite";
	if (!IsFavourite)
		fav = "favourite hidden";
	
	int rating = GeneralHelper.DownsizeRating(Rating);
	string ratingContainerClass = "ratingcontainer";
	if (!IsFavourite && rating == 0)
		ratingContainerClass = " ratingcontainer-hidden";


        #line default
        #line hidden
        this.Write("\t\t\t\t\t<li class=\"");

        #line 510 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));

        #line default
        #line hidden
        this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");

        #line 512 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(AlbumName));

        #line default
        #line hidden
        this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");

        #line 512 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));

        #line default
        #line hidden
        this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");

        #line 513 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(PictureFilename));

        #line default
        #line hidden
        this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");

        #line 514 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));

        #line default
        #line hidden
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");

        #line 515 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("\\images/rating");

        #line 515 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(rating));

        #line default
        #line hidden
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");

        #line 516 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(fav));

        #line default
        #line hidden
        this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");

        #line 518 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
 if (writeArtist) { 
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");

        #line 520 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
 } else { 
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n" +
                "\t\t\t\t\t\t\t");

        #line 522 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
 } 
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");

        #line 523 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(AlbumName));

        #line default
        #line hidden
        this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");

        #line 523 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));

        #line default
        #line hidden
        this.Write("\')\">");

        #line 523 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(AlbumName));

        #line default
        #line hidden
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");

        #line 525 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
 if (writeArtist) { 
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");

        #line 526 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(AlbumArtist));

        #line default
        #line hidden
        this.Write("\" href=\"#\" id=\"");

        #line 526 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(AlbumArtist));

        #line default
        #line hidden
        this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");

        #line 526 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(AlbumArtist));

        #line default
        #line hidden
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");

        #line 528 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
 } 
        #line default
        #line hidden
        this.Write(" \r\n\t\t\t\t\t\t\t\t");

        #line 529 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
 if (ReleaseYear > 0) { 
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: w" +
                "indow.external.ShowYear(\'");

        #line 531 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));

        #line default
        #line hidden
        this.Write("\'); \">");

        #line 531 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));

        #line default
        #line hidden
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");

        #line 533 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
 } else { 
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");

        #line 535 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
 } 
        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");

        #line 537 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));

        #line default
        #line hidden
        this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

        #line 539 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 540 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteAlbumItemFluid(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item) {
	this.WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
}

        #line default
        #line hidden


        #line 541 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteAlbumRecentItemFluid(string tplPath, RenbeZo.Helium.DB.Data.AlbumPagingItem item, string spanClass) {
	this.WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);
}

        #line default
        #line hidden


        #line 542 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteAlbumFavItemFluid(string tplPath, RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper item) {
	this.WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
}

        #line default
        #line hidden


        #line 543 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteAlbumItemNoArtistFluid(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item) {
	this.WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2");
}

        #line default
        #line hidden


        #line 545 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteArtistRelationItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistRelationItem item) {
	this.WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
}

        #line default
        #line hidden


        #line 546 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteArtistRelationItemFluidUnavailable(string tplPath, RenbeZo.Helium.DB.Data.ArtistRelationItem item) {
	this.WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
}

        #line default
        #line hidden


        #line 548 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item) {


        #line default
        #line hidden
        this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");

        #line 551 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(item.AlbumName));

        #line default
        #line hidden
        this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");

        #line 551 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.id));

        #line default
        #line hidden
        this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");

        #line 552 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(item.AlbumName));

        #line default
        #line hidden
        this.Write("\" src=\"");

        #line 552 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(item.PictureFilename));

        #line default
        #line hidden
        this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title" +
                "=\"");

        #line 555 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(item.AlbumName));

        #line default
        #line hidden
        this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");

        #line 555 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.id));

        #line default
        #line hidden
        this.Write("\'); \">");

        #line 555 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(item.AlbumName));

        #line default
        #line hidden
        this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");

        #line 556 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.Year));

        #line default
        #line hidden
        this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");

        #line 557 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks));

        #line default
        #line hidden
        this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");

        #line 560 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 563 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WritePublisherGenericFluid(string tplPath, RenbeZo.Helium.DB.Data.PublisherPagingItem item) {
	string PublisherCountString = GeneralHelper.GetTranslatedString(316);


        #line default
        #line hidden
        this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");

        #line 566 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(item.PublisherName));

        #line default
        #line hidden
        this.Write("\" href=\"#\" id=\"");

        #line 566 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));

        #line default
        #line hidden
        this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img al" +
                "t=\"");

        #line 567 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(item.PublisherName));

        #line default
        #line hidden
        this.Write("\" src=\"");

        #line 567 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(item.PictureFilename));

        #line default
        #line hidden
        this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=" +
                "\"");

        #line 570 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(item.PublisherName));

        #line default
        #line hidden
        this.Write("\" href=\"#\" id=\"");

        #line 570 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));

        #line default
        #line hidden
        this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");

        #line 570 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(item.PublisherName));

        #line default
        #line hidden
        this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");

        #line 571 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));

        #line default
        #line hidden
        this.Write(" ");

        #line 571 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(PublisherCountString));

        #line default
        #line hidden
        this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");

        #line 573 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(item.PublisherName));

        #line default
        #line hidden
        this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");

        #line 576 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 577 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void TestMethodFluid() {

        #line default
        #line hidden
        this.Write("\t<h2>test</h2>\r\n");

        #line 579 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 582 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteArtistDetailTableHead(string tplPath) {
	string lnArtist = GeneralHelper.GetTranslatedString(17);
	string lnReleases = GeneralHelper.GetTranslatedString(205);
	string lnFormed = GeneralHelper.GetTranslatedString(144);
	string lnDisbanded = GeneralHelper.GetTranslatedString(145);


        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

        #line 602 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnArtist));

        #line default
        #line hidden
        this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

        #line 603 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnReleases));

        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

        #line 604 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnFormed));

        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

        #line 605 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnDisbanded));

        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");

        #line 606 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><" +
                "img class=\"icon\" src=\"");

        #line 607 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r" +
                "\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

        #line 611 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 612 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded) {
	string lnArtist = GeneralHelper.GetTranslatedString(17);
	string lnReleases = GeneralHelper.GetTranslatedString(205);
	string lnFormed = GeneralHelper.GetTranslatedString(144);
	string lnDisbanded = GeneralHelper.GetTranslatedString(145);


        #line default
        #line hidden
        this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");

        #line 632 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnArtist));

        #line default
        #line hidden
        this.Write(this.ToStringHelper.ToStringWithCulture(SortName));

        #line default
        #line hidden
        this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                ".SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\',");

        #line 633 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(" 0"); 
        #line default
        #line hidden
        this.Write(");\">");

        #line 633 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnReleases));

        #line default
        #line hidden
        this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));

        #line default
        #line hidden
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                ".SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\'," +
                " 0);\">");

        #line 634 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnFormed));

        #line default
        #line hidden
        this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));

        #line default
        #line hidden
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external" +
                ".SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPane" +
                "l\', 0);\">");

        #line 635 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnDisbanded));

        #line default
        #line hidden
        this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));

        #line default
        #line hidden
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");

        #line 636 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><" +
                "img class=\"icon\" src=\"");

        #line 637 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r" +
                "\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

        #line 641 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 642 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteArtistDetailTableHeadNoFav(string tplPath) {
	string lnArtist = GeneralHelper.GetTranslatedString(17);
	string lnReleases = GeneralHelper.GetTranslatedString(205);
	string lnFormed = GeneralHelper.GetTranslatedString(144);
	string lnDisbanded = GeneralHelper.GetTranslatedString(145);


        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");

        #line 662 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnArtist));

        #line default
        #line hidden
        this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

        #line 663 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnReleases));

        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

        #line 664 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnFormed));

        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

        #line 665 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnDisbanded));

        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");

        #line 666 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><" +
                "img class=\"icon\" src=\"");

        #line 667 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r" +
                "\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

        #line 671 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 673 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteAlbumDetailTableHead(string tplPath) {
	string lnName = GeneralHelper.GetTranslatedString(5);
	string lnArtist = GeneralHelper.GetTranslatedString(6);
	string lnReleaseTypeShort = GeneralHelper.GetTranslatedString(97);
	string lnTracks = GeneralHelper.GetTranslatedString(205);
	string lnYear = GeneralHelper.GetTranslatedString(284);
	string lnRating = GeneralHelper.GetTranslatedString(91);


        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

        #line 693 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnName));

        #line default
        #line hidden
        this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");

        #line 694 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnArtist));

        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

        #line 695 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnReleaseTypeShort));

        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

        #line 696 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnTracks));

        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

        #line 697 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnYear));

        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

        #line 698 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnRating));

        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

        #line 701 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 702 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating) {
	string lnName = GeneralHelper.GetTranslatedString(5);
	string lnArtist = GeneralHelper.GetTranslatedString(6);
	string lnReleaseTypeShort = GeneralHelper.GetTranslatedString(97);
	string lnTracks = GeneralHelper.GetTranslatedString(205);
	string lnYear = GeneralHelper.GetTranslatedString(284);
	string lnRating = GeneralHelper.GetTranslatedString(91);


        #line default
        #line hidden
        this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");

        #line 724 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnName));

        #line default
        #line hidden
        this.Write(this.ToStringHelper.ToStringWithCulture(sortName));

        #line default
        #line hidden
        this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLis" +
                "t_SortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

        #line 725 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnArtist));

        #line default
        #line hidden
        this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));

        #line default
        #line hidden
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLis" +
                "t_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

        #line 726 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnReleaseTypeShort));

        #line default
        #line hidden
        this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));

        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Se" +
                "archAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

        #line 727 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnTracks));

        #line default
        #line hidden
        this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));

        #line default
        #line hidden
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Se" +
                "archAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

        #line 728 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnYear));

        #line default
        #line hidden
        this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));

        #line default
        #line hidden
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_" +
                "SortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

        #line 729 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnRating));

        #line default
        #line hidden
        this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));

        #line default
        #line hidden
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

        #line 732 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 734 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteAlbumDetailTableHeadNoFav(string tplPath) {
	string lnName = GeneralHelper.GetTranslatedString(5);
	string lnArtist = GeneralHelper.GetTranslatedString(6);
	string lnReleaseTypeShort = GeneralHelper.GetTranslatedString(97);
	string lnTracks = GeneralHelper.GetTranslatedString(205);
	string lnYear = GeneralHelper.GetTranslatedString(284);
	string lnRating = GeneralHelper.GetTranslatedString(91);


        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");

        #line 754 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnName));

        #line default
        #line hidden
        this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");

        #line 755 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnArtist));

        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

        #line 756 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnReleaseTypeShort));

        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

        #line 757 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnTracks));

        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

        #line 758 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnYear));

        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

        #line 759 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(lnRating));

        #line default
        #line hidden
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

        #line 762 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 764 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite) {
	string rt = GeneralHelper.GetReleaseTypeText(releaseType);
	string year = GeneralHelper.GetYearLink(releaseYear);
	string fav = "&nbsp;";
	if (isFavourite)
		fav = "<div class=\"favourite\"></div>";


        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");

        #line 769 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(fav));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlb" +
                "umLink(\'");

        #line 770 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(albumId));

        #line default
        #line hidden
        this.Write("\')\">");

        #line 770 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(albumName));

        #line default
        #line hidden
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");

        #line 771 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(albumArtist));

        #line default
        #line hidden
        this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");

        #line 771 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(albumArtist));

        #line default
        #line hidden
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");

        #line 772 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(rt));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        #line 773 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        #line 774 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(year));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" s" +
                "rc=\"");

        #line 775 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("\\images/rating");

        #line 775 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));

        #line default
        #line hidden
        this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");

        #line 777 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 778 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteAlbumDetailItem(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item) {
	this.WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
}

        #line default
        #line hidden


        #line 780 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteAlbumDetailItemPg(string tplPath, RenbeZo.Helium.DB.Data.AlbumPagingItem item) {
	this.WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
}

        #line default
        #line hidden


        #line 782 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating) {
	string rt = GeneralHelper.GetReleaseTypeText(releaseType);
	string year = GeneralHelper.GetYearLink(releaseYear);


        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");

        #line 785 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(albumId));

        #line default
        #line hidden
        this.Write("\')\">");

        #line 785 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(albumName));

        #line default
        #line hidden
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");

        #line 786 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(albumArtist));

        #line default
        #line hidden
        this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");

        #line 786 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(albumArtist));

        #line default
        #line hidden
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");

        #line 787 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(rt));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        #line 788 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        #line 789 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(year));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" s" +
                "rc=\"");

        #line 790 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

        #line default
        #line hidden
        this.Write("\\images/rating");

        #line 790 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));

        #line default
        #line hidden
        this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");

        #line 792 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 793 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteAlbumDetailItemNoFav(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item) {
	this.WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
}

        #line default
        #line hidden


        #line 795 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteAlbumDetailItemNoFavPl(string tplPath, RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper item) {
	this.WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
}

        #line default
        #line hidden


        #line 797 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography) {
	string year = GeneralHelper.GetYearLink(formed);
	string dyear = GeneralHelper.GetYearLink(disbanded);
	string fav = "&nbsp;";
	if (isFavourite)
		fav = "<div class=\"favourite\"></div>";


        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");

        #line 802 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(fav));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");

        #line 803 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

        #line default
        #line hidden
        this.Write("\');\">");

        #line 803 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(artistName));

        #line default
        #line hidden
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        #line 804 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");

        #line 805 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(country));

        #line default
        #line hidden
        this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");

        #line 805 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(country));

        #line default
        #line hidden
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        #line 806 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(year));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        #line 807 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(dyear));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");

        #line 808 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");

        #line 809 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

        #line 811 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 812 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteArtistDetailItemPg(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) {
	this.WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

        #line default
        #line hidden


        #line 814 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography) {
	string year = GeneralHelper.GetYearLink(formed);
	string dyear = GeneralHelper.GetYearLink(disbanded);
	string fav = "&nbsp;";
	if (isFavourite)
		fav = "<div class=\"favourite\"></div>";


        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");

        #line 819 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(fav));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");

        #line 820 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

        #line default
        #line hidden
        this.Write("\');\">");

        #line 820 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(artistName));

        #line default
        #line hidden
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        #line 821 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        #line 822 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(year));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        #line 823 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(dyear));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");

        #line 824 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");

        #line 825 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

        #line 827 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 828 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteArtistDetailItemNoCountry(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item) {
	this.WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

        #line default
        #line hidden


        #line 830 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteArtistDetailItemNoCountryPg(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) {
	this.WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

        #line default
        #line hidden


        #line 832 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography) {
	string year = GeneralHelper.GetYearLink(formed);
	string dyear = GeneralHelper.GetYearLink(disbanded);


        #line default
        #line hidden
        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");

        #line 835 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

        #line default
        #line hidden
        this.Write("\');\">");

        #line 835 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.HtmlText(artistName));

        #line default
        #line hidden
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        #line 836 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        #line 837 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(year));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        #line 838 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(dyear));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");

        #line 839 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");

        #line 840 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));

        #line default
        #line hidden
        this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

        #line 842 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
}

        #line default
        #line hidden


        #line 843 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteArtistDetailItemPgNoCountry(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) {
	this.WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

        #line default
        #line hidden


        #line 844 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteArtistDetailItemNoCountryFav(string tplPath, RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item) {
	this.WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

        #line default
        #line hidden


        #line 845 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item) {
	this.WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

        #line default
        #line hidden

        /// <summary>
        /// Initialize the template
        /// </summary>
        public virtual void Initialize() {
            if ((this.Errors.HasErrors == false)) {
                bool TrackListValueAcquired = false;
                if (this.Session.ContainsKey("TrackList")) {
                    if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackPagingItem>).IsAssignableFrom(this.Session["TrackList"].GetType()) == false)) {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackPagingItem>\' of" +
                                " the parameter \'TrackList\' did not match the type of the data passed to the temp" +
                                "late.");
                    }
                    else {
                        this._TrackListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackPagingItem>)(this.Session["TrackList"]));
                        TrackListValueAcquired = true;
                    }
                }
                if ((TrackListValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("TrackList");
                    if ((data != null)) {
                        if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackPagingItem>).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackPagingItem>\' of" +
                                    " the parameter \'TrackList\' did not match the type of the data passed to the temp" +
                                    "late.");
                        }
                        else {
                            this._TrackListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackPagingItem>)(data));
                        }
                    }
                }
                bool CurrentPageValueAcquired = false;
                if (this.Session.ContainsKey("CurrentPage")) {
                    if ((typeof(int).IsAssignableFrom(this.Session["CurrentPage"].GetType()) == false)) {
                        this.Error("The type \'System.Int32\' of the parameter \'CurrentPage\' did not match the typ" +
                                "e of the data passed to the template.");
                    }
                    else {
                        this._CurrentPageField = ((int)(this.Session["CurrentPage"]));
                        CurrentPageValueAcquired = true;
                    }
                }
                if ((CurrentPageValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("CurrentPage");
                    if ((data != null)) {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Int32\' of the parameter \'CurrentPage\' did not match the typ" +
                                    "e of the data passed to the template.");
                        }
                        else {
                            this._CurrentPageField = ((int)(data));
                        }
                    }
                }
                bool PageCountValueAcquired = false;
                if (this.Session.ContainsKey("PageCount")) {
                    if ((typeof(int).IsAssignableFrom(this.Session["PageCount"].GetType()) == false)) {
                        this.Error("The type \'System.Int32\' of the parameter \'PageCount\' did not match the type" +
                                " of the data passed to the template.");
                    }
                    else {
                        this._PageCountField = ((int)(this.Session["PageCount"]));
                        PageCountValueAcquired = true;
                    }
                }
                if ((PageCountValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PageCount");
                    if ((data != null)) {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Int32\' of the parameter \'PageCount\' did not match the type" +
                                    " of the data passed to the template.");
                        }
                        else {
                            this._PageCountField = ((int)(data));
                        }
                    }
                }
                bool ListCountValueAcquired = false;
                if (this.Session.ContainsKey("ListCount")) {
                    if ((typeof(int).IsAssignableFrom(this.Session["ListCount"].GetType()) == false)) {
                        this.Error("The type \'System.Int32\' of the parameter \'ListCount\' did not match the type" +
                                " of the data passed to the template.");
                    }
                    else {
                        this._ListCountField = ((int)(this.Session["ListCount"]));
                        ListCountValueAcquired = true;
                    }
                }
                if ((ListCountValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ListCount");
                    if ((data != null)) {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Int32\' of the parameter \'ListCount\' did not match the type" +
                                    " of the data passed to the template.");
                        }
                        else {
                            this._ListCountField = ((int)(data));
                        }
                    }
                }
                bool PageSizeValueAcquired = false;
                if (this.Session.ContainsKey("PageSize")) {
                    if ((typeof(int).IsAssignableFrom(this.Session["PageSize"].GetType()) == false)) {
                        this.Error("The type \'System.Int32\' of the parameter \'PageSize\' did not match the type" +
                                " of the data passed to the template.");
                    }
                    else {
                        this._PageSizeField = ((int)(this.Session["PageSize"]));
                        PageSizeValueAcquired = true;
                    }
                }
                if ((PageSizeValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PageSize");
                    if ((data != null)) {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Int32\' of the parameter \'PageSize\' did not match the type" +
                                    " of the data passed to the template.");
                        }
                        else {
                            this._PageSizeField = ((int)(data));
                        }
                    }
                }
                bool AjaxVerbValueAcquired = false;
                if (this.Session.ContainsKey("AjaxVerb")) {
                    if ((typeof(string).IsAssignableFrom(this.Session["AjaxVerb"].GetType()) == false)) {
                        this.Error("The type \'System.String\' of the parameter \'AjaxVerb\' did not match the type o" +
                                "f the data passed to the template.");
                    }
                    else {
                        this._AjaxVerbField = ((string)(this.Session["AjaxVerb"]));
                        AjaxVerbValueAcquired = true;
                    }
                }
                if ((AjaxVerbValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("AjaxVerb");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.String\' of the parameter \'AjaxVerb\' did not match the type o" +
                                    "f the data passed to the template.");
                        }
                        else {
                            this._AjaxVerbField = ((string)(data));
                        }
                    }
                }
                bool ActiveTrackValueAcquired = false;
                if (this.Session.ContainsKey("ActiveTrack")) {
                    if ((typeof(int).IsAssignableFrom(this.Session["ActiveTrack"].GetType()) == false)) {
                        this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the typ" +
                                "e of the data passed to the template.");
                    }
                    else {
                        this._ActiveTrackField = ((int)(this.Session["ActiveTrack"]));
                        ActiveTrackValueAcquired = true;
                    }
                }
                if ((ActiveTrackValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ActiveTrack");
                    if ((data != null)) {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the typ" +
                                    "e of the data passed to the template.");
                        }
                        else {
                            this._ActiveTrackField = ((int)(data));
                        }
                    }
                }
                bool LettersValueAcquired = false;
                if (this.Session.ContainsKey("Letters")) {
                    if ((typeof(System.Collections.Generic.List<string>).IsAssignableFrom(this.Session["Letters"].GetType()) == false)) {
                        this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter " +
                                "\'Letters\' did not match the type of the data passed to the template.");
                    }
                    else {
                        this._LettersField = ((System.Collections.Generic.List<string>)(this.Session["Letters"]));
                        LettersValueAcquired = true;
                    }
                }
                if ((LettersValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Letters");
                    if ((data != null)) {
                        if ((typeof(System.Collections.Generic.List<string>).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter " +
                                    "\'Letters\' did not match the type of the data passed to the template.");
                        }
                        else {
                            this._LettersField = ((System.Collections.Generic.List<string>)(data));
                        }
                    }
                }
                bool FilterValueAcquired = false;
                if (this.Session.ContainsKey("Filter")) {
                    if ((typeof(string).IsAssignableFrom(this.Session["Filter"].GetType()) == false)) {
                        this.Error("The type \'System.String\' of the parameter \'Filter\' did not match the type of" +
                                " the data passed to the template.");
                    }
                    else {
                        this._FilterField = ((string)(this.Session["Filter"]));
                        FilterValueAcquired = true;
                    }
                }
                if ((FilterValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Filter");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.String\' of the parameter \'Filter\' did not match the type of" +
                                    " the data passed to the template.");
                        }
                        else {
                            this._FilterField = ((string)(data));
                        }
                    }
                }
                bool FilterActiveValueAcquired = false;
                if (this.Session.ContainsKey("FilterActive")) {
                    if ((typeof(bool).IsAssignableFrom(this.Session["FilterActive"].GetType()) == false)) {
                        this.Error("The type \'System.Boolean\' of the parameter \'FilterActive\' did not match the" +
                                " type of the data passed to the template.");
                    }
                    else {
                        this._FilterActiveField = ((bool)(this.Session["FilterActive"]));
                        FilterActiveValueAcquired = true;
                    }
                }
                if ((FilterActiveValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("FilterActive");
                    if ((data != null)) {
                        if ((typeof(bool).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.Boolean\' of the parameter \'FilterActive\' did not match the" +
                                    " type of the data passed to the template.");
                        }
                        else {
                            this._FilterActiveField = ((bool)(data));
                        }
                    }
                }
                bool SortArtistValueAcquired = false;
                if (this.Session.ContainsKey("SortArtist")) {
                    if ((typeof(string).IsAssignableFrom(this.Session["SortArtist"].GetType()) == false)) {
                        this.Error("The type \'System.String\' of the parameter \'SortArtist\' did not match the typ" +
                                "e of the data passed to the template.");
                    }
                    else {
                        this._SortArtistField = ((string)(this.Session["SortArtist"]));
                        SortArtistValueAcquired = true;
                    }
                }
                if ((SortArtistValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortArtist");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.String\' of the parameter \'SortArtist\' did not match the typ" +
                                    "e of the data passed to the template.");
                        }
                        else {
                            this._SortArtistField = ((string)(data));
                        }
                    }
                }
                bool SortTitleValueAcquired = false;
                if (this.Session.ContainsKey("SortTitle")) {
                    if ((typeof(string).IsAssignableFrom(this.Session["SortTitle"].GetType()) == false)) {
                        this.Error("The type \'System.String\' of the parameter \'SortTitle\' did not match the type" +
                                " of the data passed to the template.");
                    }
                    else {
                        this._SortTitleField = ((string)(this.Session["SortTitle"]));
                        SortTitleValueAcquired = true;
                    }
                }
                if ((SortTitleValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortTitle");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.String\' of the parameter \'SortTitle\' did not match the type" +
                                    " of the data passed to the template.");
                        }
                        else {
                            this._SortTitleField = ((string)(data));
                        }
                    }
                }
                bool SortYearValueAcquired = false;
                if (this.Session.ContainsKey("SortYear")) {
                    if ((typeof(string).IsAssignableFrom(this.Session["SortYear"].GetType()) == false)) {
                        this.Error("The type \'System.String\' of the parameter \'SortYear\' did not match the type " +
                                "of the data passed to the template.");
                    }
                    else {
                        this._SortYearField = ((string)(this.Session["SortYear"]));
                        SortYearValueAcquired = true;
                    }
                }
                if ((SortYearValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortYear");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.String\' of the parameter \'SortYear\' did not match the type " +
                                    "of the data passed to the template.");
                        }
                        else {
                            this._SortYearField = ((string)(data));
                        }
                    }
                }
                bool SortRatingValueAcquired = false;
                if (this.Session.ContainsKey("SortRating")) {
                    if ((typeof(string).IsAssignableFrom(this.Session["SortRating"].GetType()) == false)) {
                        this.Error("The type \'System.String\' of the parameter \'SortRating\' did not match the typ" +
                                "e of the data passed to the template.");
                    }
                    else {
                        this._SortRatingField = ((string)(this.Session["SortRating"]));
                        SortRatingValueAcquired = true;
                    }
                }
                if ((SortRatingValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortRating");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.String\' of the parameter \'SortRating\' did not match the typ" +
                                    "e of the data passed to the template.");
                        }
                        else {
                            this._SortRatingField = ((string)(data));
                        }
                    }
                }
                bool SortLengthValueAcquired = false;
                if (this.Session.ContainsKey("SortLength")) {
                    if ((typeof(string).IsAssignableFrom(this.Session["SortLength"].GetType()) == false)) {
                        this.Error("The type \'System.String\' of the parameter \'SortLength\' did not match the typ" +
                                "e of the data passed to the template.");
                    }
                    else {
                        this._SortLengthField = ((string)(this.Session["SortLength"]));
                        SortLengthValueAcquired = true;
                    }
                }
                if ((SortLengthValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SortLength");
                    if ((data != null)) {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false)) {
                            this.Error("The type \'System.String\' of the parameter \'SortLength\' did not match the typ" +
                                    "e of the data passed to the template.");
                        }
                        else {
                            this._SortLengthField = ((string)(data));
                        }
                    }
                }
            }
        }
        
        #line default
        #line hidden
        
        #line 6 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackPagingItem> _TrackListField;
        
        #line default
        #line hidden
        
        #line 7 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        private int _CurrentPageField;
        
        #line default
        #line hidden
        
        #line 8 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        private int _PageCountField;
        
        #line default
        #line hidden
        
        #line 9 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        private int _ListCountField;
        
        #line default
        #line hidden
        
        #line 10 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        private int _PageSizeField;
        
        #line default
        #line hidden
        
        #line 11 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        private string _AjaxVerbField;
        
        #line default
        #line hidden
        
        #line 12 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        private int _ActiveTrackField;
        
        #line default
        #line hidden
        
        #line 14 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        private System.Collections.Generic.List<string> _LettersField;
        
        #line default
        #line hidden
        
        #line 16 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        private string _FilterField;
        
        #line default
        #line hidden
        
        #line 17 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        private bool _FilterActiveField;
        
        #line default
        #line hidden
        
        #line 19 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        private string _SortArtistField;
        
        #line default
        #line hidden
        
        #line 20 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        private string _SortTitleField;
        
        #line default
        #line hidden
        
        #line 21 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        private string _SortYearField;
        
        #line default
        #line hidden
        
        #line 22 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        private string _SortRatingField;
        
        #line default
        #line hidden
        
        #line 23 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"
        private string _SortLengthField;
        
        #line default
        #line hidden
        
        #line 24 "C:\Projects\Helium.Templates\Templates\BSMIBFavTrackPage.tt"

private List<RenbeZo.Helium.DB.Data.TrackPagingItem> TrackList {
	get {
		return this._TrackListField;
	}
}

private int CurrentPage {
	get {
		return this._CurrentPageField;
	}
}

private int PageCount {
	get {
		return this._PageCountField;
	}
}

private int ListCount {
	get {
		return this._ListCountField;
	}
}

private int PageSize {
	get {
		return this._PageSizeField;
	}
}

private string AjaxVerb {
	get {
		return this._AjaxVerbField;
	}
}

private int ActiveTrack {
	get {
		return this._ActiveTrackField;
	}
}

private List<string> Letters {
	get {
		return this._LettersField;
	}
}

private string Filter {
	get {
		return this._FilterField;
	}
}

private bool FilterActive {
	get {
		return this._FilterActiveField;
	}
}

private string SortArtist {
	get {
		return this._SortArtistField;
	}
}

private string SortTitle {
	get {
		return this._SortTitleField;
	}
}

private string SortYear {
	get {
		return this._SortYearField;
	}
}

private string SortRating {
	get {
		return this._SortRatingField;
	}
}

private string SortLength {
	get {
		return this._SortLengthField;
	}
}
    }
    
    #line default
    #line hidden
}
