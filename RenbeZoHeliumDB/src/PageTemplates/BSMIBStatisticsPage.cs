using System;
using System.Collections.Generic;
using System.Linq;


namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Collections.Generic;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBStatisticsPage : BSMIBStatisticsPageBase
    {
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> _MostPlayedGenresField;
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> _TopArtistsField;
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> _MostPlayedArtistsField;
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> _TopGenresField;
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> _TopYearsField;
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> _TopPublishersField;
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> _TopCountriesField;
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedTrackItem> _MostPlayedTracksField;
        
        private RenbeZo.Helium.DB.Data.PlayingStatistics _PlayingStatisticsField;
        
        private RenbeZo.Helium.DB.Data.LibraryStatistics _LibraryStatisticsField;
        
        private int _ActiveTrackField;

        public virtual string TransformText()
        {
            
            #line 5 "BSMIBStatisticsPage.tt"
 
            #line default
            #line hidden
#line 1 "C:\DevProjects\TFS_Main\Main\Helium\Libraries\Source\RenbeZo.Helium.DB.PageTemplates\BSMIBUITemplateHeader.ttinclude"
this.Write("\r\n");
#line default
#line hidden
#line 2 "C:\DevProjects\TFS_Main\Main\Helium\Libraries\Source\RenbeZo.Helium.DB.PageTemplates\BSMIBUITemplateHeader.ttinclude"
this.Write("\r\n");
#line default
#line hidden
#line 3 "C:\DevProjects\TFS_Main\Main\Helium\Libraries\Source\RenbeZo.Helium.DB.PageTemplates\BSMIBUITemplateHeader.ttinclude"
this.Write("\r\n");
#line default
#line hidden
#line 4 "C:\DevProjects\TFS_Main\Main\Helium\Libraries\Source\RenbeZo.Helium.DB.PageTemplates\BSMIBUITemplateHeader.ttinclude"
this.Write("\r\n");
#line default
#line hidden
#line 5 "C:\DevProjects\TFS_Main\Main\Helium\Libraries\Source\RenbeZo.Helium.DB.PageTemplates\BSMIBUITemplateHeader.ttinclude"
this.Write("\r\n");
this.Write("\r\n");
#line default
#line hidden
#line 6 "C:\DevProjects\TFS_Main\Main\Helium\Libraries\Source\RenbeZo.Helium.DB.PageTemplates\BSMIBUITemplateHeader.ttinclude"
this.Write("\r\n \r\n");
#line default
#line hidden
#line 7 "C:\DevProjects\TFS_Main\Main\Helium\Libraries\Source\RenbeZo.Helium.DB.PageTemplates\BSMIBUITemplateHeader.ttinclude"
this.Write(" \r\n");
#line default
#line hidden
#line 8 "C:\DevProjects\TFS_Main\Main\Helium\Libraries\Source\RenbeZo.Helium.DB.PageTemplates\BSMIBUITemplateHeader.ttinclude"
this.Write("\r\n");
#line default
#line hidden
            
            #line default
            #line hidden
#line 7 "BSMIBStatisticsPage.tt"

	string templatePath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath;

 
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 11 "BSMIBStatisticsPage.tt"
   PageHeadEx(templatePath, "fullwidth", "Statistics Page"); 
            #line default
            #line hidden
            this.Write(" \r\n");
            
            #line default
            #line hidden
#line 11 "BSMIBStatisticsPage.tt"
                                                         
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 12 "BSMIBStatisticsPage.tt"
    WriteGeneralContextMenu(); WriteNavigation(); 
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 12 "BSMIBStatisticsPage.tt"
                                                                                                             
            #line default
            #line hidden
            this.Write("    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\r\n\t\r\n\t\t\t<div class=\"row-fluid\" styl" +
                    "e=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick" +
                    "=\"window.external.GoHome(); return false;\"><span>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 19 "BSMIBStatisticsPage.tt"
      Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)); 
            #line default
            #line hidden
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 20 "BSMIBStatisticsPage.tt"
           Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)); 
            #line default
            #line hidden
            this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t<div id=" +
                    "\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 26 "BSMIBStatisticsPage.tt"
if (LibraryStatistics.Tracks == 0) { 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<h3>Your library is empty</h3>\r\n\t\t\t\t\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 28 "BSMIBStatisticsPage.tt"
 } else { 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<div class=\"row-fluid\">\r\n\r\n\t\t\t\t\t\t<table>\r\n\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t" +
                    "<col style=\"width: 50%;\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: 50%;\"/>\r\n\t\t\t\t\t\t</" +
                    "colgroup>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td colspan=\"2\">\r\n\r\n\t\t\t\t\t\t\t\t<h2>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 41 "BSMIBStatisticsPage.tt"
   GetTranslatedString(57); 
            #line default
            #line hidden
            this.Write("</h2>\r\n\t\t\t\t\t\t\t\t<div>\r\n\t\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" id=\"re" +
                    "centplayslist\">\r\n\t\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t\t\t<col class=\"actions\"/>\r\n\t\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t\t\t<co" +
                    "l style=\"width: 100px;\"/>\r\n\t\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<tr>\r\n" +
                    "\t\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t\t<th>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 54 "BSMIBStatisticsPage.tt"
                    Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17)); 
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t\t<th>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 55 "BSMIBStatisticsPage.tt"
                    Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(111)); 
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t\t<th>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 57 "BSMIBStatisticsPage.tt"
                    Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91)); 
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 58 "BSMIBStatisticsPage.tt"
                    Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(231)); 
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t\t<tbody>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 62 "BSMIBStatisticsPage.tt"
     string activeString;
	foreach(RenbeZo.Helium.DB.Data.MostPlayedTrackItem track in MostPlayedTracks)
	{
		activeString = "";
		if (ActiveTrack == track.DetailID)
			{
				activeString = "ActiveTrackRow";
			}

 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<tr id=\"");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 69 "BSMIBStatisticsPage.tt"
                  Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
            #line default
            #line hidden
            this.Write("\" class=\"");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 69 "BSMIBStatisticsPage.tt"
                                    Write(activeString); 
            #line default
            #line hidden
            this.Write("\"> \r\n\t\t\t\t\t\t\t\t\t\t<td class=\"favourite\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 70 "BSMIBStatisticsPage.tt"
                                           WriteFavouriteIcon(track.IsFavourite); 
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t\t\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 72 "BSMIBStatisticsPage.tt"
                    WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.MultipleArtistString(track.Artists, "")); 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t\t\t<a href=\"did_");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 74 "BSMIBStatisticsPage.tt"
                                Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
            #line default
            #line hidden
            this.Write("\" id=\"");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 74 "BSMIBStatisticsPage.tt"
                                                         Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
            #line default
            #line hidden
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 74 "BSMIBStatisticsPage.tt"
                                                                                                       Write(System.Net.WebUtility.HtmlEncode(track.Title)); 
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t\t\t<div class=\"ctxmenu\">\r\n" +
                    "\t\t\t\t\t\t\t\t\t\t\t\t<button class=\"actionButton\" id=\"");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 77 "BSMIBStatisticsPage.tt"
                                                                Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); 
            #line default
            #line hidden
            this.Write("\"></button>\r\n\t\t\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t\t<td>" +
                    "\r\n\t\t\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src" +
                    "=\"");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 80 "BSMIBStatisticsPage.tt"
                                                    Write(templatePath); 
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 80 "BSMIBStatisticsPage.tt"
                                                                              Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating))); 
            #line default
            #line hidden
            this.Write(".png\">\r\n\t\t\t\t\t\t\t\t\t\t</td>\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 81 "BSMIBStatisticsPage.tt"
                        Write(this.ToStringHelper.ToStringWithCulture(track.PlayedCount)); 
            #line default
            #line hidden
            this.Write(" ");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 81 "BSMIBStatisticsPage.tt"
                                                GetTranslatedString(232); 
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 83 "BSMIBStatisticsPage.tt"
	}

 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t\t\t\t</table>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 86 "BSMIBStatisticsPage.tt"
     if (MostPlayedTracks.Count > 0) { 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<p class=\"seemore\">\r\n\t\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.exter" +
                    "nal.ShowMostPlayedTracks();\" class=\"btn btn-small\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 88 "BSMIBStatisticsPage.tt"
                                                                                     GetTranslatedString(357); 
            #line default
            #line hidden
            this.Write("</a>\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t</p>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 90 "BSMIBStatisticsPage.tt"
     } else { 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<p>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 91 "BSMIBStatisticsPage.tt"
          GetTranslatedString(71); 
            #line default
            #line hidden
            this.Write("</p>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 92 "BSMIBStatisticsPage.tt"
     } 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t</tr>\r\n\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td" +
                    ">\r\n\t\t\t\t\t\t\t\t<h2>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 98 "BSMIBStatisticsPage.tt"
   GetTranslatedString(272); 
            #line default
            #line hidden
            this.Write("</h2>\r\n\t\t\t\t\t\t\t\t<div class=\"statpanel\">\r\n\t\t\t\t\t\t\t\t\t<table class=\"linebetweenrows" +
                    "\">\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 101 "BSMIBStatisticsPage.tt"
     foreach (RenbeZo.Helium.DB.Data.NameIDClass value in MostPlayedGenres)
		{

            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 103 "BSMIBStatisticsPage.tt"
                                 Write(System.Net.WebUtility.HtmlEncode(value.Name)); 
            #line default
            #line hidden
            this.Write("\" onclick=\" window.external.ShowGenre(this.id); return false; \">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 103 "BSMIBStatisticsPage.tt"
                                                                                              Write(System.Net.WebUtility.HtmlEncode(value.Name)); 
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 104 "BSMIBStatisticsPage.tt"
                                Write(this.ToStringHelper.ToStringWithCulture(value.ID)); 
            #line default
            #line hidden
            this.Write("\u00A0");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 104 "BSMIBStatisticsPage.tt"
                               GetTranslatedString(232); 
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 106 "BSMIBStatisticsPage.tt"
		} 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t</table>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 108 "BSMIBStatisticsPage.tt"
     if (MostPlayedGenres.Count > 0) { 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<p class=\"seemore\">\r\n\t\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.exter" +
                    "nal.ShowFavouriteGenres();\" class=\"btn btn-small\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 110 "BSMIBStatisticsPage.tt"
                                                                                    GetTranslatedString(357); 
            #line default
            #line hidden
            this.Write("</a>\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t</p>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 112 "BSMIBStatisticsPage.tt"
     } else { 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<p>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 113 "BSMIBStatisticsPage.tt"
          GetTranslatedString(64); 
            #line default
            #line hidden
            this.Write("</p>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 114 "BSMIBStatisticsPage.tt"
     } 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t\t<h2>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 117 "BSMIBStatisticsPage.tt"
   GetTranslatedString(248); 
            #line default
            #line hidden
            this.Write("</h2>\r\n\t\t\t\t\t\t\t\t<div class=\"statpanel\">\r\n\t\t\t\t\t\t\t\t\t<table class=\"linebetweenrows" +
                    "\">\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 120 "BSMIBStatisticsPage.tt"
     foreach (RenbeZo.Helium.DB.Data.NameIDClass value in MostPlayedArtists)
		{

            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 122 "BSMIBStatisticsPage.tt"
                                 Write(System.Net.WebUtility.HtmlEncode(value.Name)); 
            #line default
            #line hidden
            this.Write("\" onclick=\" window.external.ShowArtist(this.id); return false; \">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 122 "BSMIBStatisticsPage.tt"
                                                                                              Write(System.Net.WebUtility.HtmlEncode(value.Name)); 
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 123 "BSMIBStatisticsPage.tt"
                                Write(this.ToStringHelper.ToStringWithCulture(value.ID)); 
            #line default
            #line hidden
            this.Write("\u00A0");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 123 "BSMIBStatisticsPage.tt"
                               GetTranslatedString(232); 
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 125 "BSMIBStatisticsPage.tt"
		} 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t</table>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 127 "BSMIBStatisticsPage.tt"
     if (MostPlayedArtists.Count > 0) { 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<p class=\"seemore\">\r\n\t\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.exter" +
                    "nal.ShowMostPlayedArtists();\" class=\"btn btn-small\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 129 "BSMIBStatisticsPage.tt"
                                                                                         GetTranslatedString(357); 
            #line default
            #line hidden
            this.Write("</a>\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t</p>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 131 "BSMIBStatisticsPage.tt"
     } else { 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<p>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 132 "BSMIBStatisticsPage.tt"
          GetTranslatedString(136); 
            #line default
            #line hidden
            this.Write("</p>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 133 "BSMIBStatisticsPage.tt"
     } 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t\t<!-- General Statistics -->\r\n\t\t\t\t\t\t\t\t<h2>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 137 "BSMIBStatisticsPage.tt"
   GetTranslatedString(43); 
            #line default
            #line hidden
            this.Write("</h2>\r\n\t\t\t\t\t\t\t\t<div style=\"margin-bottom: 19px;\" class=\"statpanel\">\r\n\t\t\t\t\t\t\t\t\t<t" +
                    "able class=\"linebetweenrows\">\r\n\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td><b>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 141 "BSMIBStatisticsPage.tt"
            GetTranslatedString(81); 
            #line default
            #line hidden
            this.Write(":</b></td>\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 142 "BSMIBStatisticsPage.tt"
                                Write(this.ToStringHelper.ToStringWithCulture(LibraryStatistics.Tracks)); 
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td><b>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 145 "BSMIBStatisticsPage.tt"
            GetTranslatedString(77); 
            #line default
            #line hidden
            this.Write(":</b></td>\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 146 "BSMIBStatisticsPage.tt"
                                Write(this.ToStringHelper.ToStringWithCulture(LibraryStatistics.Artists)); 
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td><b>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 149 "BSMIBStatisticsPage.tt"
            GetTranslatedString(356); 
            #line default
            #line hidden
            this.Write(":</b></td>\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 150 "BSMIBStatisticsPage.tt"
                                Write(this.ToStringHelper.ToStringWithCulture(LibraryStatistics.AlbumArtists)); 
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td><b>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 153 "BSMIBStatisticsPage.tt"
            GetTranslatedString(76); 
            #line default
            #line hidden
            this.Write(":</b></td>\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 154 "BSMIBStatisticsPage.tt"
                                Write(this.ToStringHelper.ToStringWithCulture(LibraryStatistics.Albums)); 
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td><b>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 157 "BSMIBStatisticsPage.tt"
            GetTranslatedString(79); 
            #line default
            #line hidden
            this.Write(":</b></td>\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 158 "BSMIBStatisticsPage.tt"
                                Write(this.ToStringHelper.ToStringWithCulture(LibraryStatistics.Genres)); 
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td><b>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 161 "BSMIBStatisticsPage.tt"
            GetTranslatedString(80); 
            #line default
            #line hidden
            this.Write(":</b></td>\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 162 "BSMIBStatisticsPage.tt"
                                Write(this.ToStringHelper.ToStringWithCulture(LibraryStatistics.Publishers)); 
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td><b>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 165 "BSMIBStatisticsPage.tt"
            GetTranslatedString(115); 
            #line default
            #line hidden
            this.Write(":</b></td>\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 166 "BSMIBStatisticsPage.tt"
                                Write(LibraryStatistics.PlayTime); 
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t" +
                    "\t\t\t\t<!-- Playing statistics -->\r\n\t\t\t\t\t\t\t\t<h2>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 170 "BSMIBStatisticsPage.tt"
   GetTranslatedString(242); 
            #line default
            #line hidden
            this.Write("</h2>\r\n\t\t\t\t\t\t\t\t<div class=\"statpanel\">\r\n\t\t\t\t\t\t\t\t\t<table class=\"linebetweenrows" +
                    "\">\r\n\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td><b>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 173 "BSMIBStatisticsPage.tt"
            GetTranslatedString(243); 
            #line default
            #line hidden
            this.Write(":</b></td>\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"right\">\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 175 "BSMIBStatisticsPage.tt"
 if (PlayingStatistics.PlayedToday == 0) { 
            #line default
            #line hidden
            this.Write("\t\r\n\t\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 176 "BSMIBStatisticsPage.tt"
      GetTranslatedString(71); 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 177 "BSMIBStatisticsPage.tt"
 } else { 
            #line default
            #line hidden
            this.Write("\t\t<a href=\"JavaScript: window.external.ShowPlayedTracksForPeriod(0);\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 177 "BSMIBStatisticsPage.tt"
                                                                                                   Write(this.ToStringHelper.ToStringWithCulture(PlayingStatistics.PlayedToday)); 
            #line default
            #line hidden
            this.Write("\u00A0");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 177 "BSMIBStatisticsPage.tt"
                                                                                                                                   GetTranslatedString(120); 
            #line default
            #line hidden
            this.Write("</a>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 178 "BSMIBStatisticsPage.tt"
 } 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td><b>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 181 "BSMIBStatisticsPage.tt"
            GetTranslatedString(244); 
            #line default
            #line hidden
            this.Write(":</b></td>\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"right\">\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 183 "BSMIBStatisticsPage.tt"
 if (PlayingStatistics.PlayedThisWeek == 0) { 
            #line default
            #line hidden
            this.Write("\t\r\n\t\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 184 "BSMIBStatisticsPage.tt"
      GetTranslatedString(71); 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 185 "BSMIBStatisticsPage.tt"
 } else { 
            #line default
            #line hidden
            this.Write("\t\t<a href=\"JavaScript: window.external.ShowPlayedTracksForPeriod(1);\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 185 "BSMIBStatisticsPage.tt"
                                                                                                   Write(this.ToStringHelper.ToStringWithCulture(PlayingStatistics.PlayedThisWeek)); 
            #line default
            #line hidden
            this.Write("\u00A0");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 185 "BSMIBStatisticsPage.tt"
                                                                                                                                   GetTranslatedString(120); 
            #line default
            #line hidden
            this.Write("</a>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 186 "BSMIBStatisticsPage.tt"
 } 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td><b>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 189 "BSMIBStatisticsPage.tt"
            GetTranslatedString(245); 
            #line default
            #line hidden
            this.Write(":</b></td>\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"right\">\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 191 "BSMIBStatisticsPage.tt"
 if (PlayingStatistics.PlayedThisMonth == 0) { 
            #line default
            #line hidden
            this.Write("\t\r\n\t\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 192 "BSMIBStatisticsPage.tt"
      GetTranslatedString(71); 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 193 "BSMIBStatisticsPage.tt"
 } else { 
            #line default
            #line hidden
            this.Write("\t\t<a href=\"JavaScript: window.external.ShowPlayedTracksForPeriod(2);\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 193 "BSMIBStatisticsPage.tt"
                                                                                                   Write(this.ToStringHelper.ToStringWithCulture(PlayingStatistics.PlayedThisMonth)); 
            #line default
            #line hidden
            this.Write("\u00A0");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 193 "BSMIBStatisticsPage.tt"
                                                                                                                                    GetTranslatedString(120); 
            #line default
            #line hidden
            this.Write("</a>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 194 "BSMIBStatisticsPage.tt"
 } 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td><b>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 197 "BSMIBStatisticsPage.tt"
            GetTranslatedString(246); 
            #line default
            #line hidden
            this.Write(":</b></td>\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"right\">\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 199 "BSMIBStatisticsPage.tt"
 if (PlayingStatistics.PlayedThisYear == 0) { 
            #line default
            #line hidden
            this.Write("\t\r\n\t\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 200 "BSMIBStatisticsPage.tt"
      GetTranslatedString(71); 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 201 "BSMIBStatisticsPage.tt"
 } else { 
            #line default
            #line hidden
            this.Write("\t\t<a href=\"JavaScript: window.external.ShowPlayedTracksForPeriod(3);\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 201 "BSMIBStatisticsPage.tt"
                                                                                                   Write(this.ToStringHelper.ToStringWithCulture(PlayingStatistics.PlayedThisYear)); 
            #line default
            #line hidden
            this.Write("\u00A0");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 201 "BSMIBStatisticsPage.tt"
                                                                                                                                    GetTranslatedString(120); 
            #line default
            #line hidden
            this.Write("</a>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 202 "BSMIBStatisticsPage.tt"
 } 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td><b>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 205 "BSMIBStatisticsPage.tt"
            GetTranslatedString(247); 
            #line default
            #line hidden
            this.Write(":</b></td>\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"right\">\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 207 "BSMIBStatisticsPage.tt"
 if (PlayingStatistics.PlayedOverall == 0) { 
            #line default
            #line hidden
            this.Write("\t\r\n\t\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 208 "BSMIBStatisticsPage.tt"
      GetTranslatedString(71); 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 209 "BSMIBStatisticsPage.tt"
 } else { 
            #line default
            #line hidden
            this.Write("\t\t<a href=\"JavaScript: window.external.ShowLastPlayedTracks();\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 209 "BSMIBStatisticsPage.tt"
                                                                                                   Write(this.ToStringHelper.ToStringWithCulture(PlayingStatistics.PlayedOverall)); 
            #line default
            #line hidden
            this.Write("\u00A0");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 209 "BSMIBStatisticsPage.tt"
                                                                                                                                    GetTranslatedString(120); 
            #line default
            #line hidden
            this.Write("</a>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 210 "BSMIBStatisticsPage.tt"
 } 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t\t\t</div>" +
                    "\r\n\r\n\t\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t</td>\r\n\r\n\t\t\t\t\t\t\t<!-- right column -->\r\n\t" +
                    "\t\t\t\t\t\t<td style=\"padding-left: 15px;\">\r\n\r\n\t\t\t\t\t\t\t\t<h2>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 216 "BSMIBStatisticsPage.tt"
   GetTranslatedString(135); 
            #line default
            #line hidden
            this.Write("</h2>\r\n\t\t\t\t\t\t\t\t<div class=\"statpanel\">\r\n\t\t\t\t\t\t\t\t\t<table class=\"linebetweenrows" +
                    "\">\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 219 "BSMIBStatisticsPage.tt"
     foreach (RenbeZo.Helium.DB.Data.NameIDClass value in TopArtists)
		{

            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 221 "BSMIBStatisticsPage.tt"
                                 Write(System.Net.WebUtility.HtmlEncode(value.Name)); 
            #line default
            #line hidden
            this.Write("\" onclick=\" window.external.ShowArtist(this.id); return false; \">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 221 "BSMIBStatisticsPage.tt"
                                                                                              Write(System.Net.WebUtility.HtmlEncode(value.Name)); 
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 222 "BSMIBStatisticsPage.tt"
                                Write(this.ToStringHelper.ToStringWithCulture(value.ID)); 
            #line default
            #line hidden
            this.Write("\u00A0");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 222 "BSMIBStatisticsPage.tt"
                               GetTranslatedString(120); 
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 224 "BSMIBStatisticsPage.tt"
		} 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t</table>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 226 "BSMIBStatisticsPage.tt"
     if (TopArtists.Count > 0) { 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<p class=\"seemore\">\r\n\t\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.exter" +
                    "nal.ShowTopArtists();\" class=\"btn btn-small\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 228 "BSMIBStatisticsPage.tt"
                                                                         GetTranslatedString(357); 
            #line default
            #line hidden
            this.Write("</a>\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t</p>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 230 "BSMIBStatisticsPage.tt"
     } else { 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<p>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 231 "BSMIBStatisticsPage.tt"
          GetTranslatedString(136); 
            #line default
            #line hidden
            this.Write("</p>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 232 "BSMIBStatisticsPage.tt"
     } 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t\t<h2>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 235 "BSMIBStatisticsPage.tt"
   GetTranslatedString(112); 
            #line default
            #line hidden
            this.Write("</h2>\r\n\t\t\t\t\t\t\t\t<div class=\"statpanel\">\r\n\t\t\t\t\t\t\t\t\t<table class=\"linebetweenrows" +
                    "\">\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 238 "BSMIBStatisticsPage.tt"
     foreach (RenbeZo.Helium.DB.Data.NameIDClass value in TopGenres)
		{

            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 240 "BSMIBStatisticsPage.tt"
                                 Write(System.Net.WebUtility.HtmlEncode(value.Name)); 
            #line default
            #line hidden
            this.Write("\" onclick=\" window.external.ShowGenre(this.id); return false; \">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 240 "BSMIBStatisticsPage.tt"
                                                                                              Write(System.Net.WebUtility.HtmlEncode(value.Name)); 
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 241 "BSMIBStatisticsPage.tt"
                                Write(this.ToStringHelper.ToStringWithCulture(value.ID)); 
            #line default
            #line hidden
            this.Write("\u00A0");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 241 "BSMIBStatisticsPage.tt"
                                GetTranslatedString(120); 
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 243 "BSMIBStatisticsPage.tt"
		} 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t</table>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 245 "BSMIBStatisticsPage.tt"
     if (TopGenres.Count > 0) { 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<p class=\"seemore\">\r\n\t\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.exter" +
                    "nal.ShowTopGenres();\" class=\"btn btn-small\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 247 "BSMIBStatisticsPage.tt"
                                                                          GetTranslatedString(357); 
            #line default
            #line hidden
            this.Write("</a>\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t</p>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 249 "BSMIBStatisticsPage.tt"
     } else { 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<p>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 250 "BSMIBStatisticsPage.tt"
          GetTranslatedString(64); 
            #line default
            #line hidden
            this.Write("</p>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 251 "BSMIBStatisticsPage.tt"
     } 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t\t<h2>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 254 "BSMIBStatisticsPage.tt"
   GetTranslatedString(114); 
            #line default
            #line hidden
            this.Write("</h2>\r\n\t\t\t\t\t\t\t\t<div class=\"statpanel\">\r\n\t\t\t\t\t\t\t\t\t<table class=\"linebetweenrows" +
                    "\">\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 257 "BSMIBStatisticsPage.tt"
     foreach (RenbeZo.Helium.DB.Data.NameIDClass value in TopYears)
		{

            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 259 "BSMIBStatisticsPage.tt"
                                 Write(System.Net.WebUtility.HtmlEncode(value.Name)); 
            #line default
            #line hidden
            this.Write("\" onclick=\" window.external.ShowYear(this.id); return false; \">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 259 "BSMIBStatisticsPage.tt"
                                                                                            Write(System.Net.WebUtility.HtmlEncode(value.Name)); 
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 260 "BSMIBStatisticsPage.tt"
                                Write(this.ToStringHelper.ToStringWithCulture(value.ID)); 
            #line default
            #line hidden
            this.Write("\u00A0");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 260 "BSMIBStatisticsPage.tt"
                                GetTranslatedString(120); 
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 262 "BSMIBStatisticsPage.tt"
		} 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t</table>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 264 "BSMIBStatisticsPage.tt"
     if (TopYears.Count > 0) { 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<p class=\"seemore\">\r\n\t\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.exter" +
                    "nal.ShowTopYears();\" class=\"btn btn-small\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 266 "BSMIBStatisticsPage.tt"
                                                                       GetTranslatedString(357); 
            #line default
            #line hidden
            this.Write("</a>\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t</p>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 268 "BSMIBStatisticsPage.tt"
     } else { 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<p>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 269 "BSMIBStatisticsPage.tt"
          GetTranslatedString(74); 
            #line default
            #line hidden
            this.Write("</p>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 270 "BSMIBStatisticsPage.tt"
     } 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t\t<h2>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 273 "BSMIBStatisticsPage.tt"
   GetTranslatedString(113); 
            #line default
            #line hidden
            this.Write("</h2>\r\n\t\t\t\t\t\t\t\t<div class=\"statpanel\">\r\n\t\t\t\t\t\t\t\t\t<table class=\"linebetweenrows" +
                    "\">\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 276 "BSMIBStatisticsPage.tt"
     foreach (RenbeZo.Helium.DB.Data.NameIDClass value in TopPublishers)
		{

            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 278 "BSMIBStatisticsPage.tt"
                                 Write(System.Net.WebUtility.HtmlEncode(value.Name)); 
            #line default
            #line hidden
            this.Write("\" onclick=\" window.external.ShowLabel(this.id); return false; \">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 278 "BSMIBStatisticsPage.tt"
                                                                                             Write(System.Net.WebUtility.HtmlEncode(value.Name)); 
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 279 "BSMIBStatisticsPage.tt"
                                Write(this.ToStringHelper.ToStringWithCulture(value.ID)); 
            #line default
            #line hidden
            this.Write("\u00A0");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 279 "BSMIBStatisticsPage.tt"
                                GetTranslatedString(13); 
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 281 "BSMIBStatisticsPage.tt"
		} 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t</table>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 283 "BSMIBStatisticsPage.tt"
     if (TopPublishers.Count > 0) { 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<p class=\"seemore\">\r\n\t\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.exter" +
                    "nal.ShowTopPublishers();\" class=\"btn btn-small\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 285 "BSMIBStatisticsPage.tt"
                                                                            GetTranslatedString(357); 
            #line default
            #line hidden
            this.Write("</a>\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t</p>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 287 "BSMIBStatisticsPage.tt"
     } else { 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<p>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 288 "BSMIBStatisticsPage.tt"
          GetTranslatedString(67); 
            #line default
            #line hidden
            this.Write("</p>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 289 "BSMIBStatisticsPage.tt"
     } 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t\t<h2>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 292 "BSMIBStatisticsPage.tt"
   GetTranslatedString(177); 
            #line default
            #line hidden
            this.Write("</h2>\r\n\t\t\t\t\t\t\t\t<div class=\"statpanel\">\r\n\t\t\t\t\t\t\t\t\t<table class=\"linebetweenrows" +
                    "\">\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 295 "BSMIBStatisticsPage.tt"
     foreach (RenbeZo.Helium.DB.Data.NameIDClass value in TopCountries)
		{

            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 297 "BSMIBStatisticsPage.tt"
                                 Write(System.Net.WebUtility.HtmlEncode(value.Name)); 
            #line default
            #line hidden
            this.Write("\" onclick=\" window.external.ShowCountry(this.id); return false; \">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 297 "BSMIBStatisticsPage.tt"
                                                                                               Write(System.Net.WebUtility.HtmlEncode(value.Name)); 
            #line default
            #line hidden
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"right\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 298 "BSMIBStatisticsPage.tt"
                                Write(this.ToStringHelper.ToStringWithCulture(value.ID)); 
            #line default
            #line hidden
            this.Write("\u00A0");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 298 "BSMIBStatisticsPage.tt"
                                GetTranslatedString(120); 
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 300 "BSMIBStatisticsPage.tt"
		} 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t</table>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 302 "BSMIBStatisticsPage.tt"
     if (TopCountries.Count > 0) { 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<p class=\"seemore\">\r\n\t\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.exter" +
                    "nal.ShowTopCountries();\" class=\"btn btn-small\">");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 304 "BSMIBStatisticsPage.tt"
                                                                            GetTranslatedString(357); 
            #line default
            #line hidden
            this.Write("</a>\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t</p>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 306 "BSMIBStatisticsPage.tt"
     } else { 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t\t<p>");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 307 "BSMIBStatisticsPage.tt"
          GetTranslatedString(178); 
            #line default
            #line hidden
            this.Write("</p>\r\n\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 308 "BSMIBStatisticsPage.tt"
     } 
            #line default
            #line hidden
            this.Write("\t\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</table>\r\n\r\n\t\t" +
                    "\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t\t");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 315 "BSMIBStatisticsPage.tt"
 } 
            #line default
            #line hidden
            this.Write("\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\r\n\r\n    </div>\r\n\r\n");
            
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 324 "BSMIBStatisticsPage.tt"
   PageFooter(); 
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 324 "BSMIBStatisticsPage.tt"
               
            #line default
            #line hidden
            
            #line default
            #line hidden
#line 324 "BSMIBStatisticsPage.tt"
               return GenerationEnvironment.ToString(); 
            #line default
            #line hidden
        }
        
        #line 1 "C:\DevProjects\TFS_Main\Main\Helium\Libraries\Source\RenbeZo.Helium.DB.PageTemplates\BSMIBUITemplateHeader.ttinclude"

	private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> MostPlayedGenres 
	{
		get
		{
			return _MostPlayedGenresField;
		}
	}

	private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> TopArtists 
	{
		get
		{
			return _TopArtistsField;
		}
	}

	private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> MostPlayedArtists 
	{
		get
		{
			return _MostPlayedArtistsField;
		}
	}

	private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> TopGenres 
	{
		get
		{
			return _TopGenresField;
		}
	}

	private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> TopYears 
	{
		get
		{
			return _TopYearsField;
		}
	}

	private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> TopPublishers 
	{
		get
		{
			return _TopPublishersField;
		}
	}

	private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> TopCountries 
	{
		get
		{
			return _TopCountriesField;
		}
	}

	private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedTrackItem> MostPlayedTracks 
	{
		get
		{
			return _MostPlayedTracksField;
		}
	}

	private RenbeZo.Helium.DB.Data.PlayingStatistics PlayingStatistics 
	{
		get
		{
			return _PlayingStatisticsField;
		}
	}

	private RenbeZo.Helium.DB.Data.LibraryStatistics LibraryStatistics 
	{
		get
		{
			return _LibraryStatisticsField;
		}
	}

	private int ActiveTrack 
	{
		get
		{
			return _ActiveTrackField;
		}
	}

	public virtual void Initialize()
	{
		if ((this.Errors.HasErrors == false))
		{
			bool _MostPlayedGenresValueAcquired = false;
			if (this.Session.ContainsKey("MostPlayedGenres"))
			{
				if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(this.Session["MostPlayedGenres"].GetType()) == false))
				{
					this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>\'" +
							" of the parameter \'MostPlayedGenres\' did not match the type of the data passe" +
							"d to the template.");
				}
				else
				{
					this._MostPlayedGenresField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(this.Session["MostPlayedGenres"]));
					_MostPlayedGenresValueAcquired = true;
				}
			}
			if ((_MostPlayedGenresValueAcquired == false))
			{
				object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("MostPlayedGenres");
				if ((data != null))
				{
					if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(data.GetType()) == false))
					{
						this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>\'" +
								" of the parameter \'MostPlayedGenres\' did not match the type of the data passe" +
								"d to the template.");
					}
					else
					{
						this._MostPlayedGenresField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(data));
					}
				}
			}
			bool _TopArtistsValueAcquired = false;
			if (this.Session.ContainsKey("TopArtists"))
			{
				if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(this.Session["TopArtists"].GetType()) == false))
				{
					this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>\'" +
							" of the parameter \'TopArtists\' did not match the type of the data passed to th" +
							"e template.");
				}
				else
				{
					this._TopArtistsField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(this.Session["TopArtists"]));
					_TopArtistsValueAcquired = true;
				}
			}
			if ((_TopArtistsValueAcquired == false))
			{
				object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("TopArtists");
				if ((data != null))
				{
					if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(data.GetType()) == false))
					{
						this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>\'" +
								" of the parameter \'TopArtists\' did not match the type of the data passed to th" +
								"e template.");
					}
					else
					{
						this._TopArtistsField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(data));
					}
				}
			}
			bool _MostPlayedArtistsValueAcquired = false;
			if (this.Session.ContainsKey("MostPlayedArtists"))
			{
				if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(this.Session["MostPlayedArtists"].GetType()) == false))
				{
					this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>\'" +
							" of the parameter \'MostPlayedArtists\' did not match the type of the data passe" +
							"d to the template.");
				}
				else
				{
					this._MostPlayedArtistsField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(this.Session["MostPlayedArtists"]));
					_MostPlayedArtistsValueAcquired = true;
				}
			}
			if ((_MostPlayedArtistsValueAcquired == false))
			{
				object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("MostPlayedArtists");
				if ((data != null))
				{
					if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(data.GetType()) == false))
					{
						this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>\'" +
								" of the parameter \'MostPlayedArtists\' did not match the type of the data passe" +
								"d to the template.");
					}
					else
					{
						this._MostPlayedArtistsField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(data));
					}
				}
			}
			bool _TopGenresValueAcquired = false;
			if (this.Session.ContainsKey("TopGenres"))
			{
				if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(this.Session["TopGenres"].GetType()) == false))
				{
					this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>\'" +
							" of the parameter \'TopGenres\' did not match the type of the data passed to the" +
							" template.");
				}
				else
				{
					this._TopGenresField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(this.Session["TopGenres"]));
					_TopGenresValueAcquired = true;
				}
			}
			if ((_TopGenresValueAcquired == false))
			{
				object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("TopGenres");
				if ((data != null))
				{
					if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(data.GetType()) == false))
					{
						this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>\'" +
								" of the parameter \'TopGenres\' did not match the type of the data passed to the" +
								" template.");
					}
					else
					{
						this._TopGenresField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(data));
					}
				}
			}
			bool _TopYearsValueAcquired = false;
			if (this.Session.ContainsKey("TopYears"))
			{
				if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(this.Session["TopYears"].GetType()) == false))
				{
					this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>\'" +
							" of the parameter \'TopYears\' did not match the type of the data passed to the t" +
							"emplate.");
				}
				else
				{
					this._TopYearsField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(this.Session["TopYears"]));
					_TopYearsValueAcquired = true;
				}
			}
			if ((_TopYearsValueAcquired == false))
			{
				object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("TopYears");
				if ((data != null))
				{
					if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(data.GetType()) == false))
					{
						this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>\'" +
								" of the parameter \'TopYears\' did not match the type of the data passed to the t" +
								"emplate.");
					}
					else
					{
						this._TopYearsField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(data));
					}
				}
			}
			bool _TopPublishersValueAcquired = false;
			if (this.Session.ContainsKey("TopPublishers"))
			{
				if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(this.Session["TopPublishers"].GetType()) == false))
				{
					this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>\'" +
							" of the parameter \'TopPublishers\' did not match the type of the data passed to" +
							" the template.");
				}
				else
				{
					this._TopPublishersField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(this.Session["TopPublishers"]));
					_TopPublishersValueAcquired = true;
				}
			}
			if ((_TopPublishersValueAcquired == false))
			{
				object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("TopPublishers");
				if ((data != null))
				{
					if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(data.GetType()) == false))
					{
						this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>\'" +
								" of the parameter \'TopPublishers\' did not match the type of the data passed to" +
								" the template.");
					}
					else
					{
						this._TopPublishersField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(data));
					}
				}
			}
			bool _TopCountriesValueAcquired = false;
			if (this.Session.ContainsKey("TopCountries"))
			{
				if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(this.Session["TopCountries"].GetType()) == false))
				{
					this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>\'" +
							" of the parameter \'TopCountries\' did not match the type of the data passed to t" +
							"he template.");
				}
				else
				{
					this._TopCountriesField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(this.Session["TopCountries"]));
					_TopCountriesValueAcquired = true;
				}
			}
			if ((_TopCountriesValueAcquired == false))
			{
				object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("TopCountries");
				if ((data != null))
				{
					if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(data.GetType()) == false))
					{
						this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>\'" +
								" of the parameter \'TopCountries\' did not match the type of the data passed to t" +
								"he template.");
					}
					else
					{
						this._TopCountriesField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(data));
					}
				}
			}
			bool _MostPlayedTracksValueAcquired = false;
			if (this.Session.ContainsKey("MostPlayedTracks"))
			{
				if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedTrackItem>).IsAssignableFrom(this.Session["MostPlayedTracks"].GetType()) == false))
				{
					this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedTr" +
							"ackItem>\' of the parameter \'MostPlayedTracks\' did not match the type of the da" +
							"ta passed to the template.");
				}
				else
				{
					this._MostPlayedTracksField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedTrackItem>)(this.Session["MostPlayedTracks"]));
					_MostPlayedTracksValueAcquired = true;
				}
			}
			if ((_MostPlayedTracksValueAcquired == false))
			{
				object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("MostPlayedTracks");
				if ((data != null))
				{
					if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedTrackItem>).IsAssignableFrom(data.GetType()) == false))
					{
						this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedTr" +
								"ackItem>\' of the parameter \'MostPlayedTracks\' did not match the type of the da" +
								"ta passed to the template.");
					}
					else
					{
						this._MostPlayedTracksField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedTrackItem>)(data));
					}
				}
			}
			bool _PlayingStatisticsValueAcquired = false;
			if (this.Session.ContainsKey("PlayingStatistics"))
			{
				if ((typeof(RenbeZo.Helium.DB.Data.PlayingStatistics).IsAssignableFrom(this.Session["PlayingStatistics"].GetType()) == false))
				{
					this.Error("The type \'RenbeZo.Helium.DB.Data.PlayingStatistics\' of the parameter \'Pl" +
							"ayingStatistics\' did not match the type of the data passed to the template.");
				}
				else
				{
					this._PlayingStatisticsField = ((RenbeZo.Helium.DB.Data.PlayingStatistics)(this.Session["PlayingStatistics"]));
					_PlayingStatisticsValueAcquired = true;
				}
			}
			if ((_PlayingStatisticsValueAcquired == false))
			{
				object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PlayingStatistics");
				if ((data != null))
				{
					if ((typeof(RenbeZo.Helium.DB.Data.PlayingStatistics).IsAssignableFrom(data.GetType()) == false))
					{
						this.Error("The type \'RenbeZo.Helium.DB.Data.PlayingStatistics\' of the parameter \'Pl" +
								"ayingStatistics\' did not match the type of the data passed to the template.");
					}
					else
					{
						this._PlayingStatisticsField = ((RenbeZo.Helium.DB.Data.PlayingStatistics)(data));
					}
				}
			}
			bool _LibraryStatisticsValueAcquired = false;
			if (this.Session.ContainsKey("LibraryStatistics"))
			{
				if ((typeof(RenbeZo.Helium.DB.Data.LibraryStatistics).IsAssignableFrom(this.Session["LibraryStatistics"].GetType()) == false))
				{
					this.Error("The type \'RenbeZo.Helium.DB.Data.LibraryStatistics\' of the parameter \'Li" +
							"braryStatistics\' did not match the type of the data passed to the template.");
				}
				else
				{
					this._LibraryStatisticsField = ((RenbeZo.Helium.DB.Data.LibraryStatistics)(this.Session["LibraryStatistics"]));
					_LibraryStatisticsValueAcquired = true;
				}
			}
			if ((_LibraryStatisticsValueAcquired == false))
			{
				object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("LibraryStatistics");
				if ((data != null))
				{
					if ((typeof(RenbeZo.Helium.DB.Data.LibraryStatistics).IsAssignableFrom(data.GetType()) == false))
					{
						this.Error("The type \'RenbeZo.Helium.DB.Data.LibraryStatistics\' of the parameter \'Li" +
								"braryStatistics\' did not match the type of the data passed to the template.");
					}
					else
					{
						this._LibraryStatisticsField = ((RenbeZo.Helium.DB.Data.LibraryStatistics)(data));
					}
				}
			}
			bool _ActiveTrackValueAcquired = false;
			if (this.Session.ContainsKey("ActiveTrack"))
			{
				if ((typeof(int).IsAssignableFrom(this.Session["ActiveTrack"].GetType()) == false))
				{
					this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type o" +
							"f the data passed to the template.");
				}
				else
				{
					this._ActiveTrackField = ((int)(this.Session["ActiveTrack"]));
					_ActiveTrackValueAcquired = true;
				}
			}
			if ((_ActiveTrackValueAcquired == false))
			{
				object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ActiveTrack");
				if ((data != null))
				{
					if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
					{
						this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type o" +
								"f the data passed to the template.");
						return;
					}
					this._ActiveTrackField = ((int)(data));
				}
			}
		}
	}
	
	#line default
	#line hidden
	
	#line 1 "C:\DevProjects\TFS_Main\Main\Helium\Libraries\Source\RenbeZo.Helium.DB.PageTemplates\BSMIBUITemplateBottom.ttinclude"

	/// <summary>
	/// Write a translated string
	/// </summary>
	protected void GetTranslatedString(int index)
	{
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index));
	}

	/// <summary>
	/// Write a generic chunk of the page head template
	/// </summary>
	protected void PageHeadEx(string tplPath, string bodyID, string pageName)
	{
		string finalBodyTag;
		if (bodyID == string.Empty)
		{
			finalBodyTag = "<body>";
		}
		else
		{
			finalBodyTag = string.Format("<body id=\"{0}\">", bodyID);
		}

		 
#line default
#line hidden
		this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" conten" +
				"t=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
		this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\","|")));
		this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script" +
				" language=\"JavaScript\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" s" +
				"rc=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" s" +
				"rc=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r" +
				"\n\r\n");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(finalBodyTag));
		
		#line default
		#line hidden
		this.Write("\r\n");
	}

	protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
	{
		string finalBodyTag;
		if (bodyID == string.Empty)
		{
			finalBodyTag = "<body>";
		}
		else
		{
			finalBodyTag = string.Format("<body id=\"{0}\">", bodyID);
		}

		 
#line default
#line hidden
		this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" conten" +
				"t=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
		this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\","|")));
		this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script" +
				" language=\"JavaScript\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" s" +
				"rc=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" s" +
				"rc=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link hr" +
				"ef=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r" +
				"\n\r\n");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(finalBodyTag));
		
		#line default
		#line hidden
		this.Write("\r\n");
	}

	protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
	{
		string finalBodyTag;
		if (bodyID == string.Empty)
		{
			finalBodyTag = "<body class=\"no-min-width\">";
		}
		else
		{
			finalBodyTag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
		}

		 
#line default
#line hidden
		this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" conten" +
				"t=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
		this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\","|")));
		this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<scr" +
				"ipt language=\"JavaScript\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\"" +
				" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<scr" +
				"ipt language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(states));
		this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slid" +
				"eToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.ind" +
				"exOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").fin" +
				"d(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndInactive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.ad" +
				"dClass(\'rndActive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this)" +
				".attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).pre" +
				"v(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndActive\');\t\r\n\t\t\t\t\t" +
				"\tel.addClass(\'rndInactive\');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr" +
				"(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(functi" +
				"on () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar" +
				" sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t" +
				"\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass(\'acti" +
				"ve-panel\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0" +
				");\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader" +
				"\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass(\'active-panel\');\t\r\n\t\t\t\t\t\twindow.exter" +
				"nal.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t}" +
				");\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src" +
				".length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\t" +
				"window.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src =" +
				" downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState" +
				"(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( do" +
				"cument.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (o" +
				"bj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n" +
				"\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\" +
				"\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(finalBodyTag));
		
		#line default
		#line hidden
		this.Write("\r\n");
	}

	/// <summary>
	/// Write a generic chunk of the page footer template
	/// </summary>
	protected void PageFooter()
	{
		 
#line default
#line hidden
		this.Write("</body>\r\n</html>\r\n");
		
		#line default
		#line hidden
	}

	protected void WriteTrackRowEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
	{

		string refString = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
		if(track.Year <= 0)
		{
			refString = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
		}

		string activeString = "";
		if (activeTrackId == track.DetailID)
		{
			activeString = "ActiveTrackRow";
		}
	
		 
#line default
#line hidden
		this.Write(" \r\n\t<tr id=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		this.Write("\" class=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(activeString));
		this.Write("\">   \r\n\t<td>");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
		this.Write("</td>\r\n\t");
		 if (showFavourite) {
		
		#line default
		#line hidden
		this.Write("\t<td class=\"favourite\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
		this.Write("</td>\r\n\t");
		 } 
		#line default
		#line hidden
		this.Write("\t<td>");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(artString));
		this.Write("</td>\r\n\t<td><a title=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
		this.Write("\" href=\"did_");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		this.Write("\" id=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
		this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\" " +
				" id=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(refString));
		this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images\\rating");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
		this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
		this.Write("</td>\r\n\t</tr>\r\n");
	}

	protected void WriteGeneralContextMenu()
	{
		 
#line default
#line hidden
		this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r" +
				"\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAnd" +
				"Play(MIB.UI.ActiveId); return false;\">");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235));
		this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueN" +
				"extByID(MIB.UI.ActiveId); return false;\">");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236));
		this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueL" +
				"astByID(MIB.UI.ActiveId); return false;\">");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237));
		this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
				"loseAllMenus(); window.external.DiscoverSimilarTracks(MIB.UI.ActiveId); return fa" +
				"lse;\">");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(325));
		this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
				"loseAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;" +
				"\">");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321));
		this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
				"\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355));
		this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
		
		#line default
		#line hidden
	}

	protected void WriteGeneralPublisherContextMenu()
	{
		 
#line default
#line hidden
		this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox" +
				"_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Ed" +
				"itLabelProfile(MIB.UI.ActiveId); return false;\">");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2));
		this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
		
		#line default
		#line hidden
	}

	protected void WriteGeneralAlbumContextMenu()
	{
		 
#line default
#line hidden
		this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#" +
				"\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return f" +
				"alse;\">");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235));
		this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueA" +
				"lbumNext(MIB.UI.ActiveId); return false;\">");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236));
		this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueA" +
				"lbum(MIB.UI.ActiveId); return false;\">");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237));
		this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
				"loseAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false" +
				";\">");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321));
		this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
				"\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); ret" +
				"urn false;\">");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319));
		this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
				"=\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355));
		this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
				"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false" +
				";\">");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239));
		this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
		
		#line default
		#line hidden
	}

	protected void WriteGeneralArtistContextMenu(bool includeDiscover)
	{
		 
#line default
#line hidden
		this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\"" +
				" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); retu" +
				"rn false;\">");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122));
		this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
				"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355));
		this.Write("</a></li>\t\t\r\n\t\t");
		 if (includeDiscover) { 
		#line default
		#line hidden
		this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(" +
				"); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322));
		this.Write("</a></li>\r\n\t\t");
		 } 
		#line default
		#line hidden
		this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus()" +
				"; window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174));
		this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"" +
				"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); retu" +
				"rn false;\">");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319));
		this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddU" +
				"pdateArtistPicture(MIB.UI.ActiveId);\">");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219));
		this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
		
		#line default
		#line hidden
	}

	protected void WriteGeneralAlbumPictureContextMenu(int albumId)
	{
		 
#line default
#line hidden
		this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a h" +
				"ref=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319));
		this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUp" +
				"dateAlbumPicture(\'");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
		this.Write("\');\">");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219));
		this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
		
		#line default
		#line hidden
	}

	protected void WriteGeneralArtistPictureContextMenu(int artistId)
	{
		 
#line default
#line hidden
		this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a h" +
				"ref=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
		this.Write("); return false;\">");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319));
		this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Add" +
				"UpdateArtistPicture(\'");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
		this.Write("\');\">");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219));
		this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
		
		#line default
		#line hidden
	}

	protected void WriteTrackRowSummaryEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId)
	{
	
		
		string activeString = "";
		if (activeTrackId == track.DetailID)
		{
			activeString = "ActiveTrackRow";
		}
	
		 
#line default
#line hidden
		this.Write("\t<tr id=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		this.Write("\" class=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(activeString));
		this.Write("\">\r\n\t\t<td class=\"favourite\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
		this.Write("</td>\r\n\t\t<td>");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(artString));
		this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
		this.Write("\" href=\"did_");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		this.Write("\" id=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
		this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton" +
				"\" id=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
		this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=" +
				"\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images\\rating");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
		this.Write(".png\"/></td>\r\n\t</tr>\r\n");
		
		#line default
		#line hidden
	}

	protected void WriteFavouriteIcon(bool isFavourite)
	{
	
		string favString = "&nbsp;";
		 if (isFavourite == true) {favString = "<div class=\"favourite\"></div>";} 
		#line default
		#line hidden
		this.Write(" \r\n\t");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(favString));
		this.Write("\r\n");
	}

	protected void WriteReleaseType(int value)
	{
	
		string typeString = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(value);
		 
#line default
#line hidden
		this.Write(" \r\n\t");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(typeString));
		this.Write("\r\n");
	}

	protected void WriteNavigation()
	{
		 
#line default
#line hidden
		this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-men" +
				"u\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); r" +
				"eturn false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot()" +
				"; return false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); r" +
				"eturn false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(" +
				"); return false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); re" +
				"turn false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot()" +
				"; return false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(" +
				"); return false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(" +
				"); return false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); r" +
				"eturn false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); retur" +
				"n false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287));
		this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
		
		#line default
		#line hidden
	}

	protected void WriteNavigationAndAlbumFilter(
		string Filter, 
		List<string> Letters,
		int ReleaseTypeFilter,
		List<RenbeZo.Helium.DB.Data.NameIDClass> ReleaseTypes,
		int PageCount)
	{
		 
#line default
#line hidden
		this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-men" +
				"u\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); r" +
				"eturn false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot()" +
				"; return false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); r" +
				"eturn false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(" +
				"); return false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); re" +
				"turn false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot()" +
				"; return false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(" +
				"); return false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(" +
				"); return false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); r" +
				"eturn false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); retur" +
				"n false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287));
		this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
		 if (PageCount > 0) { 
		#line default
		#line hidden
		this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t");
		
		#line default
		#line hidden
			string liclass="";if (Filter == ""){liclass=" class=\"span2 active\"";}else{liclass=" class=\"span2\"";}
		
		#line default
		#line hidden
		this.Write("\t\t\t\t\t<li");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(liclass));
		this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.external.Sho" +
				"wAlbumDetailsEx(0, ");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
		this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
		 foreach(string value in Letters){ 
		#line default
		#line hidden
			liclass="";if (value == Filter){liclass=" class=\"span2 active\"";}else{liclass=" class=\"span2\"";}
		
		#line default
		#line hidden
		this.Write("\t\t\t\t\t<li");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(liclass));
		this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(value));
		this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
		this.Write(");\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(value));
		this.Write("</a></li>\r\n\t\t\t\t\t");
		 } 
		#line default
		#line hidden
		this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
		 } 
		#line default
		#line hidden
		this.Write("\r\n\t\t");
		 if (ReleaseTypes != null) { 
		#line default
		#line hidden
		this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
		
		#line default
		#line hidden
		foreach(RenbeZo.Helium.DB.Data.NameIDClass p in ReleaseTypes){ string activeCssClass = string.Empty; 
		#line default
		#line hidden
		
		#line default
		#line hidden
		 if (p.ID == ReleaseTypeFilter) { activeCssClass = "active"; } 
		#line default
		#line hidden
		this.Write("\t\t\t<li class=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(activeCssClass));
		this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(p.ID));
		this.Write(");\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(p.Name));
		this.Write("</a></li>\r\n\t\t\t");
		
		#line default
		#line hidden
		 } 
		#line default
		#line hidden
		this.Write("\t\t</ul>\r\n\t\t");
		
		#line default
		#line hidden
		 } 
		#line default
		#line hidden
		this.Write("    </div>\r\n");
		
		#line default
		#line hidden
	}

	protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<RenbeZo.Helium.DB.Data.NameIDClass> FilterTypes, int PageCount)
	{
		 
#line default
#line hidden
		this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-men" +
				"u\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); r" +
				"eturn false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot()" +
				"; return false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); r" +
				"eturn false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(" +
				"); return false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); re" +
				"turn false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot()" +
				"; return false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(" +
				"); return false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(" +
				"); return false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); r" +
				"eturn false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); retur" +
				"n false;\"><span>");
		
		#line default
		#line hidden
		
		#line default
		#line hidden
		this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287));
		this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
		
		#line default
		#line hidden
	}

	/// <summary>
	/// ARTISTS
	/// </summary>
	protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
	{
		string cssClass = "favourite";
		if (IsFavourite == false)
		{
			cssClass = "favourite hidden";
		}

		string translatedString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);
		int imageRating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
		string ratingCssClass = "ratingcontainer";
		if (IsFavourite == false && imageRating == 0)
		{
			ratingCssClass = " ratingcontainer-hidden";
		}

		 
#line default
#line hidden
		this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
		
		#line default
		#line hidden
		this.Write(System.Net.WebUtility.HtmlEncode(ArtistName));
		this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
		this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
		this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(ratingCssClass));
		this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/rating");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(imageRating));
		this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(cssClass));
		this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"content" +
				"container\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a" +
				" title=\"");
		
		#line default
		#line hidden
		this.Write(System.Net.WebUtility.HtmlEncode(ArtistName));
		this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
		this.Write("\');\">");
		
		#line default
		#line hidden
		this.Write(System.Net.WebUtility.HtmlEncode(ArtistName));
		this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
		this.Write(" ");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString));
		this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"Artist" +
				"HoverButtonF\" id=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
		this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
		
		#line default
		#line hidden
	}

	protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
	{
		string cssClass = "favourite";
		if (IsFavourite == false)
		{
			cssClass = "favourite hidden";
		}

		string translatedString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);
		int imageRating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
		string ratingCssClass = "ratingcontainer";
		if (IsFavourite == false && imageRating == 0)
		{
			ratingCssClass = " ratingcontainer-hidden";
		}

		 
#line default
#line hidden
		this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>" +
				"\r\n\t\t\t\t\t\t\t\t<img src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
		this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(ratingCssClass));
		this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/rating");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(imageRating));
		this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(cssClass));
		this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"con" +
				"tentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<" +
				"span class=\"unavailable\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
		this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
		this.Write(" ");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString));
		this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"Artist" +
				"HoverButtonF\" id=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
		this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
		
		#line default
		#line hidden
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
		this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a ti" +
				"tle=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
		this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
		this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
		this.Write("\" alt=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
		this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=\"JavaS" +
				"cript: window.external.ViewOnlineArtist(\'");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
		this.Write("\'); \">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
		this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
		
		#line default
		#line hidden
	}

	protected void WriteArtistSimilarItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistMIBInfo item, int i, int divId)
	{
		string cssClass = "favourite";
		if (item.IsFavourite == false)
		{
			cssClass = "favourite hidden";
		}

		string translatedString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);
		int imageRating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(item.Rating);
		string ratingCssClass = "ratingcontainer";
		if (item.IsFavourite == false && imageRating == 0)
		{
			ratingCssClass = " ratingcontainer-hidden";
		}

		 
#line default
#line hidden
		this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href=\"#" +
				"\" id=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
		this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
		this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
		this.Write("\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
		this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(ratingCssClass));
		this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/rating");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(imageRating));
		this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(cssClass));
		this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"con" +
				"tentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id" +
				"=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
		this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
		this.Write("\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
		this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
		this.Write("\" onclick=\"MIB.UI.ShowTracks(");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(i));
		this.Write(", ");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(divId));
		this.Write(", this.id); return false;\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
		this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"Artist" +
				"HoverButtonF\" id=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
		this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
		
		#line default
		#line hidden
	}

	/// <summary>
	///  ALBUM ITEMS
	/// </summary>
	protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
	{
		string cssClass = "favourite";
		if (IsFavourite == false)
		{
			cssClass = "favourite hidden";
		}

		int imageRating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
		string ratingCssClass = "ratingcontainer";
		if (IsFavourite == false && imageRating == 0)
		{
			ratingCssClass = " ratingcontainer-hidden";
		}

		 
#line default
#line hidden
		this.Write("\t\t\t\t\t<li class=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
		this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(AlbumName));
		this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
		this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
		this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(ratingCssClass));
		this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/rating");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(imageRating));
		this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(cssClass));
		this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
		 if (writeArtist) { 
		#line default
		#line hidden
		this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
		
		#line default
		#line hidden
		 } else { 
		#line default
		#line hidden
		this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t" +
				"\t\t\t\t\t\t");
		
		#line default
		#line hidden
		 } 
		#line default
		#line hidden
		this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(AlbumName));
		this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
		this.Write("\')\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(AlbumName));
		this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
		 if (writeArtist) { 
		#line default
		#line hidden
		this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(AlbumArtist));
		this.Write("\" href=\"#\" id=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(AlbumArtist));
		this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(AlbumArtist));
		this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
		
		#line default
		#line hidden
		 } 
		#line default
		#line hidden
		this.Write(" \r\n\t\t\t\t\t\t\t\t");
		 if (ReleaseYear > 0) { 
		#line default
		#line hidden
		this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.e" +
				"xternal.ShowYear(\'");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
		this.Write("\'); \">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
		this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
		
		#line default
		#line hidden
		 } else { 
		#line default
		#line hidden
		this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
		
		#line default
		#line hidden
		 } 
		#line default
		#line hidden
		this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
		this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
		
		#line default
		#line hidden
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

	/// <summary>
	///  ARTIST RELATION ITEMS
	/// </summary>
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
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.AlbumName));
		this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
		this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.AlbumName));
		this.Write("\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
		this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a titl" +
				"e=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.AlbumName));
		this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
		this.Write("\'); \">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.AlbumName));
		this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.Year));
		this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks));
		this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
		
		#line default
		#line hidden
	}

	/// <summary>
	///  PUBLISHER
	/// </summary>
	protected void WritePublisherGenericFluid(string tplPath, RenbeZo.Helium.DB.Data.PublisherPagingItem item)
	{
		string translatedString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(316);

		 
#line default
#line hidden
		this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherName));
		this.Write("\" href=\"#\" id=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
		this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img al" +
				"t=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherName));
		this.Write("\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
		this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"" +
				"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherName));
		this.Write("\" href=\"#\" id=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
		this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherName));
		this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
		this.Write(" ");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString));
		this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherName));
		this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n" +
				"\r\n");
		
		#line default
		#line hidden
	}

	protected void TestMethodFluid()
	{
		 
#line default
#line hidden
		this.Write("\t<h2>test</h2>\r\n");
		
		#line default
		#line hidden
	}

	protected void WriteArtistDetailTableHead(string tplPath)
	{ 
		string translatedString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
		string translatedString2 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
		string translatedString3 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
		string translatedString4 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);

		 
#line default
#line hidden
		this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
				"  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t" +
				"\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t" +
				"\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>" +
				"\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32p" +
				"x;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t" +
				"\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString));
		this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString2));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString3));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString4));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th>" +
				"<img class=\"icon\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r" +
				"\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
		
		#line default
		#line hidden
	}
	 
	protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
	{ 
		string translatedString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
		string translatedString2 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
		string translatedString3 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
		string translatedString4 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);

		 
#line default
#line hidden
		this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
				"  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t" +
				"\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t" +
				"\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>" +
				"\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32p" +
				"x;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t" +
				"\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.Sea" +
				"rchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString));
		this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
		this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
				"rchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);" +
				"\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString2));
		this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
		this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
				"rchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);" +
				"\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString3));
		this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
		this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
				"rchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\',"+
				" 0);\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString4));
		this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
		this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th>" +
				"<img class=\"icon\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r" +
				"\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
		
		#line default
		#line hidden
	}
	 
	protected void WriteArtistDetailTableHeadNoFav(string tplPath)
	{ 
		string translatedString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
		string translatedString2 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
		string translatedString3 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
		string translatedString4 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);

		 
#line default
#line hidden
		this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
				"  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t" +
				"\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t" +
				"\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;" +
				"\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t" +
				"\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString));
		this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString2));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString3));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString4));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th>" +
				"<img class=\"icon\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r" +
				"\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
		
		#line default
		#line hidden
	}

	protected void WriteAlbumDetailTableHead(string tplPath)
	{ 
		string translatedString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
		string translatedString2 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
		string translatedString3 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
		string translatedString4 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
		string translatedString5 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
		string translatedString6 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);

		 
#line default
#line hidden
		this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
				"  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t" +
				"\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t" +
				"\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;" +
				"\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\""+
				"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t" +
				"\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString));
		this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString2));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString3));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString4));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString5));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString6));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>" +
				"\r\n");
		
		#line default
		#line hidden
	}
	 
	protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
	{ 
		string translatedString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
		string translatedString2 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
		string translatedString3 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
		string translatedString4 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
		string translatedString5 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
		string translatedString6 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);

		 
#line default
#line hidden
		this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
				"  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t" +
				"\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t" +
				"\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;" +
				"\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\""+
				"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t" +
				"\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.Sea" +
				"rchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString));
		this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
		this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLis" +
				"t_SortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString2));
		this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
		this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumLi" +
				"st_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString3));
		this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
				"rchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\"" +
				">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString4));
		this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
		this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
				"rchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString5));
		this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
		this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_" +
				"SortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString6));
		this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
		this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n" +
				"");
		
		#line default
		#line hidden
	}
	 
	protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
	{ 
		string translatedString = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
		string translatedString2 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
		string translatedString3 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
		string translatedString4 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
		string translatedString5 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
		string translatedString6 = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);

		 
#line default
#line hidden
		this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
				"  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t" +
				"\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t" +
				"\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>" +
				"\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t" +
				"<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString));
		this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString2));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString3));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString4));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString5));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(translatedString6));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r" +
				"\n");
		
		#line default
		#line hidden
	}

	protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
	{
		string releaseType2 = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
		string releaseYear2 = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);
		string favString = "&nbsp;";
		if (isFavourite) { favString = "<div class=\"favourite\"></div>"; }

		 
#line default
#line hidden
		this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(favString));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbum" +
				"Link(\'");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
		this.Write("\')\">");
		
		#line default
		#line hidden
		this.Write(System.Net.WebUtility.HtmlEncode(albumName));
		this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
		
		#line default
		#line hidden
		this.Write(System.Net.WebUtility.HtmlEncode(albumArtist));
		this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
		
		#line default
		#line hidden
		this.Write(System.Net.WebUtility.HtmlEncode(albumArtist));
		this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(releaseType2));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(releaseYear2));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=" +
				"\"\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/rating");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));
		this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
		
		#line default
		#line hidden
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
		string releaseType2 = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
		string releaseYear2 = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);

		 
#line default
#line hidden
		this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.e" +
				"xternal.ShowAlbumLink(\'");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
		this.Write("\')\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(albumName));
		this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
		this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
		this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(releaseType2));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(releaseYear2));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=" +
				"\"\" src=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/rating");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));
		this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
		
		#line default
		#line hidden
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
		string releaseYear2 = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
		string releaseYear3 = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);
		string favString = "&nbsp;";
		if (isFavourite) { favString = "<div class=\"favourite\"></div>"; }

		 
#line default
#line hidden
		this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(favString));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
		this.Write("\');\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
		this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(country));
		this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(country));
		this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(releaseYear2));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(releaseYear3));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
		this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
		
		#line default
		#line hidden
	}

	protected void WriteArtistDetailItemPg(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item)
	{
		WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
	}

	protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
	{
		string releaseYear2 = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
		string releaseYear3 = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);
		string favString = "&nbsp;";
		if (isFavourite) { favString = "<div class=\"favourite\"></div>"; }

		 
#line default
#line hidden
		this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(favString));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
		this.Write("\');\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
		this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(releaseYear2));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(releaseYear3));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
		this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
		
		#line default
		#line hidden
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
		string releaseYear2 = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
		string releaseYear3 = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);

		 
#line default
#line hidden
		this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArt" +
				"ist(\'id_");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
		this.Write("\');\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
		this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(releaseYear2));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(releaseYear3));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
		
		#line default
		#line hidden
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
		this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
		
		#line default
		#line hidden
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
	
	#line default
	#line hidden
}
}
