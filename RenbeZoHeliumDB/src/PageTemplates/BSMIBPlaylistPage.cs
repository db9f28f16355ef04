namespace RenbeZo.Helium.DB.PageTemplates {
    using System;
    
    /// <summary>
    /// The tracks of one playlist, below the playlist breadcrumb of BSMIBSMPRootPage.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBPlaylistPage : BSMIBPlaylistPageBase {
        private int _PlaylistIdField;
        
        private string _PlaylistNameField;
        
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper> _TrackListField;
        
        public virtual string TransformText() {

	string tplPath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath;
	PageHeadEx(tplPath, "fullwidth", "Playlist Page");

            this.Write(" \r\n");
	WriteGeneralContextMenu();
	WriteNavigation();
            this.Write("\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\r\n\t\t\r\n\t\t\t<div class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t" +
                    "\t\t<ul class=\"span12 breadcrumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.exte" +
                    "rnal.GoHome(); return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));

            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return fa" +
                    "lse;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));

            this.Write("</span></a><span class=\"divider\">/</span></li> \r\n\t\t\t\t\t<li class=\"active\" id=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(PlaylistId));

            this.Write("\">");

this.Write(this.HtmlEncoded(PlaylistName));

            this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t" +
                    "<div id=\"tabbed-content-ex\" class=\"span12\">\r\n\t\t\t\t\t\t<table width=\"100%\" class=\"tracklist\" id=\"tracklist\"> \r\n" +
                    "\t\t\t\t\t\t<colgroup>\r\n" +
                    "\t\t\t\t\t\t\t<col class=\"tracks\"/>\r\n" +
                    "\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n" +
                    "\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                    "\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n" +
                    "\t\t\t\t\t\t\t<col class=\"actions\"/>\r\n" +
                    "\t\t\t\t\t\t\t<col class=\"year\"/>\r\n" +
                    "\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n" +
                    "\t\t\t\t\t\t\t<col class=\"length\"/>\r\n" +
                    "\t\t\t\t\t\t</colgroup>\r\n" +
                    "\t\t\t\t\t\t<thead>\r\n" +
                    "\t\t\t\t\t\t<tr class=\"list-header\">\r\n" +
                    "\t\t\t\t\t\t\t<th>#</th>\r\n" +
                    "\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n" +
                    "\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17)));
            this.Write("</th> \r\n\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(111)));
            this.Write("</th> \r\n\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284)));
            this.Write("</th>\r\n\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91)));
            this.Write("</th>\r\n\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(107)));
            this.Write("</th>\r\n\t\t\t\t\t\t</tr> \r\n\t\t\t\t\t\t</thead> \r\n\t\t\t\t\t\t<tbody>\r\n");

	// The reader numbers the tracks by their place in the playlist; no track is marked active.
	foreach (RenbeZo.Helium.DB.Data.TrackHelper item in TrackList)
	{
		WriteTrackRowEx(tplPath, item.ArtistString, item, item.CurrentTrack, -1, true);
	}
            this.Write("\t\t\t\t\t\t</tbody>  \r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\r\n\r\n    </div>\r\n\r\n");

PageFooter();

            return this.GenerationEnvironment.ToString();
        }
        
        private string HtmlEncoded(object value)
        {
            return global::System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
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
        
        protected void WriteTrackRowEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
        {
string year = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
if (track.Year <= 0) {
	year = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
}

string activeTrackIDStr = "";
if (activeTrackId == track.DetailID)
{
    activeTrackIDStr = "ActiveTrackRow";
}

            this.Write(" \r\n\t<tr id=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            this.Write("\" class=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(activeTrackIDStr));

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

this.Write(this.HtmlEncoded(track.TitleString));

            this.Write("\" href=\"did_");

this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            this.Write("\" id=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");

this.Write(this.HtmlEncoded(track.TitleString));

            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton" +
                    "\"  id=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));

            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");

this.Write(this.ToStringHelper.ToStringWithCulture(year));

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
        
        private int PlaylistId {
            get {
                return this._PlaylistIdField;
            }
        }
        
        private string PlaylistName {
            get {
                return this._PlaylistNameField;
            }
        }
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper> TrackList {
            get {
                return this._TrackListField;
            }
        }
        
        public virtual void Initialize()
        {
            if (this.Errors.HasErrors)
            {
                return;
            }

            this.LoadParameter("PlaylistId", "System.Int32", ref this._PlaylistIdField);
            this.LoadParameter("PlaylistName", "System.String", ref this._PlaylistNameField);
            this.LoadParameter("TrackList", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>", ref this._TrackListField);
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
