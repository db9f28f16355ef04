using RenbeZo.Helium.DB.Data;
using System;
using System.Collections.Generic;

namespace RenbeZo.Helium.DB.PageTemplates
{
    /// <summary>
    /// One genre style: its category, its definition (the profile text), the genres in it, the album highlights of
    /// the style and the albums of one spotlight genre. Written in the style of
    /// BSMIBGenreRootCatStylePage, which links here through ShowGenreStyle.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBGenreStylePage : BSMIBGenreStylePageBase
    {
        private int _CategoryIDField;
        private string _CategoryNameField;
        private int _StyleIDField;
        private string _StyleNameField;
        private List<TopAlbumHelper> _AlbumHighlightsField;
        private List<TopAlbumHelper> _AlbumSpotlightsField;
        private string _SpotlightGenreField;
        private List<NameIDClass> _GenreListField;
        private string _ProfileField;

        public virtual string TransformText()
        {
            string templatePath = GeneralHelper.TemplatePath;
            PageHeadEx(templatePath, "fullwidth", "Genre Style Page");
        Write(" \r\n");
            WriteGeneralAlbumContextMenu();
            WriteNavigation();
        Write("    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\r\n\t\t\r\n\t\t\t<div class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
        Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
        Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li><a href=\"#\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(CategoryID));
        Write("\" onclick=\" window.external.ShowGenreCategory(this.id); return false; \"><span>");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(CategoryName)));
        Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(StyleName)));
        Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t<div id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t<h1><a href=\"#\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(StyleID));
        Write("\" onclick=\" window.external.ShowGenreStyle(this.id); return false; \">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(StyleName)));
        Write("</a></h1>\r\n");
 if (!string.IsNullOrEmpty(Profile)) { 
        Write("\t\t\t\t\t\t<p>");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(Profile)));
        Write("</p>\r\n");
 } 
        Write("\t\t\t\t\t\t<h3>");
            GetTranslatedString(222);
        Write("</h3>\r\n\t\t\t\t\t\t<div class=\"columnlist\">\r\n");
 foreach (NameIDClass genre in GenreList) { 
        Write("\t\t\t\t\t\t\t<div class=\"column span2 text-ellipsis nolinkitem\" style=\"cursor: pointer;\" onclick=\"window.external.ShowGenre(this.id);\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(genre.Name)));
        Write("\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(genre.Name)));
        Write("\" href=\"#\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(genre.Name)));
        Write("\" onclick=\" window.external.ShowGenre(this.id); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(genre.Name)));
        Write("</a>\r\n\t\t\t\t\t\t\t</div>\r\n");
 } 
        Write("\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t<h3>");
            GetTranslatedString(226);
        Write("</h3>\r\n\t\t\t\t\t\t<ul class=\"thumbnails span12\">\r\n");
 foreach (TopAlbumHelper album in AlbumHighlights) { 
            WriteAlbumItemFluid(templatePath, album);
 } 
        Write("\t\t\t\t\t\t</ul>\r\n\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t<h3><a href=\"#\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(SpotlightGenre)));
        Write("\" onclick=\" window.external.ShowGenre(this.id); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(SpotlightGenre)));
        Write("</a></h3>\r\n\t\t\t\t\t\t<ul class=\"thumbnails span12\">\r\n");
 foreach (TopAlbumHelper album in AlbumSpotlights) { 
            WriteAlbumItemFluid(templatePath, album);
 } 
        Write("\t\t\t\t\t\t</ul>\r\n\t\t\t\t\t</div>\r\n\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\r\n    </div>\r\n\r\n");
            PageFooter();
            return GenerationEnvironment.ToString();
        }
        //--------------------------------------------------------------------------------------
        protected void GetTranslatedString(int index)
        {
            Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));
        }
        //--------------------------------------------------------------------------------------
        private static string HtmlEncode(string value)
        {
            return System.Net.WebUtility.HtmlEncode(value);
        }
        //--------------------------------------------------------------------------------------
        protected void PageHeadEx(string tplPath, string bodyID, string pageName)
        {
            string bodyTag;

            if (bodyID == string.Empty)
                bodyTag = "<body>";
            else
                bodyTag = string.Format("<body id=\"{0}\">", bodyID);

        Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(pageName)));
        Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\t");
        Write("var templatepath = \"");
        Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
        Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script " +
                "language=\"JavaScript\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\"" +
                " src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" " +
                "src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> " +
                "\r\n\r\n");
        Write(ToStringHelper.ToStringWithCulture(bodyTag));
        Write("\r\n");
        }
        //--------------------------------------------------------------------------------------
        protected void PageFooter()
        {
        Write("</body>\r\n</html>\r\n");
        }
        //--------------------------------------------------------------------------------------
        protected void WriteGeneralAlbumContextMenu()
        {
        Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onc" +
                "lick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
        Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum" +
                "Next(MIB.UI.ActiveId); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
        Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum" +
                "(MIB.UI.ActiveId); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
        Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"close" +
                "AllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
        Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                "loseAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return fals" +
                "e;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
        Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                "loseAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
        Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"c" +
                "loseAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));
        Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        }
        //--------------------------------------------------------------------------------------
        protected void WriteNavigation()
        {
        Write(@"    <div class=""sidebar"">
        <ul class=""nav nav-tabs nav-stacked left-side-menu"">
			<li><a href=""#"" onclick=""window.external.GoHome(); return false;""><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); ret" +
                "urn false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(" +
                "); return false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); retu" +
                "rn false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); r" +
                "eturn false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); retur" +
                "n false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); re" +
                "turn false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); r" +
                "eturn false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); r" +
                "eturn false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); retur" +
                "n false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
        Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return " +
                "false;\"><span>");
        Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
        Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        }
        //--------------------------------------------------------------------------------------
        protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
        {
            string favString = "favourite";
            if (IsFavourite == false)
                favString = "favourite hidden";

            int rating = GeneralHelper.DownsizeRating(Rating);
            string ratingDivCls = "ratingcontainer";

            if (IsFavourite == false && rating == 0)
                ratingDivCls = " ratingcontainer-hidden";

        Write("\t\t\t\t\t<li class=\"");
        Write(ToStringHelper.ToStringWithCulture(spanClass));
        Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(AlbumName)));
        Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
        Write(ToStringHelper.ToStringWithCulture(AlbumId));
        Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(PictureFilename)));
        Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
        Write(ToStringHelper.ToStringWithCulture(ratingDivCls));
        Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
        Write(ToStringHelper.ToStringWithCulture(tplPath));
        Write("\\images/rating");
        Write(ToStringHelper.ToStringWithCulture(rating));
        Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
        Write(ToStringHelper.ToStringWithCulture(favString));
        Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
 if (writeArtist) { 
        Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
 } else { 
        Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n" +
                "\t\t\t\t\t\t\t");
 } 
        Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(AlbumName)));
        Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
        Write(ToStringHelper.ToStringWithCulture(AlbumId));
        Write("\')\">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(AlbumName)));
        Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 if (writeArtist) { 
        Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(AlbumArtist)));
        Write("\" href=\"#\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(AlbumArtist)));
        Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
        Write(ToStringHelper.ToStringWithCulture(HtmlEncode(AlbumArtist)));
        Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } 
        Write(" \r\n\t\t\t\t\t\t\t\t");
 if (ReleaseYear > 0) { 
        Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: " +
                "window.external.ShowYear(\'");
        Write(ToStringHelper.ToStringWithCulture(ReleaseYear));
        Write("\'); \">");
        Write(ToStringHelper.ToStringWithCulture(ReleaseYear));
        Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } else { 
        Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
 } 
        Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
        Write(ToStringHelper.ToStringWithCulture(AlbumId));
        Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }
        //--------------------------------------------------------------------------------------
        protected void WriteAlbumItemFluid(string tplPath, TopAlbumHelper item)
        {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
        }
        //--------------------------------------------------------------------------------------
        private int CategoryID { get { return _CategoryIDField; } }
        private string CategoryName { get { return _CategoryNameField; } }
        private int StyleID { get { return _StyleIDField; } }
        private string StyleName { get { return _StyleNameField; } }
        private List<TopAlbumHelper> AlbumHighlights { get { return _AlbumHighlightsField; } }
        private List<TopAlbumHelper> AlbumSpotlights { get { return _AlbumSpotlightsField; } }
        private string SpotlightGenre { get { return _SpotlightGenreField; } }
        private List<NameIDClass> GenreList { get { return _GenreListField; } }
        private string Profile { get { return _ProfileField; } }
        //--------------------------------------------------------------------------------------
        public virtual void Initialize()
        {
            if (this.Errors.HasErrors)
            {
                return;
            }

            this.LoadParameter("CategoryID", "System.Int32", ref this._CategoryIDField);
            this.LoadParameter("CategoryName", "System.String", ref this._CategoryNameField);
            this.LoadParameter("StyleID", "System.Int32", ref this._StyleIDField);
            this.LoadParameter("StyleName", "System.String", ref this._StyleNameField);
            this.LoadParameter("AlbumHighlights", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>", ref this._AlbumHighlightsField);
            this.LoadParameter("AlbumSpotlights", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper>", ref this._AlbumSpotlightsField);
            this.LoadParameter("SpotlightGenre", "System.String", ref this._SpotlightGenreField);
            this.LoadParameter("GenreList", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>", ref this._GenreListField);
            this.LoadParameter("Profile", "System.String", ref this._ProfileField);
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
