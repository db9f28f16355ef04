namespace RenbeZo.Helium.DB.PageTemplates {
    using System;
    using RenbeZo.Helium.DB.Data;
    
    /// <summary>
    /// The start page with the albums and artists as thumbnails: recently played tracks, the
    /// most played artists of this week, recently added albums, suggested artists with the artist
    /// cloud, and the genre cloud, one tab each.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBStartPage : BSMIBStartPageBase {
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.RecentlyPlayedTrack> _RecentTracksField;
        
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> _RecentImagesField;
        
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedArtistHelper> _TopArtistsField;
        
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> _TopImagesField;
        
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TagCloudItem> _GenresCloudField;
        
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TagCloudItem> _ArtistsCloudField;
        
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper> _RecentAlbumsField;
        
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper> _NeverPlayedField = new global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>();
        
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> _ArtistListField;
        
        private int _ActiveTrackField;
        
        private string _ActiveTabField;
        
        public virtual string TransformText() {

	string tplPath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath;
	PageHeadEx(tplPath, "fullwidth", "Start Page");

            this.Write(" \r\n");
	WriteGeneralContextMenu();
	WriteGeneralAlbumContextMenu();
	WriteGeneralArtistContextMenu(true);
	WriteNavigation();
            this.Write("\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\r\n\r\n\t\t\t<div c" +
                    "lass=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">" +
                    "\r\n\t\t\t\t\t<li class=\"active\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));

            this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n            <div class=\"row-fluid\" style=\"height: 42px;\">\r\n\t\t\t\t<ul cla" +
                    "ss=\"htabs span12\">     \r\n\t\t\t\t\t<li class=\"selected\"><h2><a href=\"#tab1\">");

GetTranslatedString(229);

this.Write("</a></h2></li> \r\n\t\t\t\t\t<li><h2><a href=\"#tab2\">");

GetTranslatedString(248);

this.Write("</a></h2></li>  \r\n\t\t\t\t\t<li><h2><a href=\"#tab3\">");

GetTranslatedString(95);

this.Write("</a></h2></li>   \r\n\t\t\t\t\t<li><h2><a href=\"#tab4\">");

GetTranslatedString(204);

this.Write("</a></h2></li> \r\n\t\t\t\t\t<li><h2><a href=\"#tab5\">");

GetTranslatedString(222);

this.Write("</a></h2></li> \r\n\t\t\t\t</ul>\r\n\t\t\t</div>\r\n\r\n            <div class=\"row-fluid\">\r\n\t\t\t\t<div id=\"tabbed-content-ex" +
                    "\" class=\"span12\">\r\n\r\n\t\t\t\t\t<div class=\"row-fluid tab\" id=\"tab1\">\r\n\t\t\t\t\t\t<table>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"smallicons\">\r\n\t" +
                    "\t\t\t\t\t\t\t<div class=\"smallicons\">\r\n");

	foreach (RenbeZo.Helium.DB.Data.TopArtistHelper item in RecentImages)
	{
		WriteArtistIcon(item);
	}
                    this.Write("\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t" +
                    "<table  width=\"100%\" class=\"tracklist\" id=\"tracklist\">\r\n\t\t\t\t\t\t\t\t<colgrou" +
                    "p>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"widt" +
                    "h: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col cl" +
                    "ass=\"actions\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 136px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</" +
                    "colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr class=\"list-header\">\r\n\t\t\t" +
                    "\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17)));
this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(111)));
this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(231)));
this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91)));
this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

	foreach (RenbeZo.Helium.DB.Data.RecentlyPlayedTrack item in RecentTracks)
	{
		string activeTrackClass = "";
		if (ActiveTrack == item.DetailID)
		{
			activeTrackClass = "ActiveTrackRow";
		}
		// Tracks without linked artists show their own artist text.
		string artists = RenbeZo.Helium.DB.Data.GeneralHelper.MultipleArtistString(item.Artists, "box-header-link");
		if (artists == "") artists = this.HtmlEncoded(item.Artist);
                    this.Write("\t\t\t\t\t\t\t\t<tr id=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(item.DetailID));
this.Write("\" class=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(activeTrackClass));
this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<td class=\"favourite\">");
		WriteFavouriteIcon(item.IsFavourite);
this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t<td>\r\n");
		WriteLine("\t\t\t\t\t\t\t\t\t\t" + artists);
                    this.Write("\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t\t<a title=\"");
this.Write(this.HtmlEncoded(item.TitleString));
this.Write("\" href=\"#\" id=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(item.DetailID));
this.Write("\" onclick=\" window.external.ShowTrack(this.id); return false; \">");
this.Write(this.HtmlEncoded(item.TitleString));
this.Write("</a>\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t\t<div class=\"c" +
                    "txmenu\">\r\n\t\t\t\t\t\t\t\t\t\t\t<button class=\"actionButton\" id=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(item.DetailID));
this.Write("\"></button>\r\n\t\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t<td cla" +
                    "ss=\"right\">");
this.Write(this.HtmlEncoded(item.PlayedDate));
this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
this.Write("\\images/rating");
this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(item.Rating)));
this.Write(".png\"/></td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n");
	}
                    this.Write("\t\t\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t\t</td>\r\n\t" +
                    "\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t<div class=\"row-fluid tab\" id=\"tab2\">\r\n\t\t\t\t\t\t<table>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"smallicons\">\r\n\t" +
                    "\t\t\t\t\t\t\t<div class=\"smallicons\">\r\n");

	foreach (RenbeZo.Helium.DB.Data.TopArtistHelper item in TopImages)
	{
		WriteArtistIcon(item);
	}
            this.Write("\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<table border=\"0\" c" +
                    "ellspacing=\"0\" width=\"100%\" class=\"linebetweenrows charts\">\r\n");

	// The same chart rows as BSMIBArtistChartPage: rank, artists, and a bar as wide as Width.
	foreach (RenbeZo.Helium.DB.Data.MostPlayedArtistHelper item in TopArtists)
	{
		string tmpString = RenbeZo.Helium.DB.Data.GeneralHelper.MultipleArtistString(item.Artists, "box-header-link");
		if (tmpString == "") tmpString = this.HtmlEncoded(item.Artist);
            this.Write("\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"rank\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Rank));
            this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t\t<td>\r\n");
		WriteLine("\t\t\t\t\t\t\t\t\t\t\t" + tmpString);
            this.Write("\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t\t<td width=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Width));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t\t\t<div class=\"stapel-ex\" style=\"width: ");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Width));
            this.Write("px\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PlayCounter));
            this.Write("</div>\r\n\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n");
	}
            this.Write("\t\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t</div>\r\n\r\n" +
                    "\t\t\t\t\t<div class=\"row-fluid tab\" id=\"tab3\">\r\n");
	WriteAlbumList(tplPath, RecentAlbums);
	// The never played albums come only with the cached start page.
	if (NeverPlayed.Count > 0)
	{
            this.Write("\t\t\t\t\t\t<h3>");
GetTranslatedString(347);
            this.Write("</h3>\r\n");
	WriteAlbumList(tplPath, NeverPlayed);
	}
            this.Write("\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t<div class=\"row-fluid tab\" id=\"tab4\">\r\n");
	WriteArtistList(tplPath, ArtistList);
            this.Write("\t\t\t\t\t\t<div class=\"tagcloud\">\r\n");
	WriteTagCloud(ArtistsCloud, "ShowArtist");
            this.Write("\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t<div class=\"row-fluid tab\" id=\"tab5\">\r\n\t\t\t\t\t\t<div class=\"tagcloud\">\r\n");
	WriteTagCloud(GenresCloud, "ShowGenre");
            this.Write("\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</div>\r\n\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\r\n\r\n    </div>\r\n");
 if(ActiveTab != "") WriteLine("<script>tabSwitchId = '" + ActiveTab + "';</script>"); 
            this.Write("\r\n");

PageFooter();

            return this.GenerationEnvironment.ToString();
        }
        
        /// <summary>
        /// One small artist picture that opens the artist, as on the chart pages.
        /// </summary>
        protected void WriteArtistIcon(RenbeZo.Helium.DB.Data.TopArtistHelper item)
        {
            this.Write("\t\t\t\t\t\t\t\t\t<div class=\"albpic-container-med\">\r\n\t\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(this.HtmlEncoded(item.ArtistName));
            this.Write("\" onclick=\" window.external.ShowArtist(this.id); return false; \" title=\"");
            this.Write(this.HtmlEncoded(item.ArtistName));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t\t\t<img width=\"64\" height=\"64\" alt=\"");
            this.Write(this.HtmlEncoded(item.ArtistName));
            this.Write("\" src=\"");
            this.Write(this.HtmlEncoded(item.PictureFilename));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t\t\t</div>\r\n");
        }
        
        /// <summary>
        /// A tag cloud: each name at the font size the cloud gave it; a click passes the name to
        /// the host's show method (ShowArtist or ShowGenre).
        /// </summary>
        protected void WriteTagCloud(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TagCloudItem> cloud, string showMethod)
        {
            foreach (RenbeZo.Helium.DB.Data.TagCloudItem item in cloud)
            {
                this.Write("\t\t\t\t\t\t\t<a href=\"#\" id=\"");
                this.Write(this.HtmlEncoded(item.Name));
                this.Write("\" title=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
                this.Write("\" style=\"font-size: ");
                this.Write(this.ToStringHelper.ToStringWithCulture(item.Size));
                this.Write("px;\" onclick=\"window.external.");
                this.Write(this.ToStringHelper.ToStringWithCulture(showMethod));
                this.Write("(this.id); return false;\">");
                this.Write(this.HtmlEncoded(item.Name));
                this.Write("</a>\r\n");
            }
        }
        
        protected string HtmlEncoded(object value)
        {
            return global::System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
        }
        
        protected void GetTranslatedString(int index)
        {

            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index)));

        }
        
        protected void PageHeadEx(string tplPath, string bodyID, string pageName)
        {
string bodyTag;
if (bodyID == string.Empty) {
	bodyTag = "<body>";
} else {
	bodyTag = string.Format("<body id=\"{0}\">", bodyID);
}

            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content" +
                    "=\"text/html; charset=UTF-8\"/>\r\n\t<title>");

this.Write(this.ToStringHelper.ToStringWithCulture(pageName));

            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));

            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<s" +
                    "cript language=\"JavaScript\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"" +
                    "");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javasc" +
                    "ript\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScri" +
                    "pt\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=" +
                    "\"");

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
        
        protected void PageFooter()
        {

            this.Write("</body>\r\n</html>\r\n");

        }
        
        protected void WriteGeneralContextMenu()
        {

            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\"" +
                    ">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueu" +
                    "eAndPlay(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));

            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "NextByID(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));

            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "LastByID(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));

            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return fa" +
                    "lse;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));

            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));

            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");

        }
        
        protected void WriteGeneralAlbumContextMenu()
        {

            this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=" +
                    "\"#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); retur" +
                    "n false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));

            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueu" +
                    "eAlbumNext(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));

            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueu" +
                    "eAlbum(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));

            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return f" +
                    "alse;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));

            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); re" +
                    "turn false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclic" +
                    "k=\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));

            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclic" +
                    "k=\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return f" +
                    "alse;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239)));

            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");

        }
        
        protected void WriteGeneralArtistContextMenu(bool includeDiscover)
        {

            this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=" +
                    "\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); " +
                    "return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122)));

            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclic" +
                    "k=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));

            this.Write("</a></li>\t\t\r\n\t\t");
 if (includeDiscover) { 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMen" +
                    "us(); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322)));

            this.Write("</a></li>\r\n\t\t");
 } 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMen" +
                    "us(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174)));

            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); r" +
                    "eturn false;\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));

            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.A" +
                    "ddUpdateArtistPicture(MIB.UI.ActiveId);\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));

            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");

        }
        
        protected void WriteFavouriteIcon(bool isFavourite)
        {
string favStr = "&nbsp;";
if (isFavourite) { favStr = "<div class=\"favourite\"></div>"; }

            this.Write(" \r\n\t");

this.Write(this.ToStringHelper.ToStringWithCulture(favStr));

            this.Write("\r\n");

        }
        
        protected void WriteNavigation()
        {

            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-" +
                    "side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return fal" +
                    "se;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot()" +
                    "; return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRo" +
                    "ot(); return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); " +
                    "return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervi" +
                    "ew(); return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); r" +
                    "eturn false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot" +
                    "(); return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoo" +
                    "t(); return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot()" +
                    "; return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics()" +
                    "; return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));

            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); ret" +
                    "urn false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));

            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");

        }
        
        protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
        {

string isFavCss = "favourite";
if (!IsFavourite) { isFavCss = "favourite hidden"; }
string albumsText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);
int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
string ratingDivClass = "ratingcontainer";
if (!IsFavourite && rating == 0){ ratingDivClass = " ratingcontainer-hidden"; }
else{ ratingDivClass = "ratingcontainer"; }

            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t" +
                    "<a title=\"");

this.Write(this.HtmlEncoded(ArtistName));

            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");

this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));

            this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");

this.Write(this.HtmlEncoded(PictureFilename));

            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(ratingDivClass));

            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" +
                    "");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\images/rating");

this.Write(this.ToStringHelper.ToStringWithCulture(rating));

            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(isFavCss));

            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"co" +
                    "ntentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t" +
                    "\t\t\t\t\t<a title=\"");

this.Write(this.HtmlEncoded(ArtistName));

            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");

this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));

            this.Write("\');\">");

this.Write(this.HtmlEncoded(ArtistName));

            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t" +
                    "\t\t\t\t");

this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));

            this.Write(" ");

this.Write(this.ToStringHelper.ToStringWithCulture(albumsText));

            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class" +
                    "=\"ArtistHoverButtonF\" id=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));

            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

        }
        
        protected void WriteArtistItemFluid(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item)
        {
WriteArtistGenericFluid(tplPath, item.IsFavourite,item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }
        
        protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
        {

string isFavCss = "favourite";
if (!IsFavourite) { isFavCss = "favourite hidden"; }
int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
string ratingDivClass = "ratingcontainer";
if (!IsFavourite && rating == 0){ ratingDivClass = " ratingcontainer-hidden"; }
else{ ratingDivClass = "ratingcontainer"; }

            this.Write("\t\t\t\t\t<li class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));

            this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");

this.Write(this.HtmlEncoded(AlbumName));

            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");

this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));

            this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");

this.Write(this.HtmlEncoded(PictureFilename));

            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(ratingDivClass));

            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" +
                    "");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\images/rating");

this.Write(this.ToStringHelper.ToStringWithCulture(rating));

            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(isFavCss));

            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
 if (writeArtist){ 
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
 } else{ 
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r" +
                    "\n\t\t\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");

this.Write(this.HtmlEncoded(AlbumName));

            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");

this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));

            this.Write("\')\">");

this.Write(this.HtmlEncoded(AlbumName));

            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 if (writeArtist){ 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");

this.Write(this.HtmlEncoded(AlbumArtist));

            this.Write("\" href=\"#\" id=\"");

this.Write(this.HtmlEncoded(AlbumArtist));

            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");

this.Write(this.HtmlEncoded(AlbumArtist));

            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } 
            this.Write(" \r\n\t\t\t\t\t\t\t\t");
 if (ReleaseYear > 0){ 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript:" +
                    " window.external.ShowYear(\'");

this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));

            this.Write("\'); \">");

this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));

            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 }else{ 
            this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));

            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");

        }
        
        /// <summary>
        /// The albums of a tab as thumbnails; BSMIBStartDetailsPage writes them as a detail table.
        /// </summary>
        protected virtual void WriteAlbumList(string tplPath, System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper> items)
        {
            this.Write("\t\t\t\t\t\t<ul class=\"thumbnails span12\">\r\n");
            foreach (RenbeZo.Helium.DB.Data.TopAlbumHelper item in items)
                WriteAlbumItemFluid(tplPath, item);
            this.Write("\t\t\t\t\t\t</ul>\r\n");
        }

        protected virtual void WriteArtistList(string tplPath, System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> items)
        {
            this.Write("\t\t\t\t\t\t<ul class=\"thumbnails span12\">\r\n");
            foreach (RenbeZo.Helium.DB.Data.TopArtistHelper item in items)
                WriteArtistItemFluid(tplPath, item);
            this.Write("\t\t\t\t\t\t</ul>\r\n");
        }

        protected void WriteAlbumItemFluid(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item)
        {
WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true,"span2");
        }
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.RecentlyPlayedTrack> RecentTracks {
            get {
                return this._RecentTracksField;
            }
        }
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> RecentImages {
            get {
                return this._RecentImagesField;
            }
        }
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedArtistHelper> TopArtists {
            get {
                return this._TopArtistsField;
            }
        }
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> TopImages {
            get {
                return this._TopImagesField;
            }
        }
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TagCloudItem> GenresCloud {
            get {
                return this._GenresCloudField;
            }
        }
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TagCloudItem> ArtistsCloud {
            get {
                return this._ArtistsCloudField;
            }
        }
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper> RecentAlbums {
            get {
                return this._RecentAlbumsField;
            }
        }
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper> NeverPlayed {
            get {
                return this._NeverPlayedField;
            }
        }
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> ArtistList {
            get {
                return this._ArtistListField;
            }
        }
        
        private int ActiveTrack {
            get {
                return this._ActiveTrackField;
            }
        }
        
        private string ActiveTab {
            get {
                return this._ActiveTabField;
            }
        }
        
        public virtual void Initialize()
        {
            if (this.Errors.HasErrors)
            {
                return;
            }

            this.LoadParameter("RecentTracks", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.RecentlyPlayedTrack>", ref this._RecentTracksField);
            this.LoadParameter("RecentImages", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>", ref this._RecentImagesField);
            this.LoadParameter("TopArtists", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.MostPlayedArtistHelper>", ref this._TopArtistsField);
            this.LoadParameter("TopImages", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>", ref this._TopImagesField);
            this.LoadParameter("GenresCloud", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TagCloudItem>", ref this._GenresCloudField);
            this.LoadParameter("ArtistsCloud", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TagCloudItem>", ref this._ArtistsCloudField);
            this.LoadParameter("RecentAlbums", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>", ref this._RecentAlbumsField);
            this.LoadParameter("NeverPlayed", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>", ref this._NeverPlayedField);
            this.LoadParameter("ArtistList", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>", ref this._ArtistListField);
            this.LoadParameter("ActiveTrack", "System.Int32", ref this._ActiveTrackField);
            this.LoadParameter("ActiveTab", "System.String", ref this._ActiveTabField);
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
