namespace RenbeZo.Helium.DB.PageTemplates {
    using System;
    
    /// <summary>
    /// The album root as detail tables, the album counterpart of BSMIBArtistRootDetailsPage; same
    /// tabs as BSMIBAlbumRootPage.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBAlbumRootDetailsPage : BSMIBAlbumRootDetailsPageBase {
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper> _Albums3MonthField;
        
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper> _AlbumsYearField;
        
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper> _AlbumsNeverPlayedField;
        
        private global::System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem> _AlbumListField;
        
        private string _ActiveTabField;
        
        public virtual string TransformText() {

	string tplPath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath;
	PageHeadEx(tplPath,"fullwidth", "Albums Root Page");

            this.Write(" \r\n");
 	WriteGeneralAlbumContextMenu();
 
	WriteNavigation();
            this.Write(" \r\n\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\t\r\n\r\n\t\t" +
                    "\t<div class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 bre" +
                    "adcrumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return fa" +
                    "lse;\"><span>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));

this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));

this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n\t\t\t");
            this.Write("            <div class=\"row-fluid\" style=\"height: 42px;\">\r\n\t\t\t\t<ul cla" +
                    "ss=\"htabs span12\">     \r\n\t\t\t\t\t<li class=\"selected\"><h2><a href=\"#tab1\">");

GetTranslatedString(348);

this.Write("</a></h2></li> \r\n\t\t\t\t\t<li><h2><a href=\"#tab2\">");

GetTranslatedString(345);

this.Write("</a></h2></li>  \r\n\t\t\t\t\t<li><h2><a href=\"#tab3\">");

GetTranslatedString(346);

this.Write("</a></h2></li>   \r\n\t\t\t\t\t<li><h2><a href=\"#tab4\">");

GetTranslatedString(347);

this.Write("</a></h2></li> \r\n\t\t\t\t</ul>\r\n\t\t\t</div>\r\n\t\t\t");
            this.Write("\r\n            <div class=\"row-fluid\">\r\n\t\t\t\t<div id=\"tabbed-content-ex" +
                    "\" class=\"span12\">\r\n\r\n\t\t\t\t\t");
            this.Write("\t\t\t\t\t<div class=\"row-fluid tab\" id=\"tab1\">\r\n\t\t\t\t\t\t");

	WriteAlbumDetailTableHead(tplPath);
	foreach (RenbeZo.Helium.DB.Data.AlbumPagingItem item in AlbumList)
	{
		WriteAlbumDetailItemPg(tplPath, item);
	}
            this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t<p class=\"seemore\">\r\n\t\t\t\t\t\t\t<a href=\"JavaScri" +
                    "pt: window.external.AlbumList_FilterByChar(\'\'); window.external.ShowAlbumDetailsE" +
                    "x(0, 0);\" class=\"btn btn-small\">");

GetTranslatedString(357);

this.Write("</a>\r\n       \t\t\t\t\t</p>\r\n\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t<div class=\"row-fluid tab\" id" +
                    "=\"tab2\">\r\n\t\t\t\t\t\t");

	WriteAlbumDetailTableHead(tplPath);
	foreach (RenbeZo.Helium.DB.Data.TopAlbumHelper item in Albums3Month)
	{
		WriteAlbumDetailItem(tplPath, item);
	}
            this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t<div class=\"row-fluid tab\" id=\"t" +
                    "ab3\">\r\n\t\t\t\t\t\t");

	WriteAlbumDetailTableHead(tplPath);
	foreach (RenbeZo.Helium.DB.Data.TopAlbumHelper item in AlbumsYear)
	{
		WriteAlbumDetailItem(tplPath, item);
	}
            this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t<div class=\"row-fluid tab\" id=\"" +
                    "tab4\">\r\n\t\t\t\t\t\t");

	WriteAlbumDetailTableHead(tplPath);
	foreach (RenbeZo.Helium.DB.Data.TopAlbumHelper item in AlbumsNeverPlayed)
	{
		WriteAlbumDetailItem(tplPath, item);
	}
            this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t\t");
            this.Write("\t\t\t\t</div>\r\n\r\n\t\t\t</div>\r\n\t\t</div>\r\n\r\n\r\n    </div>\r\n");
 if(ActiveTab != "") WriteLine("<script>tabSwitchId = '" + ActiveTab + "';</script>"); 
            this.Write("\r\n");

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
        
        protected void WriteAlbumDetailTableHead(string tplPath)
        {
string sortTitle = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
string sortArtist = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
string sortReleaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
string sortTracks = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
string sortYear = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
string sortRating = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);

            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;" +
                    "\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t" +
                    "\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t" +
                    "\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px" +
                    ";\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rat" +
                    "ing\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t" +
                    "\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

this.Write(this.ToStringHelper.ToStringWithCulture(sortTitle));

            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");

this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortTracks));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

        }
        
        protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
        {
string release = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
string year = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);
string favStr = "&nbsp;";
if (isFavourite) { favStr = "<div class=\"favourite\"></div>"; }

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");

this.Write(this.ToStringHelper.ToStringWithCulture(favStr));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAl" +
                    "bumLink(\'");

this.Write(this.ToStringHelper.ToStringWithCulture(albumId));

            this.Write("\')\">");

this.Write(this.HtmlEncoded(albumName));

            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");

this.Write(this.HtmlEncoded(albumArtist));

            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");

this.Write(this.HtmlEncoded(albumArtist));

            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(release));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(year));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt" +
                    "=\"\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\images/rating");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));

            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");

        }
        
        protected void WriteAlbumDetailItem(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item)
        {
WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite); 
        }
        
        protected void WriteAlbumDetailItemPg(string tplPath, RenbeZo.Helium.DB.Data.AlbumPagingItem item)
        {
WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite); 
        }
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper> Albums3Month {
            get {
                return this._Albums3MonthField;
            }
        }
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper> AlbumsYear {
            get {
                return this._AlbumsYearField;
            }
        }
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper> AlbumsNeverPlayed {
            get {
                return this._AlbumsNeverPlayedField;
            }
        }
        
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem> AlbumList {
            get {
                return this._AlbumListField;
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

            this.LoadParameter("Albums3Month", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>", ref this._Albums3MonthField);
            this.LoadParameter("AlbumsYear", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>", ref this._AlbumsYearField);
            this.LoadParameter("AlbumsNeverPlayed", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>", ref this._AlbumsNeverPlayedField);
            this.LoadParameter("AlbumList", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>", ref this._AlbumListField);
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
