namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Text;
    using RenbeZo.Helium.DB.Data;
    using Imploded.APIs.APIBase.Audio;
    
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBDiscoverArtistsDetailsPage : BSMIBDiscoverArtistsDetailsPageBase
    {
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistMIBInfo> _SimilarArtistsField;
        
        private RenbeZo.Helium.DB.Data.ArtistMIBInfo _MainArtistField;
        
        private int _ActiveTrackField;
        
        public virtual string TransformText()
        {
            
            #line 13 "BSMIBDiscoverArtistsDetailsPage.tt"
 this.Write("\r\n");
 this.Write("\r\n");
 this.Write("\r\n");
 this.Write("\r\n");
 this.Write("\r\n");
 this.Write("\r\n");
 this.Write("\r\n\r\n");

            
            #line 55 "BSMIBDiscoverArtistsDetailsPage.tt"
 this.Write("\r\n");

            
            #line default
            #line hidden
            
            #line 57 "BSMIBDiscoverArtistsDetailsPage.tt"
  
    String tplPath = GeneralHelper.TemplatePath;

            
            #line default
            #line hidden
            
            #line 60 "BSMIBDiscoverArtistsDetailsPage.tt"
this.PageHeadEx(tplPath, "fullwidth", "Artist Page");

            
            #line default
            #line hidden
            
            #line 61 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("  \r\n");

            
            #line default
            #line hidden
            
            #line 62 "BSMIBDiscoverArtistsDetailsPage.tt"
 this.WriteGeneralContextMenu(); 

            
            #line default
            #line hidden
            
            #line 63 "BSMIBDiscoverArtistsDetailsPage.tt"
 this.WriteGeneralArtistContextMenu(false); 

            
            #line default
            #line hidden
            
            #line 64 "BSMIBDiscoverArtistsDetailsPage.tt"
 this.WriteGeneralArtistPictureContextMenu(MainArtist.ArtistID); 

            
            #line default
            #line hidden
            
            #line 65 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("\t");

            
            #line default
            #line hidden
            
            #line 66 "BSMIBDiscoverArtistsDetailsPage.tt"
this.WriteNavigation();

            
            #line default
            #line hidden
            
            #line 67 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\t\r\n\r\n\t\t\t<div class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");

            
            #line default
            #line hidden
            
            #line 71 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString((int)TranslatedStringIndices.TemplatePageTitleHome)));

            
            #line default
            #line hidden
            
            #line 72 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");

            
            #line default
            #line hidden
            
            #line 73 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString((int)TranslatedStringIndices.DiscoverArtist)));

            
            #line default
            #line hidden
            
            #line 74 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n            <div class=\"row-fluid\" style=\"height: 242px;\">\r\n\t\t\t\t<div class=\"header-container span12\">   \r\n\t\t\t\t\t<div id=\"loadingProgress\">");

            
            #line default
            #line hidden
            
            #line 79 "BSMIBDiscoverArtistsDetailsPage.tt"
 GetTranslatedString((int)TranslatedStringIndices.Loading); 

            
            #line default
            #line hidden
            
            #line 79 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("</div> \r\n\t\t\t\t\t<div class=\"inner-container\" id=\"discover-main-container\">\r\n\t\t\t\t\t\t<div class=\"row-fluid\" id=\"DiscoverArtistName\">\r\n\t\t\t\t\t\t\t<div class=\"span2 thumbnail\"> \r\n\t\t\t\t\t\t\t\t<div class=\"artpiccontainer\"> \r\n\t\t\t\t\t\t\t\t\t<img src=\"");

            
            #line default
            #line hidden
            
            #line 83 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(MainArtist.PictureFilename)));

            
            #line default
            #line hidden
            
            #line 83 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("\"/> \r\n\t\t\t\t\t\t\t\t\t<div class=\"albumpage-ratingcontainer\">\r\n\t\t\t\t\t\t\t\t\t\t<img src=\"");

            
            #line default
            #line hidden
            
            #line 85 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            
            #line 85 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("\\images/rating");

            
            #line default
            #line hidden
            
            #line 85 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(MainArtist.Rating)));

            
            #line default
            #line hidden
            
            #line 85 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t\t<div class=\"favbtn\">\r\n\t\t\t\t\t\t\t\t\t\t\t<a href=\"");

            
            #line default
            #line hidden
            
            #line 87 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(MainArtist.GetFavouriteLink));

            
            #line default
            #line hidden
            
            #line 87 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("\" title=\"");

            
            #line default
            #line hidden
            
            #line 87 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(MainArtist.GetFavouriteTitle));

            
            #line default
            #line hidden
            
            #line 87 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("\" class=\"");

            
            #line default
            #line hidden
            
            #line 87 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(MainArtist.FavouriteImageClassButton));

            
            #line default
            #line hidden
            
            #line 87 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("\"></a>\r\n\t\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t\t<div class=\"ArtistPicHoverButtonF\" id=\"");

            
            #line default
            #line hidden
            
            #line 90 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(MainArtist.ArtistID));

            
            #line default
            #line hidden
            
            #line 90 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("\"></div>\t\t\r\n\t\t\t\t\t\t\t\t</div>\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"span10\">\r\n\t\t\t\t\t\t\t\t<h1>");

            
            #line default
            #line hidden
            
            #line 94 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(MainArtist.Artist)));

            
            #line default
            #line hidden
            
            #line 94 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("</h1>\r\n\t\t\t\t\t\t\t\t<table>\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 160px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<td class=\"bold\">");

            
            #line default
            #line hidden
            
            #line 100 "BSMIBDiscoverArtistsDetailsPage.tt"
 GetTranslatedString((int)TranslatedStringIndices.Artist); 

            
            #line default
            #line hidden
            
            #line 100 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(":</td>\r\n\t\t\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");

            
            #line default
            #line hidden
            
            #line 101 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(MainArtist.Artist)));

            
            #line default
            #line hidden
            
            #line 101 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("\" onclick=\"window.external.ShowArtist(this.id); return false; \" title=\"");

            
            #line default
            #line hidden
            
            #line 101 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(MainArtist.Artist)));

            
            #line default
            #line hidden
            
            #line 101 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("\">");

            
            #line default
            #line hidden
            
            #line 101 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(MainArtist.Artist)));

            
            #line default
            #line hidden
            
            #line 101 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("</a></td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t");

            
            #line default
            #line hidden
            
            #line 103 "BSMIBDiscoverArtistsDetailsPage.tt"
if(MainArtist.Country != "") {
            
            #line default
            #line hidden
            
            #line 104 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<td class=\"bold\">");

            
            #line default
            #line hidden
            
            #line 105 "BSMIBDiscoverArtistsDetailsPage.tt"
 GetTranslatedString((int)TranslatedStringIndices.Country); 

            
            #line default
            #line hidden
            
            #line 105 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(":</td>\r\n\t\t\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");

            
            #line default
            #line hidden
            
            #line 106 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(MainArtist.Country)));

            
            #line default
            #line hidden
            
            #line 106 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");

            
            #line default
            #line hidden
            
            #line 106 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(MainArtist.Country)));

            
            #line default
            #line hidden
            
            #line 106 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("</a></td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t");

            
            #line default
            #line hidden
            
            #line 108 "BSMIBDiscoverArtistsDetailsPage.tt"
}
            
            #line default
            #line hidden
            
            #line 108 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<td class=\"bold\">");

            
            #line default
            #line hidden
            
            #line 109 "BSMIBDiscoverArtistsDetailsPage.tt"
 GetTranslatedString((int)TranslatedStringIndices.NumberOfTracks); 

            
            #line default
            #line hidden
            
            #line 109 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(":</td>   \r\n\t\t\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");

            
            #line default
            #line hidden
            
            #line 110 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(MainArtist.Artist)));

            
            #line default
            #line hidden
            
            #line 110 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("\" onclick=\"MIB.UI.ShowMainArtistTracks(this.id, 'main'); return false;\">");

            
            #line default
            #line hidden
            
            #line 110 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(MainArtist.TotalItems));

            
            #line default
            #line hidden
            
            #line 110 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(" tracks</a></td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<td class=\"bold\">");

            
            #line default
            #line hidden
            
            #line 113 "BSMIBDiscoverArtistsDetailsPage.tt"
 GetTranslatedString((int)TranslatedStringIndices.PlayCountColumn); 

            
            #line default
            #line hidden
            
            #line 113 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(":</td>\r\n\t\t\t\t\t\t\t\t\t<td>");

            
            #line default
            #line hidden
            
            #line 114 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(MainArtist.TotalPlays));

            
            #line default
            #line hidden
            
            #line 114 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(" ");

            
            #line default
            #line hidden
            
            #line 114 "BSMIBDiscoverArtistsDetailsPage.tt"
 GetTranslatedString((int)TranslatedStringIndices.TimesPlayed); 

            
            #line default
            #line hidden
            
            #line 114 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<div class=\"btn-group\">\r\n\t\t\t\t\t\t\t\t\t\t<a class=\"btn dropdown-toggle\" data-toggle=\"dropdown\" href=\"#\">\r\n\t\t\t\t\t\t\t\t\t\t");

            
            #line default
            #line hidden
            
            #line 119 "BSMIBDiscoverArtistsDetailsPage.tt"
 GetTranslatedString((int)TranslatedStringIndices.Commands); 

            
            #line default
            #line hidden
            
            #line 120 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("\t\t\t\t\t\t\t\t\t\t<span class=\"caret\"></span>\r\n\t\t\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t\t\t\t<ul class=\"dropdown-menu\">\r\n\t\t\t\t\t\t\t\t\t\t\t<li>\r\n\t\t\t\t\t\t\t\t\t\t\t\t<a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistInfo(); return false; \">\r\n\t\t\t\t\t\t\t\t\t\t\t\t<img width=\"16\" height=\"16\" border=\"0\" src=\"");

            
            #line default
            #line hidden
            
            #line 125 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            
            #line 125 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("\\images/download.png\"/>\r\n\t\t\t\t\t\t\t\t\t\t\t\t");

            
            #line default
            #line hidden
            
            #line 126 "BSMIBDiscoverArtistsDetailsPage.tt"
 GetTranslatedString((int)TranslatedStringIndices.DownloadArtistInfoTitle); 

            
            #line default
            #line hidden
            
            #line 126 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("</a>\r\n\t\t\t\t\t\t\t\t\t\t\t</li>\r\n\t\t\t\t\t\t\t\t\t\t\t<li>\r\n\t\t\t\t\t\t\t\t\t\t\t\t<a href=\"#\" onclick=\"closeAllMenus(); window.external.EditBiography('id_");

            
            #line default
            #line hidden
            
            #line 129 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(MainArtist.ArtistID));

            
            #line default
            #line hidden
            
            #line 129 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("\');\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t<img width=\"16\" height=\"16\" border=\"0\" src=\"");

            
            #line default
            #line hidden
            
            #line 130 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            
            #line default
            #line hidden
            
            #line 130 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("\\images/edit.png\"/>\r\n\t\t\t\t\t\t\t\t\t\t\t\t");

            
            #line default
            #line hidden
            
            #line 131 "BSMIBDiscoverArtistsDetailsPage.tt"
 GetTranslatedString((int)TranslatedStringIndices.EditBiographyTitle); 

            
            #line default
            #line hidden
            
            #line 131 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("</a>\r\n\t\t\t\t\t\t\t\t\t\t\t</li> \r\n\t\t\t\t\t\t\t\t\t\t</ul>\r\n\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<div id=\"tracklist-container-main\" class=\"tl-cont-main\"></div> \r\n\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t<div id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t<div class=\"similar-wrapper-container\">\r\n\t\t\t\t\t\t<div class=\"similar-container\" style=\"width: 100%;\">\r\n\r\n\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\">  \r\n\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t<th>");

            
            #line default
            #line hidden
            
            #line 167 "BSMIBDiscoverArtistsDetailsPage.tt"
 GetTranslatedString((int)TranslatedStringIndices.Artist); 

            
            #line default
            #line hidden
            
            #line 167 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("</th> \r\n\t\t\t\t\t\t\t<th class=\"right\">");

            
            #line default
            #line hidden
            
            #line 168 "BSMIBDiscoverArtistsDetailsPage.tt"
 GetTranslatedString((int)TranslatedStringIndices.NumberOfTracks); 

            
            #line default
            #line hidden
            
            #line 168 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("</th>\r\n\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t<tbody>\r\n\t\t\t\t\t\t");

            
            #line default
            #line hidden
            
            #line 172 "BSMIBDiscoverArtistsDetailsPage.tt"
int iterator = 0; foreach (var artist in SimilarArtists) { 
            
            #line default
            #line hidden
            
            #line 173 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");

            
            #line default
            #line hidden
            
            #line 174 "BSMIBDiscoverArtistsDetailsPage.tt"
 WriteFavouriteIcon(artist.IsFavourite); 

            
            #line default
            #line hidden
            
            #line 174 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");

            
            #line default
            #line hidden
            
            #line 175 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artist.ArtistID));

            
            #line default
            #line hidden
            
            #line 175 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("\');\">");

            
            #line default
            #line hidden
            
            #line 175 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(artist.Artist)));

            
            #line default
            #line hidden
            
            #line 175 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

            
            #line default
            #line hidden
            
            #line 176 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(artist.TotalItems));

            
            #line default
            #line hidden
            
            #line 176 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td colspan=\"3\">\r\n");

            
            #line default
            #line hidden
            
            #line 179 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("\t\t\t\t\t\t\t");
this.WriteLine("<div id=\"tracklist-container"+iterator.ToString()+"\" class=\"tl-cont\" style=\"width: 100%;\"></div>");
iterator++;
            
            #line default
            #line hidden
            
            #line 180 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t</tr>\r\n");

            
            #line default
            #line hidden
            
            #line 182 "BSMIBDiscoverArtistsDetailsPage.tt"
} 
            
            #line default
            #line hidden
            
            #line 183 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</div>\r\n\r\n\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n    </div>\r\n\r\n");

            
            #line default
            #line hidden
            
            #line 194 "BSMIBDiscoverArtistsDetailsPage.tt"
this.PageFooter();

            
            #line default
            #line hidden
            
            #line 195 "BSMIBDiscoverArtistsDetailsPage.tt"
this.Write("\r\n");

            
            #line default
            #line hidden
            
            #line 196 "BSMIBDiscoverArtistsDetailsPage.tt"
return this.GenerationEnvironment.ToString();
            
            #line default
            #line hidden
            
            #line 197 "BSMIBDiscoverArtistsDetailsPage.tt"
 }


        #line default
        #line hidden
        #region Helpers
        #line default
        #line hidden
        #line 1 "BSMIBDiscoverArtistsDetailsPage.tt"
 #region GetTranslatedString(int index) 

        #line default
        #line hidden
        
        #line 2 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    protected void GetTranslatedString(int index) 
    {
        Write(GeneralHelper.GetTranslatedString(index));        
    }
    
        #line default
        #line hidden
        #line 6 "BSMIBDiscoverArtistsDetailsPage.tt"
 #endregion 

        #line default
        #line hidden
        #region PageHeadEx(string tplPath, string bodyID, string pageName) 

        #line default
        #line hidden
        
        #line 7 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    protected void PageHeadEx(string tplPath, string bodyID, string pageName)
    {
        string body;
        if (bodyID == string.Empty)
            body = "<body>";
        else
            body = string.Format("<body id=\"{0}\">", bodyID);   

        
        #line default
        #line hidden
        
        #line 17 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"<!DOCTYPE html>
<html> 
<head> 
	<meta http-equiv=""content-type"" content=""text/html; charset=UTF-8""/>
	<title>");

        
        #line default
        #line hidden
        
        #line 19 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(pageName); 

        
        #line default
        #line hidden
        
        #line 19 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"</title>
	<script type=""text/javascript"">
		var templatepath = """); 

        
        #line default
        #line hidden
        
        #line 21 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath.Replace("\\","|"));

        
        #line default
        #line hidden
        
        #line 21 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"""; 
		templatepath = templatepath.replace(/\|/gi, ""\\""); 
	</script>
	<script language=""JavaScript"" src=""");

        
        #line default
        #line hidden
        
        #line 24 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 24 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"/scripts/jquery-1.9.1.min.js""></script>
	<script language=""JavaScript"" src=""");

        
        #line default
        #line hidden
        
        #line 25 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 25 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"/scripts/jquery.scrollTo-1.4.2-min.js""></script>	 
	<script type=""text/javascript"" src=""");

        
        #line default
        #line hidden
        
        #line 26 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 26 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"/scripts/jquery-ui-1.10.3.custom.min.js""></script>
	<script language=""JavaScript"" src=""");

        
        #line default
        #line hidden
        
        #line 27 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 27 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"/scripts/bootstrap.js""></script>
	<script language=""JavaScript"" src=""");

        
        #line default
        #line hidden
        
        #line 28 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 28 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"/scripts/MIBAjaxTools.js""></script>
	<script language=""JavaScript"" src=""");

        
        #line default
        #line hidden
        
        #line 29 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 29 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"/scripts/mibui.js""></script> 
	<script language=""JavaScript"" src=""");

        
        #line default
        #line hidden
        
        #line 30 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 30 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"/scripts/initex.js""></script> 
	<link rel=""stylesheet"" type=""text/css"" href=""");

        
        #line default
        #line hidden
        
        #line 31 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 31 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

        
        #line default
        #line hidden
        
        #line 32 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 32 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");

        
        #line default
        #line hidden
        
        #line 33 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 33 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r\n\r\n");

        
        #line default
        #line hidden
        
        #line 36 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(body);

        
        #line default
        #line hidden
        
        #line 36 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\r\n");

        
        #line default
        #line hidden
        
        #line 37 "BSMIBDiscoverArtistsDetailsPage.tt"
 

    }

        #line default
        #line hidden
        #line 39 "BSMIBDiscoverArtistsDetailsPage.tt"
 #endregion 

        #line default
        #line hidden
        #line 40 "BSMIBDiscoverArtistsDetailsPage.tt"
 #region PageHeadOnline(string tplPath, string bodyID, string pageName) 

        #line default
        #line hidden
        
        #line 41 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
    {
        string body;
        if (bodyID == string.Empty)
            body = "<body>";
        else
            body = string.Format("<body id=\"{0}\">", bodyID);   

        
        #line default
        #line hidden
        
        #line 51 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"<!DOCTYPE html>
<html> 
<head> 
	<meta http-equiv=""content-type"" content=""text/html; charset=UTF-8""/>
	<title>");

        
        #line default
        #line hidden
        
        #line 53 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(pageName); 

        
        #line default
        #line hidden
        
        #line 53 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"</title>
	<script type=""text/javascript"">
		var templatepath = """); 

        
        #line default
        #line hidden
        
        #line 55 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath.Replace("\\","|"));

        
        #line default
        #line hidden
        
        #line 55 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"""; 
		templatepath = templatepath.replace(/\|/gi, ""\\""); 
	</script>
	<script language=""JavaScript"" src=""");

        
        #line default
        #line hidden
        
        #line 58 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 58 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"/scripts/jquery-1.9.1.min.js""></script>
	<script language=""JavaScript"" src=""");

        
        #line default
        #line hidden
        
        #line 59 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 59 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"/scripts/jquery.scrollTo-1.4.2-min.js""></script>	 
	<script type=""text/javascript"" src=""");

        
        #line default
        #line hidden
        
        #line 60 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 60 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"/scripts/jquery-ui-1.10.3.custom.min.js""></script>
	<script language=""JavaScript"" src=""");

        
        #line default
        #line hidden
        
        #line 61 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 61 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"/scripts/bootstrap.js""></script>
	<script language=""JavaScript"" src=""");

        
        #line default
        #line hidden
        
        #line 62 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 62 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"/scripts/MIBAjaxTools.js""></script>
	<script language=""JavaScript"" src=""");

        
        #line default
        #line hidden
        
        #line 63 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 63 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"/scripts/mibui.js""></script> 
	<script language=""JavaScript"" src=""");

        
        #line default
        #line hidden
        
        #line 64 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 64 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"/scripts/initex.js""></script> 
	<link rel=""stylesheet"" type=""text/css"" href=""");

        
        #line default
        #line hidden
        
        #line 65 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 65 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");

        
        #line default
        #line hidden
        
        #line 66 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 66 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");

        
        #line default
        #line hidden
        
        #line 67 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 67 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"\css/ui-lightness/jquery-ui-1.10.3.custom.min.css"" rel=""stylesheet"" />	
	<link href=""http://instant.7digital.com/css/sd-default.css"" rel=""stylesheet""/>
</head> 

");

        
        #line default
        #line hidden
        
        #line 71 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(body);

        
        #line default
        #line hidden
        
        #line 71 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\r\n");

        
        #line default
        #line hidden
        
        #line 72 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    }
    
        #line default
        #line hidden
        #line 74 "BSMIBDiscoverArtistsDetailsPage.tt"
 #endregion 

        #line default
        #line hidden
        #line 75 "BSMIBDiscoverArtistsDetailsPage.tt"
 #region PageHeadRSB(string tplPath, string bodyID, string pageName, string states) 

        #line default
        #line hidden
        
        #line 76 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
    {
        //states are specific to the layout page
        string body;
        if (bodyID == string.Empty)
            body = "<body class=\"no-min-width\">";
        else
            body = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);

        
        #line default
        #line hidden
        
        #line 85 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");

        
        #line default
        #line hidden
        
        #line 87 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(pageName);

        
        #line default
        #line hidden
        
        #line 87 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"</title>
	<script type=""text/javascript"">
		var templatepath = """); 

        
        #line default
        #line hidden
        
        #line 89 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath.Replace("\\", "|"));

        
        #line default
        #line hidden
        
        #line 89 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@""";
		templatepath = templatepath.replace(/\|/gi, ""\\"");
	</script>
	<script language=""JavaScript"" src=""");

        
        #line default
        #line hidden
        
        #line 92 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 92 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");

        
        #line default
        #line hidden
        
        #line 93 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 93 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"/scripts/jquery-ui-1.10.3.custom.min.js""></script>
	<script language=""JavaScript"" src=""");

        
        #line default
        #line hidden
        
        #line 94 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 94 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"/scripts/bootstrap.js""></script>
	<script language=""JavaScript"" src=""");

        
        #line default
        #line hidden
        
        #line 95 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 95 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"/scripts/MIBAjaxTools.js""></script>
	<script language=""JavaScript"" src=""");

        
        #line default
        #line hidden
        
        #line 96 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 96 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"/scripts/mibui.js""></script> 
	<script language=""JavaScript"" src=""");

        
        #line default
        #line hidden
        
        #line 97 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 97 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"/scripts/initex.js""></script> 
	<link rel=""stylesheet"" type=""text/css"" href=""");

        
        #line default
        #line hidden
        
        #line 98 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 98 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"\css/bootstrap.css""/>
	<link rel=""stylesheet"" type=""text/css"" href=""");

        
        #line default
        #line hidden
        
        #line 99 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 99 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"\css/styles.css"">
	<link type=""text/css"" href=""");

        
        #line default
        #line hidden
        
        #line 100 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 100 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"\css/ui-lightness/jquery-ui-1.10.3.custom.min.css"" rel=""stylesheet"" />


	<script language=""Javascript""> 
		$(document).ready(function () {
			");

        
        #line default
        #line hidden
        
        #line 105 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(states);

        
        #line default
        #line hidden
        
        #line 105 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"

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

        
        #line default
        #line hidden
        
        #line 174 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(body);

        
        #line default
        #line hidden
        
        #line 174 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\r\n");

        
        #line default
        #line hidden
        
        #line 175 "BSMIBDiscoverArtistsDetailsPage.tt"
 }

        #line default
        #line hidden
        #line 176 "BSMIBDiscoverArtistsDetailsPage.tt"
 #endregion 

        #line default
        #line hidden
        #line 177 "BSMIBDiscoverArtistsDetailsPage.tt"
 #region PageFooter() 

        #line default
        #line hidden
        
        #line 178 "BSMIBDiscoverArtistsDetailsPage.tt"

    protected void PageFooter()
    {
        Write("</body>\r\n</html>\r\n");
    }
    
        #line default
        #line hidden
        #line 183 "BSMIBDiscoverArtistsDetailsPage.tt"
 #endregion 


        #line default
        #line hidden
        #line 185 "BSMIBDiscoverArtistsDetailsPage.tt"
 #region WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite) 

        #line default
        #line hidden
        
        #line 186 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
    {
        string year = @"<td class=""right"" valign=""top""><a href=""JavaScript: window.external.ShowYear('" + track.Year + @"');"">" + track.Year + @"</a></td>";
        if (track.Year <= 0)
            year = @"<td class=""right"" valign=""top"">&nbsp;</td>";

        string clsActive = "";
        if (activeTrackId == track.DetailID)
        {
            clsActive = "ActiveTrackRow";
        }
        
        #line default
        #line hidden
        
        #line 203 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(" \r\n\t<tr id=\"");

        
        #line default
        #line hidden
        
        #line 204 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(track.DetailID));

        
        #line default
        #line hidden
        
        #line 204 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write( "\" class=\"");

        
        #line default
        #line hidden
        
        #line 204 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(clsActive);

        
        #line default
        #line hidden
        
        #line 204 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\">   \r\n\t<td>");

        
        #line default
        #line hidden
        
        #line 205 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(track.CurrentTrack)); 

        
        #line default
        #line hidden
        
        #line 205 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t");

        
        #line default
        #line hidden
        
        #line 206 "BSMIBDiscoverArtistsDetailsPage.tt"
 if (showFavourite){
        
        #line default
        #line hidden
        
        #line 207 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t<td class=\"favourite\">");

        
        #line default
        #line hidden
        
        #line 207 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(track.FavouriteString); 

        
        #line default
        #line hidden
        
        #line 207 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t");

        
        #line default
        #line hidden
        
        #line 208 "BSMIBDiscoverArtistsDetailsPage.tt"
 }
        
        #line default
        #line hidden
        
        #line 208 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t<td>");

        
        #line default
        #line hidden
        
        #line 209 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(artString); 

        
        #line default
        #line hidden
        
        #line 209 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t<td><a title=\"");

        
        #line default
        #line hidden
        
        #line 210 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(track.TitleString); 

        
        #line default
        #line hidden
        
        #line 210 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" href=\"did_");

        
        #line default
        #line hidden
        
        #line 210 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(track.DetailID));

        
        #line default
        #line hidden
        
        #line 210 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" id=\"");

        
        #line default
        #line hidden
        
        #line 210 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(track.DetailID));

        
        #line default
        #line hidden
        
        #line 210 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");

        
        #line default
        #line hidden
        
        #line 210 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(track.TitleString); 

        
        #line default
        #line hidden
        
        #line 210 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=\"");

        
        #line default
        #line hidden
        
        #line 212 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(track.DetailID));

        
        #line default
        #line hidden
        
        #line 212 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");

        
        #line default
        #line hidden
        
        #line 215 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(year); 

        
        #line default
        #line hidden
        
        #line 215 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");

        
        #line default
        #line hidden
        
        #line 216 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 216 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\\images\\rating");

        
        #line default
        #line hidden
        
        #line 216 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));

        
        #line default
        #line hidden
        
        #line 216 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(".png\"/></td>\r\n\t<td class=\"right\">");

        
        #line default
        #line hidden
        
        #line 217 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(track.SongLength); 

        
        #line default
        #line hidden
        
        #line 217 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t</tr>\r\n");

        
        #line default
        #line hidden
        
        #line 219 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    }

        #line default
        #line hidden
        #line 221 "BSMIBDiscoverArtistsDetailsPage.tt"
 #endregion 


        #line default
        #line hidden
        #line 223 "BSMIBDiscoverArtistsDetailsPage.tt"
 #region Site Navigation Methods  

        #line default
        #line hidden
        
        #line 224 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    protected void WriteGeneralContextMenu()
    {
        Write(@"<div id=""ctxNonClickable""></div>	
<div id=""actionWindow"" class=""arrowbox_top"">
	<ul>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI.ActiveId); return false;"">");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.ComponentPlayTrack));
        Write(@"</a></li> 
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.EnqueueNextByID(MIB.UI.ActiveId); return false;"">");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.ComponentPlayNextTrack));
        Write(@"</a></li>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.EnqueueLastByID(MIB.UI.ActiveId); return false;"">");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.ComponentPlayLastTrack));
        Write(@"</a></li>
		<li class=""separator"">&nbsp;</li>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.DiscoverSimilarTracks(MIB.UI.ActiveId); return false;"">");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.DiscoverSimilarSongs));
        Write(@"</a></li>
		<li class=""separator"">&nbsp;</li>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;"">");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.ComponentAddToPlaylist));
        Write(@"...</a></li> 
		<li class=""separator"">&nbsp;</li>
		<li><a href=""#"" onclick=""closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;"">");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.ComponentFavouriteToggle));
        Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");

        
        #line default
        #line hidden
        
        #line 242 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    }
    
        #line default
        #line hidden
        #line 244 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    protected void WriteGeneralPublisherContextMenu()
    {
        Write(@"<div id=""ctxNonClickable""></div>	
<div id=""actionWindowPublisher"" class=""arrowbox_top"">
	<ul>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.EditLabelProfile(MIB.UI.ActiveId); return false;"">");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.EditLabelInfoTemplateTitle));
        Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");

        
        #line default
        #line hidden
        
        #line 254 "BSMIBDiscoverArtistsDetailsPage.tt"
 

    }
    
        #line default
        #line hidden
        #line 256 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    protected void WriteGeneralAlbumContextMenu()
    {
        Write(@"<div id=""actionWindowAlbum"" class=""arrowbox_top"">
	<ul>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;"">");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.ComponentPlayTrack));
        Write(@"</a></li>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.EnqueueAlbumNext(MIB.UI.ActiveId); return false;"">");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.ComponentPlayNextTrack));
        Write(@"</a></li>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.EnqueueAlbum(MIB.UI.ActiveId); return false;"">");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.ComponentPlayLastTrack));
        Write(@"</a></li>
		<li class=""separator"">&nbsp;</li>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;"">");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.ComponentAddToPlaylist));
        Write(@"...</a></li> 
		<li class=""separator"">&nbsp;</li>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return false;"">");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.DownloadAlbumPictureTitle));
        Write(@"...</a></li>	
		<li class=""separator"">&nbsp;</li>
		<li><a href=""#"" onclick=""closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;"">");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.ComponentFavouriteToggle));
        Write(@"</a></li>		
		<li class=""separator"">&nbsp;</li>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;"">");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.EditAlbumInfoTemplateTitle));
        Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");

        
        #line default
        #line hidden
        
        #line 279 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    }
    
        #line default
        #line hidden
        #line 281 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    protected void WriteGeneralArtistContextMenu(bool includeDiscover)
    {
        Write(@"<div id=""actionWindowArtist"" class=""arrowbox_top"">
	<ul>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;"">");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.EditBiographyTitle));
        Write(@"...</a></li>
		<li class=""separator"">&nbsp;</li>
		<li><a href=""#"" onclick=""closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;"">");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.ComponentFavouriteToggle));
        Write("</a></li>\t\t\r\n\t\t");

        
        #line default
        #line hidden
        
        #line 287 "BSMIBDiscoverArtistsDetailsPage.tt"
 if (includeDiscover) { 
        
        #line default
        #line hidden
        
        #line 288 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");

        
        #line default
        #line hidden
        
        #line 289 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.DiscoverArtist));

        
        #line default
        #line hidden
        
        #line 289 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a></li>\r\n\t\t");

        
        #line default
        #line hidden
        
        #line 290 "BSMIBDiscoverArtistsDetailsPage.tt"
 } 
        
        #line default
        #line hidden
        
        #line 290 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");

        
        #line default
        #line hidden
        
        #line 291 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.DownloadArtistInfoTitle));
        
        #line default
        #line hidden
        
        #line 291 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"...</a></li>
		<li class=""separator"">&nbsp;</li>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return false;"">");

        
        #line default
        #line hidden
        
        #line 293 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.DownloadAlbumPictureTitle));
        
        #line default
        #line hidden
        
        #line 293 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"...</a></li>		
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.AddUpdateArtistPicture(MIB.UI.ActiveId);"">");

        
        #line default
        #line hidden
        
        #line 294 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.MIBAddImageTitle));

        
        #line default
        #line hidden
        
        #line 294 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");

        
        #line default
        #line hidden
        
        #line 298 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    }
    
        #line default
        #line hidden
        #line 300 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    protected void WriteGeneralAlbumPictureContextMenu(int albumId)
    {
        Write(@"<div id=""actionWindowAlbumPicture"" class=""arrowbox_top"">
	<ul>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.DownloadAlbumInfo();"">");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.DownloadAlbumPictureTitle));
        Write(@"...</a></li>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.AddUpdateAlbumPicture('");
        
        #line default
        #line hidden
        
        #line 305 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(albumId));

        
        #line default
        #line hidden
        
        #line 305 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\');\">");

        
        #line default
        #line hidden
        
        #line 305 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.MIBAddImageTitle));

        
        #line default
        #line hidden
        
        #line 305 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

        
        #line default
        #line hidden
        
        #line 307 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    }
    
        #line default
        #line hidden
        #line 309 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    protected void WriteGeneralArtistPictureContextMenu(int artistId)
    {
        Write(@"<div id=""actionWindowArtistPicture"" class=""arrowbox_top"">
	<ul>
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.DownloadArtistPictureByID(");
        
        #line default
        #line hidden
        
        #line 313 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(artistId));

        
        #line default
        #line hidden
        
        #line 313 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("); return false;\">");

        
        #line default
        #line hidden
        
        #line 313 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.DownloadAlbumPictureTitle));
        
        #line default
        #line hidden
        
        #line 313 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"...</a></li>		
		<li><a href=""#"" onclick=""closeAllMenus(); window.external.AddUpdateArtistPicture('");
        
        #line default
        #line hidden
        
        #line 314 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(artistId));

        
        #line default
        #line hidden
        
        #line 314 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("');\">");

        
        #line default
        #line hidden
        
        #line 314 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.MIBAddImageTitle));

        
        #line default
        #line hidden
        
        #line 314 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

        
        #line default
        #line hidden
        
        #line 316 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    }

    protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId)
    {
        string clsActive = "";
        if (activeTrackId == track.DetailID)
        {
            clsActive = "ActiveTrackRow";
        }

        string detailId = ToStringHelper.ToStringWithCulture(track.DetailID);

        Write("\t<tr id=\"");
        Write(detailId);
        Write("\" class=\"");
        Write(clsActive);
        Write("\">\r\n\t\t<td class=\"favourite\">");
        Write(track.FavouriteString);
        Write("</td>\r\n\t\t<td>");
        Write(artString);
        Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
        Write(track.TitleString);
        Write("\" href=\"did_");
        Write(detailId);
        Write("\" id=\"");
        Write(detailId);
        Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
        Write(track.TitleString);
        Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" id=\"");
        Write(detailId);
        Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
        Write(track.SongLength);
        Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
        Write(tplPath);
        Write("\\images\\rating");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
        Write(".png\"/></td>\r\n\t</tr>\r\n");
    }

    protected void WriteFavouriteIcon(bool isFavourite)
    {
        string favCls = "&nbsp;";
        if (isFavourite)
        {
            favCls = "<div class=\"favourite\"></div>";
        }
        Write(" \r\n\t");
        Write(favCls);
        Write("\r\n");
    }

    protected void WriteReleaseType(int value)
    {
        string typeString = GeneralHelper.GetReleaseTypeText(value);
        Write(" \r\n\t");
        Write(typeString);
        Write("\r\n");
    }
    
        #line default
        #line hidden
        #line 318 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    protected void WriteNavigation()
    {
        Write(@"    <div class=""sidebar"">
        <ul class=""nav nav-tabs nav-stacked left-side-menu"">
			<li><a href=""#"" onclick=""window.external.GoHome(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleHome));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowArtistRoot(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleArtists));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowAlbumArtistRoot(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleAlbumArtists));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowAlbumRoot(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleAlbums));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowGenreOverview(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleGenres));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowYearRoot(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleYears));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowPlaylistRoot(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitlePlaylists));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowFavouriteRoot(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleFavourites));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowPublisherRoot(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleLabels));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowStatistics(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleStatistics));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowCharts(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.Charts));
        Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");

        
        #line default
        #line hidden
        
        #line 334 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    }
    
        #line default
        #line hidden
        #line 336 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    protected void WriteNavigationAndAlbumFilter(string Filter, List<String> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount)
    {
        Write(@"    <div class=""sidebar"">
        <ul class=""nav nav-tabs nav-stacked left-side-menu"">
			<li><a href=""#"" onclick=""window.external.GoHome(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleHome));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowArtistRoot(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleArtists));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowAlbumArtistRoot(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleAlbumArtists));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowAlbumRoot(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleAlbums));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowGenreOverview(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleGenres));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowYearRoot(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleYears));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowPlaylistRoot(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitlePlaylists));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowFavouriteRoot(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleFavourites));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowPublisherRoot(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleLabels));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowStatistics(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleStatistics));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowCharts(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.Charts));
        Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");

        
        #line default
        #line hidden
        
        #line 353 "BSMIBDiscoverArtistsDetailsPage.tt"
 if (PageCount > 0) { 
        
        #line default
        #line hidden
        
        #line 354 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t");

        
        #line default
        #line hidden
        
        #line 357 "BSMIBDiscoverArtistsDetailsPage.tt"
 String cssClass = ""; 
        
        #line default
        #line hidden
        
        #line 358 "BSMIBDiscoverArtistsDetailsPage.tt"
 if (Filter == "") { 
        
        #line default
        #line hidden
        
        #line 359 "BSMIBDiscoverArtistsDetailsPage.tt"
 cssClass = " class=\"span2 active\""; 
        
        #line default
        #line hidden
        
        #line 360 "BSMIBDiscoverArtistsDetailsPage.tt"
 } else { 
        
        #line default
        #line hidden
        
        #line 361 "BSMIBDiscoverArtistsDetailsPage.tt"
 cssClass = " class=\"span2\""; 
        
        #line default
        #line hidden
        
        #line 362 "BSMIBDiscoverArtistsDetailsPage.tt"
 } 
        
        #line default
        #line hidden
        
        #line 363 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t\t<li");

        
        #line default
        #line hidden
        
        #line 363 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(cssClass);

        
        #line default
        #line hidden
        
        #line 363 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.external.ShowAlbumDetailsEx(0, ");

        
        #line default
        #line hidden
        
        #line 363 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));

        
        #line default
        #line hidden
        
        #line 363 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(");\">*</a></li>\r\n\t\t\t\t\t");

        
        #line default
        #line hidden
        
        #line 364 "BSMIBDiscoverArtistsDetailsPage.tt"
 foreach (var item in Letters) {
        
        #line default
        #line hidden
        
        #line 365 "BSMIBDiscoverArtistsDetailsPage.tt"
 cssClass = ""; 
        
        #line default
        #line hidden
        
        #line 366 "BSMIBDiscoverArtistsDetailsPage.tt"
 if (item == Filter) { 
        
        #line default
        #line hidden
        
        #line 367 "BSMIBDiscoverArtistsDetailsPage.tt"
 cssClass = " class=\"span2 active\""; 
        
        #line default
        #line hidden
        
        #line 368 "BSMIBDiscoverArtistsDetailsPage.tt"
 } else { 
        
        #line default
        #line hidden
        
        #line 369 "BSMIBDiscoverArtistsDetailsPage.tt"
 cssClass = " class=\"span2\""; 
        
        #line default
        #line hidden
        
        #line 370 "BSMIBDiscoverArtistsDetailsPage.tt"
 } 
        
        #line default
        #line hidden
        
        #line 371 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t\t<li");

        
        #line default
        #line hidden
        
        #line 371 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(cssClass);

        
        #line default
        #line hidden
        
        #line 371 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");

        
        #line default
        #line hidden
        
        #line 371 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(item);

        
        #line default
        #line hidden
        
        #line 371 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\'); window.external.ShowAlbumDetailsEx(0, ");

        
        #line default
        #line hidden
        
        #line 371 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));

        
        #line default
        #line hidden
        
        #line 371 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(");\">");

        
        #line default
        #line hidden
        
        #line 371 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(item);

        
        #line default
        #line hidden
        
        #line 371 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a></li>\r\n\t\t\t\t\t");

        
        #line default
        #line hidden
        
        #line 372 "BSMIBDiscoverArtistsDetailsPage.tt"
 } 
        
        #line default
        #line hidden
        
        #line 372 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");

        
        #line default
        #line hidden
        
        #line 375 "BSMIBDiscoverArtistsDetailsPage.tt"
 } 
        
        #line default
        #line hidden
        
        #line 376 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\r\n\t\t");

        
        #line default
        #line hidden
        
        #line 377 "BSMIBDiscoverArtistsDetailsPage.tt"
 if (ReleaseTypes != null)
    { 
        
        #line default
        #line hidden
        
        #line 378 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");

        
        #line default
        #line hidden
        
        #line 379 "BSMIBDiscoverArtistsDetailsPage.tt"
 foreach(var item in ReleaseTypes) { 
        
        #line default
        #line hidden
        
        #line 380 "BSMIBDiscoverArtistsDetailsPage.tt"
 String active = string.Empty;
				if (item.ID == ReleaseTypeFilter) {
					active = "active";
				} 
        
        #line default
        #line hidden
        
        #line 384 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t<li class=\"");

        
        #line default
        #line hidden
        
        #line 384 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(active);

        
        #line default
        #line hidden
        
        #line 384 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");

        
        #line default
        #line hidden
        
        #line 384 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(item.ID));

        
        #line default
        #line hidden
        
        #line 384 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(");\">");

        
        #line default
        #line hidden
        
        #line 384 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(item.Name);

        
        #line default
        #line hidden
        
        #line 384 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a></li>\r\n\t\t\t");

        
        #line default
        #line hidden
        
        #line 385 "BSMIBDiscoverArtistsDetailsPage.tt"
 } 
        
        #line default
        #line hidden
        
        #line 385 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t</ul>\r\n\t\t");

        
        #line default
        #line hidden
        
        #line 386 "BSMIBDiscoverArtistsDetailsPage.tt"
 } 
        
        #line default
        #line hidden
        
        #line 387 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("    </div>\r\n");

        
        #line default
        #line hidden
        
        #line 389 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    }
    
        #line default
        #line hidden
        #line 391 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    protected void WriteNavigationAndArtistFilter(string Filter, List<String> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount)
    {
        Write(@"    <div class=""sidebar"">
        <ul class=""nav nav-tabs nav-stacked left-side-menu"">
			<li><a href=""#"" onclick=""window.external.GoHome(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleHome));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowArtistRoot(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleArtists));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowAlbumArtistRoot(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleAlbumArtists));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowAlbumRoot(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleAlbums));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowGenreOverview(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleGenres));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowYearRoot(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleYears));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowPlaylistRoot(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitlePlaylists));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowFavouriteRoot(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleFavourites));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowPublisherRoot(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleLabels));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowStatistics(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.TemplatePageTitleStatistics));
        Write(@"</span></a></li>
			<li><a href=""#"" onclick=""window.external.ShowCharts(); return false;""><span>");
        Write(GeneralHelper.GetTranslatedString((int) TranslatedStringIndices.Charts));
        Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");

        
        #line default
        #line hidden
        
        #line 409 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    }

        #line default
        #line hidden
        #line 411 "BSMIBDiscoverArtistsDetailsPage.tt"
 #endregion 


        #line default
        #line hidden
        #line 413 "BSMIBDiscoverArtistsDetailsPage.tt"
 #region Artist Methods

        #line default
        #line hidden
        
        #line 414 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
    {
        ArtistName = WebUtility.HtmlEncode(ArtistName);
        PictureFilename = WebUtility.HtmlEncode(PictureFilename);

        string favCls = "favourite";
        if (!IsFavourite)
        {
            favCls = "favourite hidden";
        }

        String ItemsArtistText = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.Tracks);
        
        int rate = GeneralHelper.DownsizeRating(Rating);
		string ratingContainerClass = "ratingcontainer";
		if (!IsFavourite && rate == 0)
		{
			ratingContainerClass = " ratingcontainer-hidden";
		}

        
        #line default
        #line hidden
        
        #line 438 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");

        
        #line default
        #line hidden
        
        #line 440 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ArtistName);

        
        #line default
        #line hidden
        
        #line 440 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");

        
        #line default
        #line hidden
        
        #line 440 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(ArtistId));

        
        #line default
        #line hidden
        
        #line 440 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");

        
        #line default
        #line hidden
        
        #line 441 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(PictureFilename);

        
        #line default
        #line hidden
        
        #line 441 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");

        
        #line default
        #line hidden
        
        #line 442 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ratingContainerClass);

        
        #line default
        #line hidden
        
        #line 442 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");

        
        #line default
        #line hidden
        
        #line 443 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 443 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\\images/rating");

        
        #line default
        #line hidden
        
        #line 443 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(rate));

        
        #line default
        #line hidden
        
        #line 443 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");

        
        #line default
        #line hidden
        
        #line 444 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(favCls);

        
        #line default
        #line hidden
        
        #line 444 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a title=\"");

        
        #line default
        #line hidden
        
        #line 448 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ArtistName);

        
        #line default
        #line hidden
        
        #line 448 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");

        
        #line default
        #line hidden
        
        #line 448 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(ArtistId));

        
        #line default
        #line hidden
        
        #line 448 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\');\">");

        
        #line default
        #line hidden
        
        #line 448 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ArtistName);

        
        #line default
        #line hidden
        
        #line 448 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");

        
        #line default
        #line hidden
        
        #line 451 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(TotalItems));

        
        #line default
        #line hidden
        
        #line 451 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(" ");

        
        #line default
        #line hidden
        
        #line 451 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ItemsArtistText);

        
        #line default
        #line hidden
        
        #line 451 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");

        
        #line default
        #line hidden
        
        #line 455 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(ArtistId));

        
        #line default
        #line hidden
        
        #line 455 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

        
        #line default
        #line hidden
        
        #line 458 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    }
    
    protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) 
    {
        ArtistName = WebUtility.HtmlEncode(ArtistName);
        PictureFilename = WebUtility.HtmlEncode(PictureFilename);

        string favCls = "favourite";
        if (!IsFavourite)
        {
            favCls = "favourite hidden";
        }

        String ItemsArtistText = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.Tracks);


        int rate = GeneralHelper.DownsizeRating(Rating);
		string ratingContainerClass = "ratingcontainer";
		if (!IsFavourite && rate == 0)
		{
			ratingContainerClass = " ratingcontainer-hidden";
		}

        
        #line default
        #line hidden
        
        #line 482 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r\n\t\t\t\t\t\t\t\t<img src=\"");

        
        #line default
        #line hidden
        
        #line 485 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(PictureFilename);

        
        #line default
        #line hidden
        
        #line 485 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");

        
        #line default
        #line hidden
        
        #line 486 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ratingContainerClass);

        
        #line default
        #line hidden
        
        #line 486 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");

        
        #line default
        #line hidden
        
        #line 487 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 487 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\\images/rating");

        
        #line default
        #line hidden
        
        #line 487 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(rate));

        
        #line default
        #line hidden
        
        #line 487 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");

        
        #line default
        #line hidden
        
        #line 488 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(favCls);

        
        #line default
        #line hidden
        
        #line 488 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<span class=\"unavailable\">");

        
        #line default
        #line hidden
        
        #line 492 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ArtistName);

        
        #line default
        #line hidden
        
        #line 492 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");

        
        #line default
        #line hidden
        
        #line 495 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(TotalItems));

        
        #line default
        #line hidden
        
        #line 495 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(" ");

        
        #line default
        #line hidden
        
        #line 495 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ItemsArtistText);

        
        #line default
        #line hidden
        
        #line 495 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");

        
        #line default
        #line hidden
        
        #line 499 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(ArtistId));

        
        #line default
        #line hidden
        
        #line 499 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

        
        #line default
        #line hidden
        
        #line 502 "BSMIBDiscoverArtistsDetailsPage.tt"
 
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
        
        #line default
        #line hidden
        
        #line 522 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");

        
        #line default
        #line hidden
        
        #line 525 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.Artist));

        
        #line default
        #line hidden
        
        #line 525 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");

        
        #line default
        #line hidden
        
        #line 525 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(item.MBID);

        
        #line default
        #line hidden
        
        #line 525 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");

        
        #line default
        #line hidden
        
        #line 526 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.PictureFilename));

        
        #line default
        #line hidden
        
        #line 526 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" alt=\"");

        
        #line default
        #line hidden
        
        #line 526 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.Artist));

        
        #line default
        #line hidden
        
        #line 526 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ViewOnlineArtist(\'");

        
        #line default
        #line hidden
        
        #line 529 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(item.MBID);

        
        #line default
        #line hidden
        
        #line 529 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\'); \">");

        
        #line default
        #line hidden
        
        #line 529 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.Artist));

        
        #line default
        #line hidden
        
        #line 529 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

        
        #line default
        #line hidden
        
        #line 532 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    }

    protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId)
    {
        string favCls = "favourite";
        if (!item.IsFavourite)
        {
            favCls = "favourite hidden";
        }

        int rate = GeneralHelper.DownsizeRating(item.Rating);
		string ratingContainerClass = "ratingcontainer";
		if (!item.IsFavourite && rate == 0)
		{
			ratingContainerClass = " ratingcontainer-hidden";
		}

        
        #line default
        #line hidden
        
        #line 556 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href=\"#\" id=\"");

        
        #line default
        #line hidden
        
        #line 558 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.Artist));

        
        #line default
        #line hidden
        
        #line 558 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");

        
        #line default
        #line hidden
        
        #line 558 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.Artist));

        
        #line default
        #line hidden
        
        #line 558 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");

        
        #line default
        #line hidden
        
        #line 559 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.Artist));

        
        #line default
        #line hidden
        
        #line 559 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" src=\"");

        
        #line default
        #line hidden
        
        #line 559 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.PictureFilename));

        
        #line default
        #line hidden
        
        #line 559 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");

        
        #line default
        #line hidden
        
        #line 560 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ratingContainerClass);

        
        #line default
        #line hidden
        
        #line 560 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");

        
        #line default
        #line hidden
        
        #line 561 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 561 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\\images/rating");

        
        #line default
        #line hidden
        
        #line 561 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(rate));

        
        #line default
        #line hidden
        
        #line 561 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");

        
        #line default
        #line hidden
        
        #line 562 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(favCls);

        
        #line default
        #line hidden
        
        #line 562 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");

        
        #line default
        #line hidden
        
        #line 567 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.Artist));

        
        #line default
        #line hidden
        
        #line 567 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");

        
        #line default
        #line hidden
        
        #line 567 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.Artist));

        
        #line default
        #line hidden
        
        #line 567 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\">");

        
        #line default
        #line hidden
        
        #line 567 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.Artist));

        
        #line default
        #line hidden
        
        #line 567 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");

        
        #line default
        #line hidden
        
        #line 570 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.Artist));

        
        #line default
        #line hidden
        
        #line 570 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" onclick=\"MIB.UI.ShowTracks(");

        
        #line default
        #line hidden
        
        #line 570 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(i));

        
        #line default
        #line hidden
        
        #line 570 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(", ");

        
        #line default
        #line hidden
        
        #line 570 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(divId));

        
        #line default
        #line hidden
        
        #line 570 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(", this.id); return false;\">");

        
        #line default
        #line hidden
        
        #line 570 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(item.TotalItems));

        
        #line default
        #line hidden
        
        #line 570 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");

        
        #line default
        #line hidden
        
        #line 573 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(item.ArtistID));

        
        #line default
        #line hidden
        
        #line 573 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

        
        #line default
        #line hidden
        
        #line 576 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    }

        #line default
        #line hidden
        #line 578 "BSMIBDiscoverArtistsDetailsPage.tt"
 #endregion 

        #line default
        #line hidden
        #line 579 "BSMIBDiscoverArtistsDetailsPage.tt"
 #region Album methods 

        #line default
        #line hidden
        
        #line 580 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
    {
        AlbumName = WebUtility.HtmlEncode(AlbumName);
        PictureFilename = WebUtility.HtmlEncode(PictureFilename);
        AlbumArtist = WebUtility.HtmlEncode(AlbumArtist);

        string favCls = "favourite";
        if (!IsFavourite)
        {
            favCls = "favourite hidden";
        }

        int rate = GeneralHelper.DownsizeRating(Rating);
		string ratingContainerClass = "ratingcontainer";
		if (!IsFavourite && rate == 0)
		{
			ratingContainerClass = " ratingcontainer-hidden";
		}
        
        #line default
        #line hidden
        
        #line 599 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t\t<li class=\"");

        
        #line default
        #line hidden
        
        #line 599 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(spanClass);

        
        #line default
        #line hidden
        
        #line 599 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");

        
        #line default
        #line hidden
        
        #line 601 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(AlbumName);

        
        #line default
        #line hidden
        
        #line 601 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");

        
        #line default
        #line hidden
        
        #line 601 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(AlbumId));

        
        #line default
        #line hidden
        
        #line 601 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");

        
        #line default
        #line hidden
        
        #line 602 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(PictureFilename);

        
        #line default
        #line hidden
        
        #line 602 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");

        
        #line default
        #line hidden
        
        #line 603 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ratingContainerClass);

        
        #line default
        #line hidden
        
        #line 603 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");

        
        #line default
        #line hidden
        
        #line 604 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 604 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\\images/rating");

        
        #line default
        #line hidden
        
        #line 604 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(rate));

        
        #line default
        #line hidden
        
        #line 604 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");

        
        #line default
        #line hidden
        
        #line 605 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(favCls);

        
        #line default
        #line hidden
        
        #line 605 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");

        
        #line default
        #line hidden
        
        #line 608 "BSMIBDiscoverArtistsDetailsPage.tt"
 if(writeArtist) { 
        
        #line default
        #line hidden
        
        #line 609 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");

        
        #line default
        #line hidden
        
        #line 610 "BSMIBDiscoverArtistsDetailsPage.tt"
 } else { 
        
        #line default
        #line hidden
        
        #line 611 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t\t\t\t\t\t\t");

        
        #line default
        #line hidden
        
        #line 612 "BSMIBDiscoverArtistsDetailsPage.tt"
 } 
        
        #line default
        #line hidden
        
        #line 612 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");

        
        #line default
        #line hidden
        
        #line 613 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(AlbumName);

        
        #line default
        #line hidden
        
        #line 613 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");

        
        #line default
        #line hidden
        
        #line 613 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(AlbumId));

        
        #line default
        #line hidden
        
        #line 613 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\')\">");

        
        #line default
        #line hidden
        
        #line 613 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(AlbumName);

        
        #line default
        #line hidden
        
        #line 613 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");

        
        #line default
        #line hidden
        
        #line 615 "BSMIBDiscoverArtistsDetailsPage.tt"
 if(writeArtist) { 
        
        #line default
        #line hidden
        
        #line 616 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");

        
        #line default
        #line hidden
        
        #line 617 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(AlbumArtist);

        
        #line default
        #line hidden
        
        #line 617 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" href=\"#\" id=\"");

        
        #line default
        #line hidden
        
        #line 617 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(AlbumArtist);

        
        #line default
        #line hidden
        
        #line 617 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");

        
        #line default
        #line hidden
        
        #line 617 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(AlbumArtist);

        
        #line default
        #line hidden
        
        #line 617 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");

        
        #line default
        #line hidden
        
        #line 619 "BSMIBDiscoverArtistsDetailsPage.tt"
 } 
        
        #line default
        #line hidden
        
        #line 619 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(" \r\n\t\t\t\t\t\t\t\t");

        
        #line default
        #line hidden
        
        #line 620 "BSMIBDiscoverArtistsDetailsPage.tt"
 if(ReleaseYear > 0) { 
        
        #line default
        #line hidden
        
        #line 621 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ShowYear(\'");

        
        #line default
        #line hidden
        
        #line 622 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(ReleaseYear));

        
        #line default
        #line hidden
        
        #line 622 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\'); \">");

        
        #line default
        #line hidden
        
        #line 622 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(ReleaseYear));

        
        #line default
        #line hidden
        
        #line 622 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");

        
        #line default
        #line hidden
        
        #line 624 "BSMIBDiscoverArtistsDetailsPage.tt"
 } else { 
        
        #line default
        #line hidden
        
        #line 625 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");

        
        #line default
        #line hidden
        
        #line 626 "BSMIBDiscoverArtistsDetailsPage.tt"
 } 
        
        #line default
        #line hidden
        
        #line 626 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");

        
        #line default
        #line hidden
        
        #line 629 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(AlbumId));

        
        #line default
        #line hidden
        
        #line 629 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

        
        #line default
        #line hidden
        
        #line 632 "BSMIBDiscoverArtistsDetailsPage.tt"

    }

    protected void WriteAlbumItemFluid(string tplPath, TopAlbumHelper item)
    {
        WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
    }

    protected void WriteAlbumRecentItemFluid(string tplPath, AlbumPagingItem item, String spanClass)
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

        #line default
        #line hidden
        #line 645 "BSMIBDiscoverArtistsDetailsPage.tt"
 #endregion 

        #line default
        #line hidden
        #line 646 "BSMIBDiscoverArtistsDetailsPage.tt"
 #region Relations methods

        #line default
        #line hidden
        
        #line 647 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item)
    {
        WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
    }

    protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item) 
    {
        WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
    }

    protected void WriteOnlineAlbumFluid(string tplPath, ReleaseItem7Digital item)
    {
        
        #line default
        #line hidden
        
        #line 658 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");

        
        #line default
        #line hidden
        
        #line 660 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.AlbumName));

        
        #line default
        #line hidden
        
        #line 660 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");

        
        #line default
        #line hidden
        
        #line 660 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(item.id);

        
        #line default
        #line hidden
        
        #line 660 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");

        
        #line default
        #line hidden
        
        #line 661 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.AlbumName));

        
        #line default
        #line hidden
        
        #line 661 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" src=\"");

        
        #line default
        #line hidden
        
        #line 661 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.PictureFilename));

        
        #line default
        #line hidden
        
        #line 661 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");

        
        #line default
        #line hidden
        
        #line 664 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.AlbumName));

        
        #line default
        #line hidden
        
        #line 664 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");

        
        #line default
        #line hidden
        
        #line 664 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(item.id);

        
        #line default
        #line hidden
        
        #line 664 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\'); \">");

        
        #line default
        #line hidden
        
        #line 664 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.AlbumName));

        
        #line default
        #line hidden
        
        #line 664 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");

        
        #line default
        #line hidden
        
        #line 665 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.Year));

        
        #line default
        #line hidden
        
        #line 665 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("<br/>\r\n\t\t\t\t\t\t\t\t");

        
        #line default
        #line hidden
        
        #line 666 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.TotalTracks));

        
        #line default
        #line hidden
        
        #line 666 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");

        
        #line default
        #line hidden
        
        #line 670 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    }

        #line default
        #line hidden
        #line 672 "BSMIBDiscoverArtistsDetailsPage.tt"
 #endregion 

        #line default
        #line hidden
        #line 673 "BSMIBDiscoverArtistsDetailsPage.tt"
 #region Publisher methods 

        #line default
        #line hidden
        
        #line 674 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item)
    {
        String ItemsLabelText = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.Releases);
        
        #line default
        #line hidden
        
        #line 678 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");

        
        #line default
        #line hidden
        
        #line 680 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.PublisherName));

        
        #line default
        #line hidden
        
        #line 680 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" href=\"#\" id=\"");

        
        #line default
        #line hidden
        
        #line 680 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.PublisherID));

        
        #line default
        #line hidden
        
        #line 680 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");

        
        #line default
        #line hidden
        
        #line 681 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.PublisherName));

        
        #line default
        #line hidden
        
        #line 681 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" src=\"");

        
        #line default
        #line hidden
        
        #line 681 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.PictureFilename));

        
        #line default
        #line hidden
        
        #line 681 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");

        
        #line default
        #line hidden
        
        #line 684 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.PublisherName));

        
        #line default
        #line hidden
        
        #line 684 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" href=\"#\" id=\"");

        
        #line default
        #line hidden
        
        #line 684 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.PublisherID));

        
        #line default
        #line hidden
        
        #line 684 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");

        
        #line default
        #line hidden
        
        #line 684 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.PublisherName));

        
        #line default
        #line hidden
        
        #line 684 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");

        
        #line default
        #line hidden
        
        #line 685 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(item.Count));

        
        #line default
        #line hidden
        
        #line 685 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(" ");

        
        #line default
        #line hidden
        
        #line 685 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ItemsLabelText);

        
        #line default
        #line hidden
        
        #line 685 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");

        
        #line default
        #line hidden
        
        #line 687 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(WebUtility.HtmlEncode(item.PublisherName));

        
        #line default
        #line hidden
        
        #line 687 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");

        
        #line default
        #line hidden
        
        #line 690 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    }

        #line default
        #line hidden
        #line 692 "BSMIBDiscoverArtistsDetailsPage.tt"
 #endregion 

        #line default
        #line hidden
        #line 693 "BSMIBDiscoverArtistsDetailsPage.tt"
 #region Master Tracks Item

        #line default
        #line hidden
        
        #line 694 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    protected void TestMethodFluid()
    {
        
        #line default
        #line hidden
        
        #line 697 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t<h2>test</h2>\r\n");

        
        #line default
        #line hidden
        
        #line 698 "BSMIBDiscoverArtistsDetailsPage.tt"
 

    }
    

        #line default
        #line hidden
        #line 701 "BSMIBDiscoverArtistsDetailsPage.tt"
 #endregion 

        #line default
        #line hidden
        #line 702 "BSMIBDiscoverArtistsDetailsPage.tt"
 #region Diferent tables

        #line default
        #line hidden
        
        #line 703 "BSMIBDiscoverArtistsDetailsPage.tt"
 
	protected void WriteArtistDetailTableHead(string tplPath)
	{
		String albumsText = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.Artist);
		String NumberOfAlbumsText = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.NumberOfTracks);
		String YearFormedText = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.Formed);
		String YearDisbandedText = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.Disbanded);
        
        #line default
        #line hidden
        
        #line 709 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

        
        #line default
        #line hidden
        
        #line 723 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(albumsText);

        
        #line default
        #line hidden
        
        #line 723 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

        
        #line default
        #line hidden
        
        #line 724 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(NumberOfAlbumsText);

        
        #line default
        #line hidden
        
        #line 724 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

        
        #line default
        #line hidden
        
        #line 725 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(YearFormedText);

        
        #line default
        #line hidden
        
        #line 725 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

        
        #line default
        #line hidden
        
        #line 726 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(YearDisbandedText);

        
        #line default
        #line hidden
        
        #line 726 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");

        
        #line default
        #line hidden
        
        #line 727 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 727 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");

        
        #line default
        #line hidden
        
        #line 728 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 728 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

        
        #line default
        #line hidden
        
        #line 731 "BSMIBDiscoverArtistsDetailsPage.tt"
 
	}
    
    protected void WriteArtistDetailTableHeadWithSort(string tplPath, String SortName, String SortCount, String SortFormed, String SortDisbanded)
	{
		String albumsText = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.Artist);
		String NumberOfAlbumsText = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.NumberOfTracks);
		String YearFormedText = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.Formed);
		String YearDisbandedText = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.Disbanded);
        
        #line default
        #line hidden
        
        #line 736 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"
								<table  width=""100%"" class=""tracklist"" style=""margin-top: -5px;"">  
								<colgroup>
									<col class=""favourite""/>
									<col style=""width: auto;""/>
									<col style=""width: 60px;""/>
									<col style=""width: 105px;""/>
									<col style=""width: 105px;""/>
									<col style=""width: 32px;""/>
									<col style=""width: 32px;""/>
								</colgroup>
								<thead>
								<tr>
									<th>&nbsp;</th>
									<th><a href=""JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);"">");

        
        #line default
        #line hidden
        
        #line 751 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(albumsText);

        
        #line default
        #line hidden
        
        #line 751 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(SortName);

        
        #line default
        #line hidden
        
        #line 751 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");

        
        #line default
        #line hidden
        
        #line 752 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(NumberOfAlbumsText);

        
        #line default
        #line hidden
        
        #line 752 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(SortCount);

        
        #line default
        #line hidden
        
        #line 752 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");

        
        #line default
        #line hidden
        
        #line 753 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(YearFormedText);

        
        #line default
        #line hidden
        
        #line 753 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(SortFormed);

        
        #line default
        #line hidden
        
        #line 753 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");

        
        #line default
        #line hidden
        
        #line 754 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(YearDisbandedText);

        
        #line default
        #line hidden
        
        #line 754 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(SortDisbanded);

        
        #line default
        #line hidden
        
        #line 754 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");

        
        #line default
        #line hidden
        
        #line 755 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 755 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");

        
        #line default
        #line hidden
        
        #line 756 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 756 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

        
        #line default
        #line hidden
        
        #line 759 "BSMIBDiscoverArtistsDetailsPage.tt"
 
	}

    protected void WriteArtistDetailTableHeadNoFav(string tplPath)
	{
		String albumsText = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.Artist);
		String NumberOfAlbumsText = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.NumberOfTracks);
		String YearFormedText = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.Formed);
		String YearDisbandedText = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.Disbanded);
        
        #line default
        #line hidden
        
        #line 763 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");

        
        #line default
        #line hidden
        
        #line 774 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(albumsText);

        
        #line default
        #line hidden
        
        #line 774 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

        
        #line default
        #line hidden
        
        #line 775 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(NumberOfAlbumsText);

        
        #line default
        #line hidden
        
        #line 775 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

        
        #line default
        #line hidden
        
        #line 776 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(YearFormedText);

        
        #line default
        #line hidden
        
        #line 776 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

        
        #line default
        #line hidden
        
        #line 777 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(YearDisbandedText);

        
        #line default
        #line hidden
        
        #line 777 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");

        
        #line default
        #line hidden
        
        #line 778 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 778 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");

        
        #line default
        #line hidden
        
        #line 779 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 779 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

        
        #line default
        #line hidden
        
        #line 782 "BSMIBDiscoverArtistsDetailsPage.tt"
 
	}

	protected void WriteAlbumDetailTableHead(string tplPath) 
	{
		String ReleaseColumn = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.Name);
		String Artistcolumn = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.ColArtist);
		String releaseTypeColumn = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.ColReleaseType);
		String tracksColumn = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.NumberOfTracks);
		String yearColumn = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.Year);
		String ratingColumn = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.Rating);

        
        #line default
        #line hidden
        
        #line 790 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

        
        #line default
        #line hidden
        
        #line 805 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ReleaseColumn);

        
        #line default
        #line hidden
        
        #line 805 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");

        
        #line default
        #line hidden
        
        #line 806 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(Artistcolumn);

        
        #line default
        #line hidden
        
        #line 806 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

        
        #line default
        #line hidden
        
        #line 807 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(releaseTypeColumn);

        
        #line default
        #line hidden
        
        #line 807 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

        
        #line default
        #line hidden
        
        #line 808 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tracksColumn);

        
        #line default
        #line hidden
        
        #line 808 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

        
        #line default
        #line hidden
        
        #line 809 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(yearColumn);

        
        #line default
        #line hidden
        
        #line 809 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

        
        #line default
        #line hidden
        
        #line 810 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ratingColumn);

        
        #line default
        #line hidden
        
        #line 810 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

        
        #line default
        #line hidden
        
        #line 813 "BSMIBDiscoverArtistsDetailsPage.tt"
 
	}
	
	protected void WriteAlbumDetailTableHeadWithSort(string tplPath, String sortName, String sortArtist, String sortReleaseType, String sortItems, String sortYear, String sortRating) 
	{
		String ReleaseColumn = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.Name);
		String Artistcolumn = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.ColArtist);
		String releaseTypeColumn = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.ColReleaseType);
		String tracksColumn = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.NumberOfTracks);
		String yearColumn = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.Year);
		String ratingColumn = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.Rating);

        
        #line default
        #line hidden
        
        #line 819 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(@"
								<table  width=""100%"" class=""tracklist"" style=""margin-top: -5px;"">  
								<colgroup>
									<col class=""favourite""/>
									<col style=""width: auto;""/>
									<col style=""width: auto;""/>
									<col style=""width: 130px""/>
									<col style=""width: 60px;""/>
									<col style=""width: 60px;""/>
									<col class=""rating""/>
								</colgroup>
								<thead>
								<tr>
									<th>&nbsp;</th>
									<th><a href=""JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);"">");

        
        #line default
        #line hidden
        
        #line 836 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ReleaseColumn);

        
        #line default
        #line hidden
        
        #line 836 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(sortName);

        
        #line default
        #line hidden
        
        #line 836 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

        
        #line default
        #line hidden
        
        #line 837 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(Artistcolumn);

        
        #line default
        #line hidden
        
        #line 837 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(sortArtist);

        
        #line default
        #line hidden
        
        #line 837 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

        
        #line default
        #line hidden
        
        #line 838 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(releaseTypeColumn);

        
        #line default
        #line hidden
        
        #line 838 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(sortReleaseType);

        
        #line default
        #line hidden
        
        #line 838 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

        
        #line default
        #line hidden
        
        #line 839 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tracksColumn);

        
        #line default
        #line hidden
        
        #line 839 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(sortItems);

        
        #line default
        #line hidden
        
        #line 839 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

        
        #line default
        #line hidden
        
        #line 840 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(yearColumn);

        
        #line default
        #line hidden
        
        #line 840 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(sortYear);

        
        #line default
        #line hidden
        
        #line 840 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

        
        #line default
        #line hidden
        
        #line 841 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ratingColumn);

        
        #line default
        #line hidden
        
        #line 841 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(sortRating);

        
        #line default
        #line hidden
        
        #line 841 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

        
        #line default
        #line hidden
        
        #line 844 "BSMIBDiscoverArtistsDetailsPage.tt"
 
	}

    protected void WriteAlbumDetailTableHeadNoFav(string tplPath) 
	{
		String ReleaseColumn = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.Name);
		String Artistcolumn = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.ColArtist);
		String releaseTypeColumn = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.ColReleaseType);
		String tracksColumn = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.NumberOfTracks);
		String yearColumn = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.Year);
		String ratingColumn = GeneralHelper.GetTranslatedString((int)RenbeZo.Helium.DB.Data.TranslatedStringIndices.Rating);

        
        #line default
        #line hidden
        
        #line 849 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");

        
        #line default
        #line hidden
        
        #line 862 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ReleaseColumn);

        
        #line default
        #line hidden
        
        #line 862 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");

        
        #line default
        #line hidden
        
        #line 863 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(Artistcolumn);

        
        #line default
        #line hidden
        
        #line 863 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

        
        #line default
        #line hidden
        
        #line 864 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(releaseTypeColumn);

        
        #line default
        #line hidden
        
        #line 864 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

        
        #line default
        #line hidden
        
        #line 865 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tracksColumn);

        
        #line default
        #line hidden
        
        #line 865 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

        
        #line default
        #line hidden
        
        #line 866 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(yearColumn);

        
        #line default
        #line hidden
        
        #line 866 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

        
        #line default
        #line hidden
        
        #line 867 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ratingColumn);

        
        #line default
        #line hidden
        
        #line 867 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

        
        #line default
        #line hidden
        
        #line 870 "BSMIBDiscoverArtistsDetailsPage.tt"
 
	}
	
	protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
	{
		albumName = WebUtility.HtmlEncode(albumName);
		albumArtist = WebUtility.HtmlEncode(albumArtist);
		String typeString = GeneralHelper.GetReleaseTypeText(releaseType);
		String yearString = GeneralHelper.GetYearLink(releaseYear);
		String favCls = "&nbsp;";
		if (isFavourite)
		{
			favCls = "<div class=\"favourite\"></div>";
		}
        
        #line default
        #line hidden
        
        #line 880 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");

        
        #line default
        #line hidden
        
        #line 881 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(favCls);

        
        #line default
        #line hidden
        
        #line 881 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink(\'");

        
        #line default
        #line hidden
        
        #line 882 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(albumId));

        
        #line default
        #line hidden
        
        #line 882 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\')\">");

        
        #line default
        #line hidden
        
        #line 882 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(albumName);

        
        #line default
        #line hidden
        
        #line 882 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");

        
        #line default
        #line hidden
        
        #line 883 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(albumArtist);

        
        #line default
        #line hidden
        
        #line 883 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");

        
        #line default
        #line hidden
        
        #line 883 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(albumArtist);

        
        #line default
        #line hidden
        
        #line 883 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");

        
        #line default
        #line hidden
        
        #line 884 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(typeString);

        
        #line default
        #line hidden
        
        #line 884 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        
        #line default
        #line hidden
        
        #line 885 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(totalItems));

        
        #line default
        #line hidden
        
        #line 885 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        
        #line default
        #line hidden
        
        #line 886 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(yearString);

        
        #line default
        #line hidden
        
        #line 886 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");

        
        #line default
        #line hidden
        
        #line 887 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 887 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\\images/rating");

        
        #line default
        #line hidden
        
        #line 887 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));

        
        #line default
        #line hidden
        
        #line 887 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");

        
        #line default
        #line hidden
        
        #line 889 "BSMIBDiscoverArtistsDetailsPage.tt"
 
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
		albumName = WebUtility.HtmlEncode(albumName);
		albumArtist = WebUtility.HtmlEncode(albumArtist);
		String typeString = GeneralHelper.GetReleaseTypeText(releaseType);
		String yearString = GeneralHelper.GetYearLink(releaseYear);
        
        #line default
        #line hidden
        
        #line 904 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink(\'");

        
        #line default
        #line hidden
        
        #line 905 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(albumId));

        
        #line default
        #line hidden
        
        #line 905 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\')\">");

        
        #line default
        #line hidden
        
        #line 905 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(albumName);

        
        #line default
        #line hidden
        
        #line 905 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");

        
        #line default
        #line hidden
        
        #line 906 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(albumArtist);

        
        #line default
        #line hidden
        
        #line 906 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");

        
        #line default
        #line hidden
        
        #line 906 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(albumArtist);

        
        #line default
        #line hidden
        
        #line 906 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");

        
        #line default
        #line hidden
        
        #line 907 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(typeString);

        
        #line default
        #line hidden
        
        #line 907 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        
        #line default
        #line hidden
        
        #line 908 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(totalItems));

        
        #line default
        #line hidden
        
        #line 908 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        
        #line default
        #line hidden
        
        #line 909 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(yearString);

        
        #line default
        #line hidden
        
        #line 909 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");

        
        #line default
        #line hidden
        
        #line 910 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(tplPath);

        
        #line default
        #line hidden
        
        #line 910 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\\images/rating");

        
        #line default
        #line hidden
        
        #line 910 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));

        
        #line default
        #line hidden
        
        #line 910 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");

        
        #line default
        #line hidden
        
        #line 912 "BSMIBDiscoverArtistsDetailsPage.tt"
 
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
		artistName = WebUtility.HtmlEncode(artistName);
		country = WebUtility.HtmlEncode(country);
		String yearFormedString = GeneralHelper.GetYearLink(formed);
		String yearDisbandedString = GeneralHelper.GetYearLink(disbanded);
		String favCls = "&nbsp;";
		if (isFavourite)
		{
			favCls = "<div class=\"favourite\"></div>";
		}
        
        #line default
        #line hidden
        
        #line 928 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");

        
        #line default
        #line hidden
        
        #line 929 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(favCls);

        
        #line default
        #line hidden
        
        #line 929 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");

        
        #line default
        #line hidden
        
        #line 930 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(artistId));

        
        #line default
        #line hidden
        
        #line 930 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\');\">");

        
        #line default
        #line hidden
        
        #line 930 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(artistName);

        
        #line default
        #line hidden
        
        #line 930 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        
        #line default
        #line hidden
        
        #line 931 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(totalItems));

        
        #line default
        #line hidden
        
        #line 931 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");

        
        #line default
        #line hidden
        
        #line 932 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(country);

        
        #line default
        #line hidden
        
        #line 932 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");

        
        #line default
        #line hidden
        
        #line 932 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(country);

        
        #line default
        #line hidden
        
        #line 932 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        
        #line default
        #line hidden
        
        #line 933 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(yearFormedString);

        
        #line default
        #line hidden
        
        #line 933 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        
        #line default
        #line hidden
        
        #line 934 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(yearDisbandedString);

        
        #line default
        #line hidden
        
        #line 934 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td>");

        
        #line default
        #line hidden
        
        #line 935 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(GeneralHelper.GetImageLinkEx(hasPicture, @"images/picture.gif", 16, 16));

        
        #line default
        #line hidden
        
        #line 935 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td>");

        
        #line default
        #line hidden
        
        #line 936 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(GeneralHelper.GetImageLinkEx(hasBiography, @"images/bio.gif", 16, 16));

        
        #line default
        #line hidden
        
        #line 936 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

        
        #line default
        #line hidden
        
        #line 938 "BSMIBDiscoverArtistsDetailsPage.tt"
 
	}

	protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item) 
	{
		WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
	}

	protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography) 
	{
		artistName = WebUtility.HtmlEncode(artistName);
		String yearFormedString = GeneralHelper.GetYearLink(formed);
		String yearDisbandedString = GeneralHelper.GetYearLink(disbanded);
		String favCls = "&nbsp;";
		if (isFavourite)
		{
			favCls = "<div class=\"favourite\"></div>";
		}
        
        #line default
        #line hidden
        
        #line 953 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");

        
        #line default
        #line hidden
        
        #line 954 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(favCls);

        
        #line default
        #line hidden
        
        #line 954 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");

        
        #line default
        #line hidden
        
        #line 955 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(artistId));

        
        #line default
        #line hidden
        
        #line 955 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\');\">");

        
        #line default
        #line hidden
        
        #line 955 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(artistName);

        
        #line default
        #line hidden
        
        #line 955 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        
        #line default
        #line hidden
        
        #line 956 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(totalItems));

        
        #line default
        #line hidden
        
        #line 956 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        
        #line default
        #line hidden
        
        #line 957 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(yearFormedString);

        
        #line default
        #line hidden
        
        #line 957 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        
        #line default
        #line hidden
        
        #line 958 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(yearDisbandedString);

        
        #line default
        #line hidden
        
        #line 958 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td>");

        
        #line default
        #line hidden
        
        #line 959 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(GeneralHelper.GetImageLinkEx(hasPicture, @"images/picture.gif", 16, 16));

        
        #line default
        #line hidden
        
        #line 959 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td>");

        
        #line default
        #line hidden
        
        #line 960 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(GeneralHelper.GetImageLinkEx(hasBiography, @"images/bio.gif", 16, 16));

        
        #line default
        #line hidden
        
        #line 960 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

        
        #line default
        #line hidden
        
        #line 962 "BSMIBDiscoverArtistsDetailsPage.tt"
 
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
		artistName = WebUtility.HtmlEncode(artistName);
		String yearFormedString = GeneralHelper.GetYearLink(formed);
		String yearDisbandedString = GeneralHelper.GetYearLink(disbanded);
        
        #line default
        #line hidden
        
        #line 978 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");

        
        #line default
        #line hidden
        
        #line 979 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(artistId));

        
        #line default
        #line hidden
        
        #line 979 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("\');\">");

        
        #line default
        #line hidden
        
        #line 979 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(artistName);

        
        #line default
        #line hidden
        
        #line 979 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        
        #line default
        #line hidden
        
        #line 980 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(ToStringHelper.ToStringWithCulture(totalItems));

        
        #line default
        #line hidden
        
        #line 980 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        
        #line default
        #line hidden
        
        #line 981 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(yearFormedString);

        
        #line default
        #line hidden
        
        #line 981 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

        
        #line default
        #line hidden
        
        #line 982 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(yearDisbandedString);

        
        #line default
        #line hidden
        
        #line 982 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td>");

        
        #line default
        #line hidden
        
        #line 983 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(GeneralHelper.GetImageLinkEx(hasPicture, @"images/picture.gif", 16, 16));

        
        #line default
        #line hidden
        
        #line 983 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t\t\t\t\t\t\t<td>");

        
        #line default
        #line hidden
        
        #line 984 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write(GeneralHelper.GetImageLinkEx(hasBiography, @"images/bio.gif", 16, 16));

        
        #line default
        #line hidden
        
        #line 984 "BSMIBDiscoverArtistsDetailsPage.tt"
 Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

        
        #line default
        #line hidden
        
        #line 986 "BSMIBDiscoverArtistsDetailsPage.tt"
 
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

        #line default
        #line hidden
        #line 1002 "BSMIBDiscoverArtistsDetailsPage.tt"
 #endregion 

        #endregion

        #line default
        #line hidden
        #region Properties

        #line default
        #line hidden
        #line 1 "BSMIBDiscoverArtistsDetailsPage.tt"
 

    private List<ArtistMIBInfo> SimilarArtists {
        get {
            return this._SimilarArtistsField;
        }
    }
    
    private ArtistMIBInfo MainArtist {
        get {
            return this._MainArtistField;
        }
    }
    
    private int ActiveTrack {
        get {
            return this._ActiveTrackField;
        }
    }
    
        #line default
        #line hidden
        #line 33 "BSMIBDiscoverArtistsDetailsPage.tt"
 
    public virtual void Initialize()
    {
        if ((this.Errors.HasErrors == false))
        {
            bool SimilarArtistsValueAcquired = false;
            if (this.Session.ContainsKey("SimilarArtists"))
            {
                if ((typeof(List<ArtistMIBInfo>).IsAssignableFrom(this.Session["SimilarArtists"].GetType()) == false))
                {
                    this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistMIBIn" +
                            "fo>\' of the parameter \'SimilarArtists\' did not match the type of the data passed" +
                            " to the template.");
                }
                else
                {
                    this._SimilarArtistsField = ((List<ArtistMIBInfo>)(this.Session["SimilarArtists"]));
                    SimilarArtistsValueAcquired = true;
                }
            }
            if ((SimilarArtistsValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SimilarArtists");
                if ((data != null))
                {
                    if ((typeof(List<ArtistMIBInfo>).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistMIBIn" +
                                "fo>\' of the parameter \'SimilarArtists\' did not match the type of the data passed" +
                                " to the template.");
                    }
                    else
                    {
                        this._SimilarArtistsField = ((List<ArtistMIBInfo>)(data));
                    }
                }
            }
            bool MainArtistValueAcquired = false;
            if (this.Session.ContainsKey("MainArtist"))
            {
                if ((typeof(ArtistMIBInfo).IsAssignableFrom(this.Session["MainArtist"].GetType()) == false))
                {
                    this.Error("The type \'RenbeZo.Helium.DB.Data.ArtistMIBInfo\' of the parameter \'MainAr" +
                            "tist\' did not match the type of the data passed to the template.");
                }
                else
                {
                    this._MainArtistField = ((ArtistMIBInfo)(this.Session["MainArtist"]));
                    MainArtistValueAcquired = true;
                }
            }
            if ((MainArtistValueAcquired == false))
            {
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("MainArtist");
                if ((data != null))
                {
                    if ((typeof(ArtistMIBInfo).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'RenbeZo.Helium.DB.Data.ArtistMIBInfo\' of the parameter \'MainAr" +
                                "tist\' did not match the type of the data passed to the template.");
                    }
                    else
                    {
                        this._MainArtistField = ((ArtistMIBInfo)(data));
                    }
                }
            }
            bool ActiveTrackValueAcquired = false;
            if (this.Session.ContainsKey("ActiveTrack"))
            {
                if ((typeof(int).IsAssignableFrom(this.Session["ActiveTrack"].GetType()) == false))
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
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ActiveTrack");
                if ((data != null))
                {
                    if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type of" +
                                " the data passed to the template.");
                    }
                    else
                    {
                        this._ActiveTrackField = ((int)(data));
                    }
                }
            }
        }
    }

        #line default
        #line hidden
    }
    #endregion

}
#region Base class
/// <summary>
/// Base class for this transformation
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
public class BSMIBDiscoverArtistsDetailsPageBase
{
    #region Fields
    private global::System.Text.StringBuilder generationEnvironmentField;
    private global::System.CodeDom.Compiler.CompilerErrorCollection errorsField;
    private global::System.Collections.Generic.List<int> indentLengthsField;
    private string currentIndentField = "";
    private bool endsWithNewline;
    private global::System.Collections.Generic.IDictionary<string, object> sessionField;
    #endregion
    #region Properties
    /// <summary>
    /// The string builder that generation-time code is using to assemble generated output
    /// </summary>
    public System.Text.StringBuilder GenerationEnvironment
    {
        get
        {
            if ((this.generationEnvironmentField == null))
            {
                this.generationEnvironmentField = new global::System.Text.StringBuilder();
            }
            return this.generationEnvironmentField;
        }
        set
        {
            this.generationEnvironmentField = value;
        }
    }
    /// <summary>
    /// The error collection for the generation process
    /// </summary>
    public System.CodeDom.Compiler.CompilerErrorCollection Errors
    {
        get
        {
            if ((this.errorsField == null))
            {
                this.errorsField = new global::System.CodeDom.Compiler.CompilerErrorCollection();
            }
            return this.errorsField;
        }
    }
    /// <summary>
    /// A list of the lengths of each indent that was added with PushIndent
    /// </summary>
    private System.Collections.Generic.List<int> indentLengths
    {
        get
        {
            if ((this.indentLengthsField == null))
            {
                this.indentLengthsField = new global::System.Collections.Generic.List<int>();
            }
            return this.indentLengthsField;
        }
    }
    /// <summary>
    /// Gets the current indent we use when adding lines to the output
    /// </summary>
    public string CurrentIndent
    {
        get
        {
            return this.currentIndentField;
        }
    }
    /// <summary>
    /// Current transformation session
    /// </summary>
    public virtual global::System.Collections.Generic.IDictionary<string, object> Session
    {
        get
        {
            return this.sessionField;
        }
        set
        {
            this.sessionField = value;
        }
    }
    #endregion
    #region Transform-time helpers
    /// <summary>
    /// Write text directly into the generated output
    /// </summary>
    public void Write(string textToAppend)
    {
        if (string.IsNullOrEmpty(textToAppend))
        {
            return;
        }
        // If we're starting off, or if the previous text ended with a newline,
        // we have to append the current indent first.
        if (((this.GenerationEnvironment.Length == 0) 
                    || this.endsWithNewline))
        {
            this.GenerationEnvironment.Append(this.currentIndentField);
            this.endsWithNewline = false;
        }
        // Check if the current text ends with a newline
        if (textToAppend.EndsWith(global::System.Environment.NewLine, global::System.StringComparison.CurrentCulture))
        {
            this.endsWithNewline = true;
        }
        // This is an optimization. If the current indent is "", then we don't have to do any
        // of the more complex stuff further down.
        if ((this.currentIndentField.Length == 0))
        {
            this.GenerationEnvironment.Append(textToAppend);
            return;
        }
        // Everywhere there is a newline in the text, add an indent after it
        textToAppend = textToAppend.Replace(global::System.Environment.NewLine, (global::System.Environment.NewLine + this.currentIndentField));
        // If the text ends with a newline, then we should strip off the indent added at the very end
        // because the appropriate indent will be added when the next time Write() is called
        if (this.endsWithNewline)
        {
            this.GenerationEnvironment.Append(textToAppend, 0, (textToAppend.Length - this.currentIndentField.Length));
        }
        else
        {
            this.GenerationEnvironment.Append(textToAppend);
        }
    }
    /// <summary>
    /// Write text directly into the generated output
    /// </summary>
    public void WriteLine(string textToAppend)
    {
        this.Write(textToAppend);
        this.GenerationEnvironment.AppendLine();
        this.endsWithNewline = true;
    }
    /// <summary>
    /// Write formatted text directly into the generated output
    /// </summary>
    public void Write(string format, params object[] args)
    {
        this.Write(string.Format(global::System.Globalization.CultureInfo.CurrentCulture, format, args));
    }
    /// <summary>
    /// Write formatted text directly into the generated output
    /// </summary>
    public void WriteLine(string format, params object[] args)
    {
        this.WriteLine(string.Format(global::System.Globalization.CultureInfo.CurrentCulture, format, args));
    }
    /// <summary>
    /// Raise an error
    /// </summary>
    public void Error(string message)
    {
        System.CodeDom.Compiler.CompilerError error = new global::System.CodeDom.Compiler.CompilerError();
        error.ErrorText = message;
        this.Errors.Add(error);
    }
    /// <summary>
    /// Raise a warning
    /// </summary>
    public void Warning(string message)
    {
        System.CodeDom.Compiler.CompilerError error = new global::System.CodeDom.Compiler.CompilerError();
        error.ErrorText = message;
        error.IsWarning = true;
        this.Errors.Add(error);
    }
    /// <summary>
    /// Increase the indent
    /// </summary>
    public void PushIndent(string indent)
    {
        if ((indent == null))
        {
            throw new global::System.ArgumentNullException("indent");
        }
        this.currentIndentField = (this.currentIndentField + indent);
        this.indentLengths.Add(indent.Length);
    }
    /// <summary>
    /// Remove the last indent that was added with PushIndent
    /// </summary>
    public string PopIndent()
    {
        string returnValue = "";
        if ((this.indentLengths.Count > 0))
        {
            int indentLength = this.indentLengths[(this.indentLengths.Count - 1)];
            this.indentLengths.RemoveAt((this.indentLengths.Count - 1));
            if ((indentLength > 0))
            {
                returnValue = this.currentIndentField.Substring((this.currentIndentField.Length - indentLength));
                this.currentIndentField = this.currentIndentField.Remove((this.currentIndentField.Length - indentLength));
            }
        }
        return returnValue;
    }
    /// <summary>
    /// Remove any indentation
    /// </summary>
    public void ClearIndent()
    {
        this.indentLengths.Clear();
        this.currentIndentField = "";
    }
    #endregion
    #region ToString Helpers
    /// <summary>
    /// Utility class to produce culture-oriented representation of an object as a string.
    /// </summary>
    public class ToStringInstanceHelper
    {
        private System.IFormatProvider formatProviderField  = global::System.Globalization.CultureInfo.InvariantCulture;
        /// <summary>
        /// Gets or sets format provider to be used by ToStringWithCulture method.
        /// </summary>
        public System.IFormatProvider FormatProvider
        {
            get
            {
                return this.formatProviderField ;
            }
            set
            {
                if ((value != null))
                {
                    this.formatProviderField  = value;
                }
            }
        }
        /// <summary>
        /// This is called from the compile/run appdomain to convert objects within an expression block to a string
        /// </summary>
        public string ToStringWithCulture(object objectToConvert)
        {
            if ((objectToConvert == null))
            {
                throw new global::System.ArgumentNullException("objectToConvert");
            }
            System.Type type = objectToConvert.GetType();
            System.Type iConvertibleType = typeof(global::System.IConvertible);
            if (iConvertibleType.IsAssignableFrom(type))
            {
                return ((System.IConvertible)(objectToConvert)).ToString(this.formatProviderField);
            }
            System.Reflection.MethodInfo methInfo = type.GetMethod("ToString", new System.Type[] {
                        iConvertibleType});
            if ((methInfo != null))
            {
                return ((string)(methInfo.Invoke(objectToConvert, new object[] {
                            this.formatProviderField})));
            }
            return objectToConvert.ToString();
        }
    }
    private ToStringInstanceHelper toStringHelperField = new ToStringInstanceHelper();
    /// <summary>
    /// Helper to produce culture-oriented representation of an object as a string
    /// </summary>
    public ToStringInstanceHelper ToStringHelper
    {
        get
        {
            return this.toStringHelperField;
        }
    }
    #endregion
}
#endregion
