namespace RenbeZo.Helium.DB.PageTemplates {
    using System;
    using RenbeZo.Helium.DB.Data;
    
    /// <summary>
    /// One track: its fields, comments, the albums it appears on, its lyrics, similar tracks and
    /// when it was played.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBTrackPage : BSMIBTrackPageBase {
        private RenbeZo.Helium.DB.Data.NowPlayingHelper _NowPlayingHelperField;
        
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.CommentHelper> _CommentsField;
        
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AppearsOnHelper> _AppearancesField;
        
        private string _LyricsField;
        
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackPagingItem> _SimilarField;
        
        private global::System.Collections.Generic.List<System.DateTime> _HistoryField;
        
        public virtual string TransformText() {

	string tplPath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath;
	PageHeadEx(tplPath, "fullwidth", "Track Page");

            this.Write(" \r\n");
	WriteGeneralContextMenu();
	WriteNavigation();
            this.Write("\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\r\n\r\n\t\t\t<div class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t" +
                    "\t\t<ul class=\"span12 breadcrumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.exte" +
                    "rnal.GoHome(); return false;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));

            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li><a href=\"#\" id=\"");

this.Write(this.HtmlEncoded(NowPlayingHelper.Artist));

            this.Write("\" onclick=\"window.external.ShowArtist(this.id); return false;\"><span>");

this.Write(this.HtmlEncoded(NowPlayingHelper.Artist));

            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");

this.Write(this.HtmlEncoded(NowPlayingHelper.Title));

            this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t" +
                    "<div id=\"tabbed-content-ex\" class=\"span12\">\r\n\t\t\t\t\t<h1>");

this.Write(this.HtmlEncoded(NowPlayingHelper.Title));

            this.Write("</h1>\r\n\t\t\t\t\t<table>\r\n\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t<col style=\"width: 140px;\"/>\r\n\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t</colgroup>\r\n");

	// The fields come sorted by name; GetLinkText gives each value as ready markup.
	foreach (RenbeZo.Helium.DB.Data.TrackFieldData field in NowPlayingHelper.FieldData)
	{
		string text = field.FieldAsString();
		if (!NowPlayingHelper.ShouldIncludeField(field.Name) || text == string.Empty)
		{
			continue;
		}
            this.Write("\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td class=\"bold\">");

this.Write(this.HtmlEncoded(RenbeZo.Helium.DB.Data.GeneralHelper.GetFieldName(field.Name)));

            this.Write("</td>\r\n\t\t\t\t\t\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(NowPlayingHelper.GetLinkText(text, field.Name)));

            this.Write("</td>\r\n\t\t\t\t\t</tr>\r\n");
	}
            this.Write("\t\t\t\t\t</table>\r\n");

	if (Comments.Count > 0)
	{
            this.Write("\t\t\t\t\t<h2>");

this.Write(this.HtmlEncoded(RenbeZo.Helium.DB.Data.GeneralHelper.GetFieldName("comment")));

            this.Write("</h2>\r\n\t\t\t\t\t<table>\r\n");
		foreach (RenbeZo.Helium.DB.Data.CommentHelper comment in Comments)
		{
            this.Write("\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td class=\"bold\">");

this.Write(this.HtmlEncoded(comment.Description));

            this.Write("</td>\r\n\t\t\t\t\t\t<td>");

this.Write(this.HtmlEncoded(comment.Comment));

            this.Write("</td>\r\n\t\t\t\t\t</tr>\r\n");
		}
            this.Write("\t\t\t\t\t</table>\r\n");
	}

	if (Appearances.Count > 0)
	{
            this.Write("\t\t\t\t\t<h2>");

GetTranslatedString(226);

            this.Write("</h2>\r\n\t\t\t\t\t<table class=\"tracklist\">\r\n");
		foreach (RenbeZo.Helium.DB.Data.AppearsOnHelper album in Appearances)
		{
            this.Write("\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowAlbumLink(\'");

this.Write(this.ToStringHelper.ToStringWithCulture(album.AlbumID));

            this.Write("\')\">");

this.Write(this.HtmlEncoded(album.AlbumName));

            this.Write("</a></td>\r\n\t\t\t\t\t\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(album.ReleaseType)));

            this.Write("</td>\r\n\t\t\t\t\t</tr>\r\n");
		}
            this.Write("\t\t\t\t\t</table>\r\n");
	}

	// The reader has already turned the line breaks of the lyrics into <br/>.
	if (!String.IsNullOrEmpty(Lyrics))
	{
            this.Write("\t\t\t\t\t<h2>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedNPString(14)));

            this.Write("</h2>\r\n\t\t\t\t\t<p>");

this.Write(this.ToStringHelper.ToStringWithCulture(Lyrics));

            this.Write("</p>\r\n");
	}

	if (Similar.Count > 0)
	{
            this.Write("\t\t\t\t\t<h2>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedNPString(10)));

            this.Write("</h2>\r\n\t\t<table  width=\"100%\" class=\"tracklist\" id=\"suggestedlist\">\r\n\t\t<colgroup>\r\n\t\t\t<col class=\"favourite\"/>\r\n\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t<col class=\"actions\"/>\r\n\t\t\t<col class=\"rating\"/>\r\n\t\t</colgroup> \r\n\t\t<thead>\r\n\t\t<tr>\r\n\t\t\t<th>&nbsp;</th>\r\n\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17)));
            this.Write("</th> \r\n\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(111)));
            this.Write("</th> \r\n\t\t\t<th>&nbsp;</th>\r\n\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91)));
            this.Write("</th>\r\n\t\t</tr>    \r\n\t\t</thead>\r\n\t\t<tbody>\r\n");
		foreach (RenbeZo.Helium.DB.Data.TrackPagingItem track in Similar)
		{
                    this.Write("\t\t<tr id=\"");
                    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
                    this.Write("\">\r\n\t\t\t<td class=\"favourite\">");
                    this.WriteFavouriteIcon(track.IsFavourite);
                    this.Write("</td>\r\n\t\t\t<td>\r\n\t\t\t");
                    this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.MultipleArtistString(track.Artists,"box-header-link"));
                    this.Write("\t\t\t</td>\r\n\t\t\t<td>\r\n\t\t\t\t<a title=\"");
                    this.Write(this.HtmlEncoded(track.Title));
                    this.Write("\" href=\"did_");
                    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
                    this.Write("\" id=\"");
                    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
                    this.Write("\" onclick=\" window.external.ShowTrack(this.id); return false; \">");
                    this.Write(this.HtmlEncoded(track.Title));
                    this.Write("</a>\r\n\t\t\t</td>\r\n\t\t\t<td>\r\n\t\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t\t<button class=\"actionButton\" id=\"");
                    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
                    this.Write("\"></button>\r\n\t\t\t\t</div>\r\n\t\t\t</td>\r\n\t\t\t<td>\r\n\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
                    this.Write("\\images/rating");
                    this.Write(this.ToStringHelper.ToStringWithCulture(track.AvgRating));
                    this.Write(".png\">\r\n\t\t\t</td>\r\n\t\t</tr>\r\n");
		}
                this.Write("\t\t</tbody>\r\n\t\t</table>\r\n");
	}

	if (History.Count > 0)
	{
            this.Write("\t\t\t\t\t<h2>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedSummaryString(55)));

            this.Write("</h2>\r\n\t\t\t\t\t<table class=\"linebetweenrows track-list\">\r\n");
		int itera = 0;
		foreach (DateTime dt in History)
		{
			itera++;
            this.Write("\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(itera));
            this.Write(". ");
            this.Write(this.ToStringHelper.ToStringWithCulture(dt.ToString()));
            this.Write("</td>\r\n\t\t\t\t\t</tr>\r\n");
		}
            this.Write("\t\t\t\t\t</table>\r\n");
	}
            this.Write("\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\r\n\r\n    </div>\r\n\r\n");

PageFooter();

            return this.GenerationEnvironment.ToString();
        }
        
        private string HtmlEncoded(object value)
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
        
        private RenbeZo.Helium.DB.Data.NowPlayingHelper NowPlayingHelper {
            get {
                return this._NowPlayingHelperField;
            }
        }
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.CommentHelper> Comments {
            get {
                return this._CommentsField;
            }
        }
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AppearsOnHelper> Appearances {
            get {
                return this._AppearancesField;
            }
        }
        
        private string Lyrics {
            get {
                return this._LyricsField;
            }
        }
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackPagingItem> Similar {
            get {
                return this._SimilarField;
            }
        }
        
        private System.Collections.Generic.List<System.DateTime> History {
            get {
                return this._HistoryField;
            }
        }
        
        public virtual void Initialize()
        {
            if (this.Errors.HasErrors)
            {
                return;
            }

            this.LoadParameter("NowPlayingHelper", "RenbeZo.Helium.DB.Data.NowPlayingHelper", ref this._NowPlayingHelperField);
            this.LoadParameter("Comments", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.CommentHelper>", ref this._CommentsField);
            this.LoadParameter("Appearances", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AppearsOnHelper>", ref this._AppearancesField);
            this.LoadParameter("Lyrics", "System.String", ref this._LyricsField);
            this.LoadParameter("Similar", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackPagingItem>", ref this._SimilarField);
            this.LoadParameter("History", "System.Collections.Generic.List<System.DateTime>", ref this._HistoryField);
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
