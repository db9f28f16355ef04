namespace RenbeZo.Helium.DB.PageTemplates {
    using System;
    
    /// <summary>
    /// The album root as thumbnails, the album counterpart of BSMIBArtistRootPage: all albums,
    /// then the albums not played for three months, for a year, and never.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBAlbumRootPage : BSMIBAlbumRootPageBase {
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

	WriteAlbumList(tplPath, AlbumList);
            this.Write("\t\t\t\t\t\t<p class=\"seemore\">\r\n\t\t\t\t\t\t\t<a href=\"JavaScri" +
                    "pt: window.external.AlbumList_FilterByChar(\'\'); window.external.ShowAlbumDetailsE" +
                    "x(0, 0);\" class=\"btn btn-small\">");

GetTranslatedString(357);

this.Write("</a>\r\n       \t\t\t\t\t</p>\r\n\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t<div class=\"row-fluid tab\" id" +
                    "=\"tab2\">\r\n\t\t\t\t\t\t");

	WriteAlbumList(tplPath, Albums3Month);
            this.Write("\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t<div class=\"row-fluid tab\" id=\"t" +
                    "ab3\">\r\n\t\t\t\t\t\t");

	WriteAlbumList(tplPath, AlbumsYear);
            this.Write("\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t<div class=\"row-fluid tab\" id=\"" +
                    "tab4\">\r\n\t\t\t\t\t\t");

	WriteAlbumList(tplPath, AlbumsNeverPlayed);
            this.Write("\t\t\t\t\t</div>\r\n\t\t\t\t\t");
            this.Write("\t\t\t\t</div>\r\n\r\n\t\t\t</div>\r\n\t\t</div>\r\n\r\n\r\n    </div>\r\n");
 if(ActiveTab != "") WriteLine("<script>tabSwitchId = '" + ActiveTab + "';</script>"); 
            this.Write("\r\n");

PageFooter();

            return this.GenerationEnvironment.ToString();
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
        
        /// <summary>
        /// One tab's albums as thumbnails; BSMIBAlbumRootDetailsPage writes them as a detail table.
        /// </summary>
        protected virtual void WriteAlbumList(string tplPath, System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem> items)
        {
            this.Write("<ul class=\"thumbnails span12\">\r\n\t\t\t\t\t\t");
            foreach (RenbeZo.Helium.DB.Data.AlbumPagingItem item in items)
                WriteAlbumRecentItemFluid(tplPath, item, "span2");
            this.Write("\t\t\t\t\t\t</ul> \r\n");
        }

        protected virtual void WriteAlbumList(string tplPath, System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper> items)
        {
            this.Write("<ul class=\"thumbnails span12\">\r\n\t\t\t\t\t\t");
            foreach (RenbeZo.Helium.DB.Data.TopAlbumHelper item in items)
                WriteAlbumItemFluid(tplPath, item);
            this.Write("\t\t\t\t\t\t</ul> \r\n");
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
        
        protected void WriteAlbumItemFluid(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item)
        {
WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true,"span2");
        }
        
        protected void WriteAlbumRecentItemFluid(string tplPath, RenbeZo.Helium.DB.Data.AlbumPagingItem item, string spanClass)
        {
WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);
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
