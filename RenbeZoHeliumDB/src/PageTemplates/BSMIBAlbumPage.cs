namespace RenbeZo.Helium.DB.PageTemplates{
using System;
using System.CodeDom.Compiler;
using System.Runtime.Remoting.Messaging;
using System.Security.Principal;
using System.Collections.Generic;
using RenbeZo.Helium.DB;
using RenbeZo.Helium.DB.Data;
using LastFMLib = Imploded.APIs.LastFM;
using MusicBrainzLib = Imploded.APIs.MusicBrainz;
using EchoNestLib = Imploded.APIs.EchoNest;
using _7digitalLib = Imploded.APIs.APIBase.Audio;
using System.Linq;

[GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
public class BSMIBAlbumPage : BSMIBAlbumPageBase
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
        this.Write("\r\n");
 string tplPath = GeneralHelper.TemplatePath; 
        this.Write("\r\n");
this.PageHeadEx(tplPath, "fullwidth", "Album Page"); 
        this.Write("\r\n\r\n");
this.WriteGeneralContextMenu(); 
        this.Write("\r\n");
this.WriteGeneralAlbumPictureContextMenu(AlbumInfo.AlbumID); 
        this.Write("\r\n");
this.WriteNavigation(); 
        this.Write("\r\n");
        this.Write("    <div class=\"main\">\r\n        <div class=\"container-fluid\">\r\n\r\n\t\t\t<div cl" +
                "ass=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n\t\t\t\t\t<l" +
                "i><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
        this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"windo" +
                "w.external.ShowAlbumRoot(); return false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
        this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
this.Write(this.HtmlEncode(AlbumInfo.BasicAlbumInfo.AlbumName));
        this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t<div c" +
                "lass=\"span3 thumbnail\" style=\"background: white; padding: 10px;\">\r\n\t\t\t\t\t<div class" +
                "=\"albpiccontainer\"> \r\n\t\t\t\t\t\t<img src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.BasicAlbumInfo.PictureFilename));
        this.Write("\"/> \r\n\t\t\t\t\t\t<div class=\"albumpage-ratingcontainer\">\r\n\t\t\t\t\t\t\t<img src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/rating");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(AlbumInfo.Rating)));
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t<div class=\"favbtn\">\r\n\t\t\t\t\t\t\t\t<a href=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.GetFavouriteLink));
        this.Write("\" title=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.GetFavouriteTitle));
        this.Write("\" class=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.FavouriteImageClass));
        this.Write("\"></a>\r\n\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t<div class=\"AlbumPicHoverButtonF\" id=" +
                "\"");
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.AlbumID));
        this.Write("\"></div>\t\t\r\n\t\t\t\t\t</div>\t\t\r\n\t\t\t\t\t<!-- Album info -->\r\n\t\t\t\t\t<h1>");
this.Write(this.HtmlEncode(AlbumInfo.BasicAlbumInfo.AlbumName));
        this.Write("</h1>\r\n\t\t\t\t\t<table>\r\n\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t<col style=\"width: 140px;\"/" +
                ">\r\n\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t<tr>\r\n\t\t" +
                "\t\t\t\t\t<td class=\"bold\">");
 GetTranslatedString(17); 
        this.Write(":</td>\r\n\t\t\t\t\t\t<td><a href=\"#\" id=\"");
this.Write(this.HtmlEncode(AlbumInfo.BasicAlbumInfo.AlbumArtist));
        this.Write("\" onclick=\" window.external.ShowArtist(this.id); return false;\">");
this.Write(this.HtmlEncode(AlbumInfo.BasicAlbumInfo.AlbumArtist));
        this.Write("</a></td>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td class=\"bold\">");
 GetTranslatedString(97); 
        this.Write(":</td>\r\n\t\t\t\t\t\t<td><img alt=\"\" width=\"16\" height=\"16\" border=\"0\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/rt");
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.ReleaseType));
        this.Write(".png\"/>&nbsp;");
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.ReleaseTypeText));
        this.Write("</td>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t");
 if(AlbumInfo.ReleaseYear > 0){ 
        this.Write("\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td class=\"bold\">");
 GetTranslatedString(98); 
        this.Write(":</td>\r\n\t\t\t\t\t\t<td><a href=\" JavaScript: window.external.ShowYear(\'");
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.ReleaseYear));
        this.Write("\'); \">");
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.ReleaseYear));
        this.Write("</a></td>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t");
 } 
        this.Write("\t\t\t\t\t");
 if(!String.IsNullOrEmpty(AlbumInfo.Publisher)) { 
        this.Write("\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td class=\"bold\">");
 GetTranslatedString(88); 
        this.Write(":</td>\r\n\t\t\t\t\t\t<td><a href=\"#\" id=\"");
this.Write(this.HtmlEncode(AlbumInfo.Publisher));
        this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false; \">");
this.Write(this.HtmlEncode(AlbumInfo.Publisher));
        this.Write("</a></td>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t");
 } 
        this.Write("\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td class=\"bold\">");
 GetTranslatedString(285); 
        this.Write(":</td>\r\n\t\t\t\t\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.TotalLength));
        this.Write("</td>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t");
 if(!String.IsNullOrEmpty(AlbumInfo.CatalogID)) { 
        this.Write("\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td class=\"bold\">");
 GetTranslatedString(187); 
        this.Write(":</td>\r\n\t\t\t\t\t\t<td>");
this.Write(this.HtmlEncode(AlbumInfo.CatalogID));
        this.Write("</td>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t");
 } 
        this.Write("\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td class=\"bold\">");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(46)));
        this.Write(":</td>\r\n\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t<ul class=\"genre-rel\">\r\n\t\t\t\t\t\t\t");
 foreach(string g in GenreList) { 
        this.Write("\t\t\t\t\t\t\t\t<li><a href=\"#\" id=\"");
this.Write(this.HtmlEncode(g));
        this.Write("\" onclick=\" window.external.ShowGenre(this.id); return false; \">");
this.Write(this.HtmlEncode(g));
        this.Write("</a></li>\r\n\t\t\t\t\t\t\t");
 } 
        this.Write("\t\t\t\t\t\t\t</ul>\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t</table>\r\n\t\t\t\t\t<p" +
                ">\r\n\t\t\t\t\t\t<div class=\"btn-group\">\r\n\t\t\t\t\t\t\t<a class=\"btn dropdown-toggl" +
                "e\" data-toggle=\"dropdown\" href=\"#\">\r\n\t\t\t\t\t\t\t");
 GetTranslatedString(195); 
        this.Write("\t\t\t\t\t\t\t<span class=\"caret\"></span>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<ul class=" +
                "\"dropdown-menu\">\r\n\t\t\t\t\t\t\t\t<li>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" onclick=\"closeAll" +
                "Menus(); window.external.PlayAlbum(\'");
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.AlbumID));
        this.Write("\');\">\r\n\t\t\t\t\t\t\t\t\t<img width=\"16\" height=\"16\" border=\"0\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/play.png\"/>\r\n\t\t\t\t\t\t\t\t\t");
 GetTranslatedString(320); 
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</li>\r\n\t\t\t\t\t\t\t\t<li>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" onclick=" +
                "\"closeAllMenus(); window.external.EditAlbumTagsTE(\'");
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.AlbumID));
        this.Write("\');\">\r\n\t\t\t\t\t\t\t\t\t<img width=\"16\" height=\"16\" border=\"0\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/te.png\"/>\r\n\t\t\t\t\t\t\t\t\t");
 GetTranslatedString(175); 
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</li>\r\n\t\t\t\t\t\t\t\t<li>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" onclick=" +
                "\"closeAllMenus(); window.external.EditAlbumTagsTESM(\'");
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.AlbumID));
        this.Write("\');\">\r\n\t\t\t\t\t\t\t\t\t<img width=\"16\" height=\"16\" border=\"0\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/tesm.gif\"/>\r\n\t\t\t\t\t\t\t\t\t");
 GetTranslatedString(262); 
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</li>\r\n\t\t\t\t\t\t\t\t<li>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" onclick=" +
                "\"closeAllMenus(); window.external.EditAlbumReview(");
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.AlbumID));
        this.Write(");\">\r\n\t\t\t\t\t\t\t\t\t<img width=\"16\" height=\"16\" border=\"0\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/edit.png\"/>\r\n\t\t\t\t\t\t\t\t\t");
 GetTranslatedString(121); 
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</li>\r\n\t\t\t\t\t\t\t\t<li>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" onclick=" +
                "\"closeAllMenus(); window.external.BurnAlbum(");
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.AlbumID));
        this.Write(");\">\r\n\t\t\t\t\t\t\t\t\t<img width=\"16\" height=\"16\" border=\"0\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/burn.png\"/>\r\n\t\t\t\t\t\t\t\t\t");
 GetTranslatedString(261); 
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</li>\r\n\t\t\t\t\t\t\t\t<li>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" onclick" +
                "=\"closeAllMenus(); window.external.AddAlbumToPlaylist(");
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.AlbumID));
        this.Write(");\">\r\n\t\t\t\t\t\t\t\t\t<img width=\"16\" height=\"16\" border=\"0\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/addtopls.png\"/>\r\n\t\t\t\t\t\t\t\t\t");
 GetTranslatedString(321); 
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</li>\r\n\t\t\t\t\t\t\t</ul>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</p>\r\n\t\t" +
                "\t\t\t\t\t\t\t\r\n\t\t\t\t</div>\r\n\r\n\t\t\t\t<div class=\"span9\" id=\"tabbed-content-ex\">" +
                "\r\n\t\t\t\t\t\t<table width=\"100%\" class=\"tracklist\" id=\"tracklist\" style=\"margin-top:" +
                " 0;\"> \r\n\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t<col class=\"tracks\"/>\r\n\t\t\t\t\t\t\t<col cla" +
                "ss=\"favourite\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t<col style=\"wid" +
                "th: auto;\"/>\r\n\t\t\t\t\t\t\t<col class=\"actions\"/>\r\n\t\t\t\t\t\t\t<col class=\"year\"/>\r\n" +
                "\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t<col class=\"length\"/>\r\n\t\t\t\t\t\t</colg" +
                "roup>\r\n\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t<tr class=\"list-header\">\r\n\t\t\t\t\t\t<th>#</th>\r\n\t\t" +
                "\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(17)));
        this.Write("</th> \r\n\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(111)));
        this.Write("</th> \r\n\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t<th class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(284)));
        this.Write("</th>\r\n\t\t\t\t\t\t<th>");
        this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(91)));
        this.Write("</th>\r\n\t\t\t\t\t\t<th class=\"right\">");
        this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(107)));
        this.Write("</th>\r\n\t\t\t\t\t\t</tr> \r\n\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t<tbody>\r\n\r\n\t\t\t\t\t\t");
            bool i = false; 
  int prevCD = -99;
            int iterator = 1; 
 foreach(TrackHelper t in TrackList){ 
        this.Write("\t\t\t\t");
        if(t.CurrentCD != prevCD) { 
                prevCD = t.CurrentCD; 
if(t.CurrentCD != -1 && t.CurrentCD != 0 && CDCount > 1) { 
        this.Write("\t\t<tr>\r\n\t\t<td colspan=\"8\" class=\"header\">\r\n\t\tCD ");
this.Write(this.ToStringHelper.ToStringWithCulture(t.CurrentCD));
        this.Write("\r\n\t\t</td>\r\n\t\t</tr>\r\n\t\t");
 } 
        if(!i) { i = true; 
        this.Write("\t\t");
 } 
 } 
        this.Write("\t\t");
        if(t.SubTracks.Count > 0) { 
                   iterator = 1;
                   foreach(TrackHelper st in t.SubTracks) { 
       WriteTrackRowEx(tplPath, st.ArtistString, st, iterator, ActiveTrack, true); 
 iterator++; }
            } 
 else { 
       WriteTrackRowEx(tplPath, t.ArtistString, t, iterator, ActiveTrack, true); 
 iterator++; } 
        this.Write(" \r\n\t\t");
 } 
        this.Write("\t\t\t\t\t\t</tbody> \r\n\t\t\t\t\t\t</table> \r\n\r\n\t\t\t\t\t\t");
 if(MostPlayed.Count > 0) { 
        this.Write("\t\t\t\t\t\t<h2>");
 GetTranslatedString(194); 
        this.Write("</h2>\r\n\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" id=\"chartlist\" style=\"marg" +
                "in-top: -16px\">\r\n\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t<col class=\"tracks\"/>\r\n\t\t\t\t\t\t\t" +
                "<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t<col sty" +
                "le=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t<col class=\"actions\"/>\r\n\t\t\t\t\t\t\t<col class=\"cha" +
                "rts\"/>\r\n\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<th>#</th" +
                ">\r\n\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(17)));
        this.Write("</th> \r\n\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(111)));
        this.Write("</th>\r\n\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(232)));
        this.Write("</th>\r\n\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t<tbody>\r\n\t\t\t\t\t\t");
 foreach(MostPlayedAlbumHelper item in MostPlayed) { 
        this.Write("\t\t\t\t\t\t<tr id=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(item.DetailID));
        this.Write("\">\r\n\t\t\t\t\t\t\t<td class=\"rank\">");
this.Write(this.ToStringHelper.ToStringWithCulture(item.Rank));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
 WriteFavouriteIcon(item.IsFavourite); 
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t");
 WriteLine(GeneralHelper.MultipleArtistString(item.Artists, "box-header-link")); 
        this.Write("\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(item.DetailID));
        this.Write("\" onclick=\" window.external.ShowTrack(this.id); return false; \">");
this.Write(this.HtmlEncode(item.Title));
        this.Write("</a>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<div class=\"ctxme" +
                "nu\">\r\n\t\t\t\t\t\t\t\t\t<button class=\"actionButton\" id=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(item.DetailID));
        this.Write("\"></button>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td width=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(item.Width));
        this.Write("\">\r\n\t\t\t\t\t\t\t\t<div class=\"stapel-ex\" style=\"width: ");
this.Write(this.ToStringHelper.ToStringWithCulture(item.Width));
        this.Write("px\">");
this.Write(this.ToStringHelper.ToStringWithCulture(item.PlayCounter));
        this.Write("</div>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t");
 } 
        this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t");
 } 
        this.Write("\r\n\t\t\t\t\t");
 if(AlbumInfo.Review != "") { 
        this.Write("\t\t\t\t\t<div class=\"row-fluid tab\" id=\"tab3\">\r\n\r\n\t\t\t\t\t\t<h2>");
 GetTranslatedString(100); 
        this.Write("</h2>\r\n\t\t\t\t\t\t<div class=\"main-info-container\">\r\n\t\t\t\t\t\t<table align=\"center" +
                "\" width=\"100%\">\r\n\t\t\t\t\t\t<tr><td>\r\n\t\t\t\t\t\t\t");
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.Review));
        this.Write("\r\n\t\t\t\t\t\t</td></tr>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t</div> \r\n\r\n\r\n\t\t\t\t\t</div>\r" +
                "\n\t\t\t\t\t");
 } 
        this.Write("\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n\t\t</div>\r\n\t</div>\r\n\r\n");
 this.PageFooter(); 
        return this.GenerationEnvironment.ToString();
    }

    protected void GetTranslatedString(int index)
    {
        this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));
    }

    private string HtmlEncode(object value)
    {
        return System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
    }

    //Basic head
    protected void PageHeadEx(string tplPath, string bodyID, string pageName)
    {
		string bodyTag;
		if (bodyID == String.Empty)
			bodyTag = "<body>";
		else
			bodyTag = String.Format("<body id=\"{0}\">", bodyID);

        this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"tex" +
                "t/html; charset=UTF-8\"/>\r\n\t<title>");
this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
        this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<sc" +
                "ript language=\"JavaScript\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript" +
                "\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\"" +
                " src=\"");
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
        this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> " +
                "\r\n\r\n");
this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
        this.Write("\r\n");
    }

    //Head for online pages
    protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
    {
		string bodyTag;
		if (bodyID == String.Empty)
			bodyTag = "<body>";
		else
			bodyTag = String.Format("<body id=\"{0}\">", bodyID);

        this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"tex" +
                "t/html; charset=UTF-8\"/>\r\n\t<title>");
this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
        this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<sc" +
                "ript language=\"JavaScript\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript" +
                "\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\"" +
                " src=\"");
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
this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
        this.Write("\r\n");
    }

    protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
    {
		string bodyTag;
		if (bodyID == String.Empty)
			bodyTag = "<body class=\"no-min-width\">";
		else
			bodyTag = String.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);

        this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=" +
                "\"text/html; charset=UTF-8\"/>\r\n\t<title>");
this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
        this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<scrip" +
                "t language=\"JavaScript\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\"" +
                " src=\"");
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
        this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").s" +
                "lideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (s" +
                "b.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").fi" +
                "nd(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndInactive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClas" +
                "s(\'rndActive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id" +
                "\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeade" +
                "r\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndActive\');\t\r\n\t\t\t\t\t\tel.addClass(\'rn" +
                "dInactive\');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t" +
                "}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(t" +
                "his).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr" +
                "(\'style\');\r\n\t\t\t\t\tif (sb.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).p" +
                "rev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass(\'active-panel\');\t\t\t\t\t\t\r" +
                "\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\te" +
                "lse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t" +
                "\t\tel.removeClass(\'active-panel\');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(t" +
                "his).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction" +
                " toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.length-8)==\"down." +
                "gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindow.external.Set" +
                "CollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\t" +
                "blk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n" +
                "\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( document.getElementById )" +
                " {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj.height)*theSiz" +
                "e;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(" +
                "filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>" +
                "\r\n\r\n");
this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
        this.Write("\r\n");
    }

    protected void PageFooter()
    {
        this.Write("</body>\r\n</html>\r\n");
    }

    protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
    {
        string year = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year +"</a></td>";			
        if (track.Year <= 0)
            year = "<td class=\"right\" valign=\"top\">&nbsp;</td>";

		// Highlight if active
		string rowClass = "";
		if (activeTrackId == track.DetailID)
			rowClass = "ActiveTrackRow";		
			
        this.Write(" \r\n\t<tr id=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" class=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(rowClass));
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
this.Write(this.HtmlEncode(track.TitleString));
        this.Write("\" href=\"did_");
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" id=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
this.Write(this.HtmlEncode(track.TitleString));
        this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  i" +
                "d=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
this.Write(this.ToStringHelper.ToStringWithCulture(year));
        this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images\\rating");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
        this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
        this.Write("</td>\r\n\t</tr>\r\n");
    }


    protected void WriteGeneralContextMenu() {
        this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">" +
                "\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAnd" +
                "Play(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
        this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNext" +
                "ByID(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
        this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastB" +
                "yID(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
        this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeA" +
                "llMenus(); window.external.DiscoverSimilarTracks(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(325)));
        this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAl" +
                "lMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
        this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                "loseAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
        this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
    }

    protected void WriteGeneralPublisherContextMenu() {
        this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowb" +
                "ox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Edit" +
                "LabelProfile(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));
        this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
    }

    protected void WriteGeneralAlbumContextMenu()
    {
        this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" on" +
                "click=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
        this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbu" +
                "mNext(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
        this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbu" +
                "m(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
        this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeA" +
                "llMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
        this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                "loseAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return " +
                "false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
        this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                "loseAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
        this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                "loseAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">" +
                "");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));
        this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
    }

    protected void WriteGeneralArtistContextMenu(bool includeDiscover)
    {
        this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" " +
                "onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return " +
                "false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)));
        this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                "loseAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
        this.Write("</a></li>\t\t\r\n\t\t");
 if (includeDiscover) { 
        this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus();" +
                " window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));
        this.Write("</a></li>\r\n\t\t");
 } 
        this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus();" +
                " window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));
        this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                "loseAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return " +
                "false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
        this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpd" +
                "ateArtistPicture(MIB.UI.ActiveId);\">");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
        this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
    }

    protected void WriteGeneralAlbumPictureContextMenu(int albumId)
    {
        this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href" +
                "=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
        this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpda" +
                "teAlbumPicture(\'");
this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
        this.Write("\');\">");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
        this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
    }

    protected void WriteGeneralArtistPictureContextMenu(int artistId)
    {
        this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a hre" +
                "f=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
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

    protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId) {
		// Highlight if active
		string rowClass = "";
		if (activeTrackId == track.DetailID)
			rowClass = "ActiveTrackRow";

        this.Write("\t<tr id=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" class=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(rowClass));
        this.Write("\">\r\n\t\t<td class=\"favourite\">");
this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
        this.Write("</td>\r\n\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(artString));
        this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
this.Write(this.HtmlEncode(track.TitleString));
        this.Write("\" href=\"did_");
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" id=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
        this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
this.Write(this.HtmlEncode(track.TitleString));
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


    protected void WriteFavouriteIcon(bool isFavourite) {
        string contents = "&nbsp;";
        if (isFavourite) {
            contents = "<div class=\"favourite\"></div>";
        }
        this.Write(" \r\n\t");
this.Write(this.ToStringHelper.ToStringWithCulture(contents));
        this.Write("\r\n");
    }

    protected void WriteReleaseType(int value) {
        string contents = GeneralHelper.GetReleaseTypeText(value);
        this.Write(" \r\n\t");
this.Write(this.ToStringHelper.ToStringWithCulture(contents));
        this.Write("\r\n");
    }
    
    protected void WriteNavigation()
    {
        this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-" +
                "menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><sp" +
                "an>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); " +
                "return false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(" +
                "); return false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); retu" +
                "rn false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); " +
                "return false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); retur" +
                "n false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); ret" +
                "urn false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot();" +
                " return false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot()" +
                "; return false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); re" +
                "turn false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return" +
                " false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
        this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
    }

    protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount)
    {
        this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-" +
                "menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><sp" +
                "an>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); " +
                "return false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(" +
                "); return false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); retu" +
                "rn false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); " +
                "return false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); retur" +
                "n false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); ret" +
                "urn false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot();" +
                " return false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot()" +
                "; return false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); re" +
                "turn false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return" +
                " false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
        this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
 if(PageCount > 0) { 
        this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t");
 string ActiveClass = "";
							if(Filter == "") 
								ActiveClass = " class=\"span2 active\"";
							else
								ActiveClass = " class=\"span2\"";
        this.Write("\t\t\t\t\t<li");
this.Write(this.ToStringHelper.ToStringWithCulture(ActiveClass));
        this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.external.Sh" +
                "owAlbumDetailsEx(0, ");
this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
        this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
 foreach(string s in Letters) {
								 ActiveClass = "";
								 if(s == Filter)
									ActiveClass = " class=\"span2 active\"";
								else
									ActiveClass = " class=\"span2\""; 
        this.Write("\t\t\t\t\t<li");
this.Write(this.ToStringHelper.ToStringWithCulture(ActiveClass));
        this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
this.Write(this.ToStringHelper.ToStringWithCulture(s));
        this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
        this.Write(");\">");
this.Write(this.ToStringHelper.ToStringWithCulture(s));
        this.Write("</a></li>\r\n\t\t\t\t\t");
 } 
        this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
 } 
        this.Write("\r\n\t\t");
 if(ReleaseTypes != null) { 
        this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
 foreach (NameIDClass nic in ReleaseTypes) {
						string ActiveClass = string.Empty;
						if(nic.ID == ReleaseTypeFilter)
							ActiveClass = "active";
        this.Write("\t\t\t<li class=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(ActiveClass));
        this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
this.Write(this.ToStringHelper.ToStringWithCulture(nic.ID));
        this.Write(");\">");
this.Write(this.ToStringHelper.ToStringWithCulture(nic.Name));
        this.Write("</a></li>\r\n\t\t\t");
 } 
        this.Write("\t\t</ul>\r\n\t\t");
 } 
        this.Write("    </div>\r\n");
    }

    protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount)
    {
        this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-" +
                "menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><sp" +
                "an>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); " +
                "return false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(" +
                "); return false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); retu" +
                "rn false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); " +
                "return false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); retur" +
                "n false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); ret" +
                "urn false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot();" +
                " return false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot()" +
                "; return false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); re" +
                "turn false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
        this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return" +
                " false;\"><span>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
        this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
    }

    protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
    {
        string spanClass = "favourite";
        if(!IsFavourite)
            spanClass = "favourite hidden";

        string itemLabel = GeneralHelper.GetTranslatedString(191);

        int rating = GeneralHelper.DownsizeRating(Rating);
        string ratingContainerClass = "ratingcontainer";
        if(!IsFavourite && rating == 0)
            ratingContainerClass = " ratingcontainer-hidden";

        this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a t" +
                "itle=\"");
this.Write(this.HtmlEncode(ArtistName));
        this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
        this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
        this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/rating");
this.Write(this.ToStringHelper.ToStringWithCulture(rating));
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
        this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"content" +
                "container\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a" +
                " title=\"");
this.Write(this.HtmlEncode(ArtistName));
        this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
        this.Write("\');\">");
this.Write(this.HtmlEncode(ArtistName));
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
        this.Write(" ");
this.Write(this.ToStringHelper.ToStringWithCulture(itemLabel));
        this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"" +
                "ArtistHoverButtonF\" id=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
        this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
    }


    protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
    {
        string spanClass = "favourite";
        if(!IsFavourite)
            spanClass = "favourite hidden";

        string itemLabel = GeneralHelper.GetTranslatedString(191);

        int rating = GeneralHelper.DownsizeRating(Rating);
        string ratingContainerClass = "ratingcontainer";
        if(!IsFavourite && rating == 0)
            ratingContainerClass = " ratingcontainer-hidden";

        this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>" +
                "\r\n\t\t\t\t\t\t\t\t<img src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
        this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/rating");
this.Write(this.ToStringHelper.ToStringWithCulture(rating));
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
        this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"content" +
                "container\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<spa" +
                "n class=\"unavailable\">");
this.Write(this.HtmlEncode(ArtistName));
        this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
        this.Write(" ");
this.Write(this.ToStringHelper.ToStringWithCulture(itemLabel));
        this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"" +
                "ArtistHoverButtonF\" id=\"");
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

    protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, _7digitalLib.DiscographyArtistItem item)
    {
        this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a t" +
                "itle=\"");
this.Write(this.HtmlEncode(item.Artist));
        this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
        this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
        this.Write("\" alt=\"");
this.Write(this.HtmlEncode(item.Artist));
        this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href" +
                "=\"JavaScript: window.external.ViewOnlineArtist(\'");
this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
        this.Write("\'); \">");
this.Write(this.HtmlEncode(item.Artist));
        this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
    }


    protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId)
    {
        string spanClass = "favourite";
        if(!item.IsFavourite)
            spanClass = "favourite hidden";

        string itemLabel = GeneralHelper.GetTranslatedString(191);

        int rating = GeneralHelper.DownsizeRating(item.Rating);
        string ratingContainerClass = "ratingcontainer";
        if(!item.IsFavourite && rating == 0)
            ratingContainerClass = " ratingcontainer-hidden";

        this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a hr" +
                "ef=\"#\" id=\"");
this.Write(this.HtmlEncode(item.Artist));
        this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
this.Write(this.HtmlEncode(item.Artist));
        this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
this.Write(this.HtmlEncode(item.Artist));
        this.Write("\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
        this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/rating");
this.Write(this.ToStringHelper.ToStringWithCulture(rating));
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
        this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"conte" +
                "ntcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
this.Write(this.HtmlEncode(item.Artist));
        this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
this.Write(this.HtmlEncode(item.Artist));
        this.Write("\">");
this.Write(this.HtmlEncode(item.Artist));
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
this.Write(this.HtmlEncode(item.Artist));
        this.Write("\" onclick=\"MIB.UI.ShowTracks(");
this.Write(this.ToStringHelper.ToStringWithCulture(i));
        this.Write(", ");
this.Write(this.ToStringHelper.ToStringWithCulture(divId));
        this.Write(", this.id); return false;\">");
this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
        this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistH" +
                "overButtonF\" id=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
        this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
    }

    protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, 
        bool writeArtist, string spanClass)
    {
        string favouriteSpanClass = "favourite";
        if(!IsFavourite)
            favouriteSpanClass = "favourite hidden";

        int rating = GeneralHelper.DownsizeRating(Rating);
        string ratingContainerClass = "ratingcontainer";
        if(!IsFavourite && rating == 0)
            ratingContainerClass = " ratingcontainer-hidden";

        this.Write("\t\t\t\t\t<li class=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
        this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
this.Write(this.HtmlEncode(AlbumName));
        this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
        this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
        this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(ratingContainerClass));
        this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/rating");
this.Write(this.ToStringHelper.ToStringWithCulture(rating));
        this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(favouriteSpanClass));
        this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
if(writeArtist) { 
        this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
 } else { 
        this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t\t" +
                "\t\t\t\t\t");
 } 
        this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
this.Write(this.HtmlEncode(AlbumName));
        this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
        this.Write("\')\">");
this.Write(this.HtmlEncode(AlbumName));
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 if(writeArtist) { 
        this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
this.Write(this.HtmlEncode(AlbumArtist));
        this.Write("\" href=\"#\" id=\"");
this.Write(this.HtmlEncode(AlbumArtist));
        this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
this.Write(this.HtmlEncode(AlbumArtist));
        this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } 
        this.Write(" \r\n\t\t\t\t\t\t\t\t");
 if(ReleaseYear > 0) { 
        this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.ex" +
                "ternal.ShowYear(\'");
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
        WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, 
            item.ReleaseYear, true, "span2");
    }

    protected void WriteAlbumRecentItemFluid(string tplPath, AlbumPagingItem item, string spanClass)
    {
        WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, 
            item.ReleaseYear, true, spanClass);
    }

    protected void WriteAlbumFavItemFluid(string tplPath, FavouriteAlbumListPagingHelper item)
    {
        WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, 
            item.ReleaseYear, true, "span2");
    }


    protected void WriteAlbumItemNoArtistFluid(string tplPath, TopAlbumHelper item)
    {
        WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false
            , "span2");
    }

    protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item)
    {
        WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
    }

    protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item)
    {
        WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
    }

    protected void WriteOnlineAlbumFluid(string tplPath, _7digitalLib.ReleaseItem7Digital item)
    {
        this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"" +
                "");
this.Write(this.HtmlEncode(item.AlbumName));
        this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
        this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
this.Write(this.HtmlEncode(item.AlbumName));
        this.Write("\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
        this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"" +
                "");
this.Write(this.HtmlEncode(item.AlbumName));
        this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
        this.Write("\'); \">");
this.Write(this.HtmlEncode(item.AlbumName));
        this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
this.Write(this.ToStringHelper.ToStringWithCulture(item.Year));
        this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks));
        this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
    }


    protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item)
    {
        string itemLabel = GeneralHelper.GetTranslatedString(316);

        this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a t" +
                "itle=\"");
this.Write(this.HtmlEncode(item.PublisherName));
        this.Write("\" href=\"#\" id=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
        this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img alt" +
                "=\"");
this.Write(this.HtmlEncode(item.PublisherName));
        this.Write("\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
        this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title" +
                "=\"");
this.Write(this.HtmlEncode(item.PublisherName));
        this.Write("\" href=\"#\" id=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
        this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
this.Write(this.HtmlEncode(item.PublisherName));
        this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
        this.Write(" ");
this.Write(this.ToStringHelper.ToStringWithCulture(itemLabel));
        this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
this.Write(this.HtmlEncode(item.PublisherName));
        this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>" +
                "\r\n\r\n");
    }

    protected void TestMethodFluid()
    {
        this.Write("\t<h2>test</h2>\r\n");
    }

    protected void WriteArtistDetailTableHead(string tplPath)
    {
        string nameString = GeneralHelper.GetTranslatedString(17);
        string countString = GeneralHelper.GetTranslatedString(205); //Items 
        string formedString = GeneralHelper.GetTranslatedString(144); 
        string disbandedString = GeneralHelper.GetTranslatedString(145);
        this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                "\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t" +
                "\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t" +
                "\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>" +
                "\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px" +
                ";\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t" +
                "\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(nameString));
        this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(countString));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><" +
                "img class=\"icon\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  " +
                "\r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
    }

    protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
    {
        string nameString = GeneralHelper.GetTranslatedString(17);
        string countString = GeneralHelper.GetTranslatedString(205); //Items 
        string formedString = GeneralHelper.GetTranslatedString(144); 
        string disbandedString = GeneralHelper.GetTranslatedString(145);
        this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
                "  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t" +
                "\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t" +
                "\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/" +
                ">\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;" +
                "\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t" +
                "\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistL" +
                "ist_SortByName(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");
this.Write(this.ToStringHelper.ToStringWithCulture(nameString));
this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
        this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
                "rchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");
this.Write(this.ToStringHelper.ToStringWithCulture(countString));
this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
                "rchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");
this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sea" +
                "rchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0)" +
                ";\">");
this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><" +
                "img class=\"icon\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  " +
                "\r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
    }

    protected void WriteArtistDetailTableHeadNoFav(string tplPath)
    {
        string nameString = GeneralHelper.GetTranslatedString(17);
        string countString = GeneralHelper.GetTranslatedString(205); //Items 
        string formedString = GeneralHelper.GetTranslatedString(144); 
        string disbandedString = GeneralHelper.GetTranslatedString(145);
        this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                "\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t" +
                "\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t" +
                "\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t" +
                "\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t" +
                "\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(nameString));
        this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(countString));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(formedString));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(disbandedString));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><" +
                "img class=\"icon\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  " +
                "\r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
    }


    protected void WriteAlbumDetailTableHead(string tplPath)
    {
        string nameString = GeneralHelper.GetTranslatedString(5);
        string artistString = GeneralHelper.GetTranslatedString(6); 
        string releaseType = GeneralHelper.GetTranslatedString(97); 
        string countString = GeneralHelper.GetTranslatedString(205); //Items 
        string yearString = GeneralHelper.GetTranslatedString(284); 
        string ratingString = GeneralHelper.GetTranslatedString(91); 
        this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                "\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t" +
                "\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t" +
                "\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n" +
                "\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t" +
                "\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nb" +
                "sp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(nameString));
        this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(artistString));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(releaseType));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(countString));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(yearString));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(ratingString));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
    }

    protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
    {
        string nameString = GeneralHelper.GetTranslatedString(5);
        string artistString = GeneralHelper.GetTranslatedString(6); 
        string releaseType = GeneralHelper.GetTranslatedString(97); 
        string countString = GeneralHelper.GetTranslatedString(205); //Items 
        string yearString = GeneralHelper.GetTranslatedString(284); 
        string ratingString = GeneralHelper.GetTranslatedString(91); 
        this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">" +
                "  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t" +
                "\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t" +
                "\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n" +
                "\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t" +
                "\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nb" +
                "sp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_Sort" +
                "ByName(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
this.Write(this.ToStringHelper.ToStringWithCulture(nameString));
this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
        this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_S" +
                "ortByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
this.Write(this.ToStringHelper.ToStringWithCulture(artistString));
this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_S" +
                "ortByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
this.Write(this.ToStringHelper.ToStringWithCulture(releaseType));
this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Searc" +
                "hAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
this.Write(this.ToStringHelper.ToStringWithCulture(countString));
this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Searc" +
                "hAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
this.Write(this.ToStringHelper.ToStringWithCulture(yearString));
this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_S" +
                "ortByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");
this.Write(this.ToStringHelper.ToStringWithCulture(ratingString));
this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
        this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
    }

    protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
    {
        string nameString = GeneralHelper.GetTranslatedString(5);
        string artistString = GeneralHelper.GetTranslatedString(6); 
        string releaseType = GeneralHelper.GetTranslatedString(97); 
        string countString = GeneralHelper.GetTranslatedString(205); //Items 
        string yearString = GeneralHelper.GetTranslatedString(284); 
        string ratingString = GeneralHelper.GetTranslatedString(91); 
        this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  " +
                "\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t" +
                "\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t" +
                "\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n" +
                "\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<the" +
                "ad>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(nameString));
        this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(artistString));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(releaseType));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(countString));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(yearString));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(ratingString));
        this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
    }


    protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
    {
        string releaseTypeString = GeneralHelper.GetReleaseTypeText(releaseType);
        string yearLink = GeneralHelper.GetYearLink(releaseYear);

        string favouriteImageTag = "&nbsp;";
        if(isFavourite) {
            favouriteImageTag = "<div class=\"favourite\"></div>";
        }

        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
this.Write(this.ToStringHelper.ToStringWithCulture(favouriteImageTag));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumL" +
                "ink(\'");
this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
        this.Write("\')\">");
this.Write(this.HtmlEncode(albumName));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
this.Write(this.HtmlEncode(albumArtist));
        this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
this.Write(this.HtmlEncode(albumArtist));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeString));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(yearLink));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" sr" +
                "c=\"");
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
        string releaseTypeString = GeneralHelper.GetReleaseTypeText(releaseType);
        string yearLink = GeneralHelper.GetYearLink(releaseYear);

        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.Sho" +
                "wAlbumLink(\'");
this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
        this.Write("\')\">");
this.Write(this.HtmlEncode(albumName));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
this.Write(this.HtmlEncode(albumArtist));
        this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
this.Write(this.HtmlEncode(albumArtist));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(releaseTypeString));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(yearLink));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" sr" +
                "c=\"");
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

    protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded,
        bool hasPicture, bool hasBiography)
    {
        string formedYear = GeneralHelper.GetYearLink(formed);
        string disbandedYear = GeneralHelper.GetYearLink(disbanded);

        string favouriteImageTag = "&nbsp;";
        if(isFavourite) {
            favouriteImageTag = "<div class=\"favourite\"></div>";
        }

        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
this.Write(this.ToStringHelper.ToStringWithCulture(favouriteImageTag));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
        this.Write("\');\">");
this.Write(this.HtmlEncode(artistName));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
this.Write(this.HtmlEncode(country));
        this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
this.Write(this.HtmlEncode(country));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(formedYear));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(disbandedYear));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
        this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
    }

    protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item)
    {
        WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, 
            item.HasPicture, item.HasBiography);
    }

    protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded,
        bool hasPicture, bool hasBiography)
    {
        string formedYear = GeneralHelper.GetYearLink(formed);
        string disbandedYear = GeneralHelper.GetYearLink(disbanded);

        string favouriteImageTag = "&nbsp;";
        if(isFavourite) {
            favouriteImageTag = "<div class=\"favourite\"></div>";
        }

        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
this.Write(this.ToStringHelper.ToStringWithCulture(favouriteImageTag));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
        this.Write("\');\">");
this.Write(this.HtmlEncode(artistName));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(formedYear));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(disbandedYear));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
        this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
    }

    protected void WriteArtistDetailItemNoCountry(string tplPath, TopArtistHelper item)
    {
        WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, 
            item.Disbanded, item.HasPicture, item.HasBiography);
    }

    protected void WriteArtistDetailItemNoCountryPg(string tplPath, ArtistPagingItem item)
    {
        WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, 
            item.Disbanded, item.HasPicture, item.HasBiography);
    }

    protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded,
        bool hasPicture, bool hasBiography)
    {
        string formedYear = GeneralHelper.GetYearLink(formed);
        string disbandedYear = GeneralHelper.GetYearLink(disbanded);

        this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(" +
                "\'id_");
this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
        this.Write("\');\">");
this.Write(this.HtmlEncode(artistName));
        this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(formedYear));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(disbandedYear));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
        this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
        this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
    }

    protected void WriteArtistDetailItemPgNoCountry(string tplPath, ArtistPagingItem item)
    {
        WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, 
            item.Disbanded, item.HasPicture, item.HasBiography);
    }

    protected void WriteArtistDetailItemNoCountryFav(string tplPath, FavouriteArtistListPagingHelper item)
    {
        WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, 
            item.Disbanded, item.HasPicture, item.HasBiography);
    }

    protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, TopArtistHelper item)
    {
        WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, 
            item.Disbanded, item.HasPicture, item.HasBiography);
    }

    private RenbeZo.Helium.DB.Data.AlbumInfoHelper _AlbumInfoField;
    
    private RenbeZo.Helium.DB.Data.AlbumInfoHelper AlbumInfo
    {
        get
        {
            return this._AlbumInfoField;
        }
    }
    
    private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedAlbumHelper> _MostPlayedField;
    
    private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedAlbumHelper> MostPlayed
    {
        get
        {
            return this._MostPlayedField;
        }
    }
    
    private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper> _TrackListField;
    
    private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper> TrackList
    {
        get
        {
            return this._TrackListField;
        }
    }
    
    private System.Collections.Generic.List<string> _GenreListField;
    
    private System.Collections.Generic.List<string> GenreList
    {
        get
        {
            return this._GenreListField;
        }
    }
    
    private int _ActiveTrackField;
    
    private int ActiveTrack
    {
        get
        {
            return this._ActiveTrackField;
        }
    }
    
    private int _CDCountField;
    
    private int CDCount
    {
        get
        {
            return this._CDCountField;
        }
    }

    public virtual void Initialize()
    {
        if ((this.Errors.HasErrors == false))
        {
            bool AlbumInfoValueAcquired = false;
            if (this.Session.ContainsKey("AlbumInfo"))
            {
                if ((typeof(RenbeZo.Helium.DB.Data.AlbumInfoHelper).IsAssignableFrom(this.Session["AlbumInfo"].GetType()) == false))
                {
                    this.Error("The type \'RenbeZo.Helium.DB.Data.AlbumInfoHelper\' of the parameter \'AlbumInfo\' did " +
                            "not match the type of the data passed to the template.");
                }
                else
                {
                    this._AlbumInfoField = ((RenbeZo.Helium.DB.Data.AlbumInfoHelper)(this.Session["AlbumInfo"]));
                    AlbumInfoValueAcquired = true;
                }
            }
            if ((AlbumInfoValueAcquired == false))
            {
                object data = CallContext.LogicalGetData("AlbumInfo");
                if ((data != null))
                {
                    if ((typeof(RenbeZo.Helium.DB.Data.AlbumInfoHelper).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'RenbeZo.Helium.DB.Data.AlbumInfoHelper\' of the parameter \'AlbumInfo\' did " +
                                "not match the type of the data passed to the template.");
                    }
                    else
                    {
                        this._AlbumInfoField = ((RenbeZo.Helium.DB.Data.AlbumInfoHelper)(data));
                    }
                }
            }
            bool MostPlayedValueAcquired = false;
            if (this.Session.ContainsKey("MostPlayed"))
            {
                if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedAlbumHelper>).IsAssignableFrom(this.Session["MostPlayed"].GetType()) == false))
                {
                    this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedAlbumHelper>" +
                            "\' of the parameter \'MostPlayed\' did not match the type of the data passed to the template" +
                            ".");
                }
                else
                {
                    this._MostPlayedField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedAlbumHelper>)(this.Session["MostPlayed"]));
                    MostPlayedValueAcquired = true;
                }
            }
            if ((MostPlayedValueAcquired == false))
            {
                object data = CallContext.LogicalGetData("MostPlayed");
                if ((data != null))
                {
                    if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedAlbumHelper>).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedAlbumHelper>" +
                                "\' of the parameter \'MostPlayed\' did not match the type of the data passed to the template" +
                                ".");
                    }
                    else
                    {
                        this._MostPlayedField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedAlbumHelper>)(data));
                    }
                }
            }
            bool TrackListValueAcquired = false;
            if (this.Session.ContainsKey("TrackList"))
            {
                if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>).IsAssignableFrom(this.Session["TrackList"].GetType()) == false))
                {
                    this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>\' of" +
                            " the parameter \'TrackList\' did not match the type of the data passed to the template." +
                            "");
                }
                else
                {
                    this._TrackListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>)(this.Session["TrackList"]));
                    TrackListValueAcquired = true;
                }
            }
            if ((TrackListValueAcquired == false))
            {
                object data = CallContext.LogicalGetData("TrackList");
                if ((data != null))
                {
                    if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>\' of" +
                                " the parameter \'TrackList\' did not match the type of the data passed to the template." +
                                "");
                    }
                    else
                    {
                        this._TrackListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>)(data));
                    }
                }
            }
            bool GenreListValueAcquired = false;
            if (this.Session.ContainsKey("GenreList"))
            {
                if ((typeof(System.Collections.Generic.List<string>).IsAssignableFrom(this.Session["GenreList"].GetType()) == false))
                {
                    this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'GenreList\' did" +
                            " not match the type of the data passed to the template.");
                }
                else
                {
                    this._GenreListField = ((System.Collections.Generic.List<string>)(this.Session["GenreList"]));
                    GenreListValueAcquired = true;
                }
            }
            if ((GenreListValueAcquired == false))
            {
                object data = CallContext.LogicalGetData("GenreList");
                if ((data != null))
                {
                    if ((typeof(System.Collections.Generic.List<string>).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<System.String>\' of the parameter \'GenreList\' did" +
                                " not match the type of the data passed to the template.");
                    }
                    else
                    {
                        this._GenreListField = ((System.Collections.Generic.List<string>)(data));
                    }
                }
            }
            bool ActiveTrackValueAcquired = false;
            if (this.Session.ContainsKey("ActiveTrack"))
            {
                if ((typeof(int).IsAssignableFrom(this.Session["ActiveTrack"].GetType()) == false))
                {
                    this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type of the data " +
                            "passed to the template.");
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
                    if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type of the data " +
                                "passed to the template.");
                    }
                    else
                    {
                        this._ActiveTrackField = ((int)(data));
                    }
                }
            }
            bool CDCountValueAcquired = false;
            if (this.Session.ContainsKey("CDCount"))
            {
                if ((typeof(int).IsAssignableFrom(this.Session["CDCount"].GetType()) == false))
                {
                    this.Error("The type \'System.Int32\' of the parameter \'CDCount\' did not match the type of the data passe" +
                            "d to the template.");
                }
                else
                {
                    this._CDCountField = ((int)(this.Session["CDCount"]));
                    CDCountValueAcquired = true;
                }
            }
            if ((CDCountValueAcquired == false))
            {
                object data = CallContext.LogicalGetData("CDCount");
                if ((data != null))
                {
                    if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'CDCount\' did not match the type of the data passe" +
                                "d to the template.");
                        return;
                    }
                    this._CDCountField = ((int)(data));
                }
            }
        }
    }
}
}
