#pragma warning disable 1591

namespace RenbeZo.Helium.DB.PageTemplates {
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 2 ".\FluidMaster.tt"
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class FluidMaster : FluidMasterBase {
#line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText() {
            this.Write("\r\n");
            this.Write("\r\n");
            return this.GenerationEnvironment.ToString();
        }
        
        #line 4 ".\FluidMaster.tt"

    protected void WriteNavigation() {
		Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));

	Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
}

protected void WriteNavigationAndAlbumFilter(
	string Filter, 
	List<string> Letters, 
	int ReleaseTypeFilter, 
	List<RenbeZo.Helium.DB.Data.NameIDClass> ReleaseTypes,
	int PageCount)
{
	Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));

	Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
if(PageCount > 0)
{
	Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t");
 string selected = "";
					if(Filter == "")
					{
						selected = " class=\"span2 active\"";
					}
					else
					{
						selected = " class=\"span2\"";
					} 

	Write("\t\t\t\t\t<li");

	Write(ToStringHelper.ToStringWithCulture(selected));

	Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.external.Sh" +
	"owAlbumDetailsEx(0, ");

	Write(ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));

	Write(");\">*</a></li>\r\n\t\t\t\t\t");
 foreach(string s in Letters){
					selected = "";
					if(s == Filter)
					{
						selected = " class=\"span2 active\"";
					}
					else
					{
						selected = " class=\"span2\"";
					} 

	Write("\t\t\t\t\t<li");

	Write(ToStringHelper.ToStringWithCulture(selected));

	Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");

	Write(EncodeJsString(s));

	Write("\'); window.external.ShowAlbumDetailsEx(0, ");

	Write(ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));

	Write(");\">");

	Write(EncodeHtml(s));

	Write("</a></li>\r\n\t\t\t\t\t");
} 

	Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
}

	Write("\r\n\t\t");
if((ReleaseTypes != null))
{
	Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
 foreach(var type in ReleaseTypes){
					string cls = String.Empty;
					if(type.ID == ReleaseTypeFilter)
					{
						cls = "active";
					} 

	Write("\t\t\t<li class=\"");

	Write(ToStringHelper.ToStringWithCulture(cls));

	Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");

	Write(ToStringHelper.ToStringWithCulture(type.ID));

	Write(");\">");

	Write(EncodeHtml(type.Name));

	Write("</a></li>\r\n\t\t\t");
} 

	Write("\t\t</ul>\r\n\t\t");
}

	Write("    </div>\r\n");
}

protected void WriteNavigationAndArtistFilter(
	string Filter, 
	List<string> Letters, 
	int ArtistFilter, 
	List<RenbeZo.Helium.DB.Data.NameIDClass> FilterTypes,
	int PageCount)
{
	Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));

	Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>"); 

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));

	Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
}

protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
{
	var fav = "favourite";
	if(!IsFavourite)
	{
		fav = "favourite hidden";
	}
	var itemsText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);

	var rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);

	var ratingContainer = "ratingcontainer";
	if(!IsFavourite && rating == 0)
	{
		ratingContainer = " ratingcontainer-hidden";
	}

	Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"" +
	"");

	Write(EncodeHtml(ArtistName));

	Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");

	Write(ToStringHelper.ToStringWithCulture(ArtistId));

	Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");

	Write(EncodeHtml(PictureFilename));

	Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");

	Write(ToStringHelper.ToStringWithCulture(ratingContainer));

	Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" +
	"");

	Write(ToStringHelper.ToStringWithCulture(tplPath));

	Write("\\images/rating");

	Write(ToStringHelper.ToStringWithCulture(rating));

	Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");

	Write(ToStringHelper.ToStringWithCulture(fav));

	Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">" +
	"\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a title=\"");

	Write(EncodeHtml(ArtistName));

	Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");

	Write(ToStringHelper.ToStringWithCulture(ArtistId));

	Write("\');\">");

	Write(EncodeHtml(ArtistName));

	Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");

	Write(ToStringHelper.ToStringWithCulture(TotalItems));

	Write(" ");

	Write(ToStringHelper.ToStringWithCulture(itemsText));

	Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class" +
	"=\"ArtistHoverButtonF\" id=\"");

	Write(ToStringHelper.ToStringWithCulture(ArtistId));

	Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
}

protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
{
	var fav = "favourite";
	if(!IsFavourite)
	{
		fav = "favourite hidden";
	}
	var itemsText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);

	var rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);

	var ratingContainer = "ratingcontainer";
	if(!IsFavourite && rating == 0)
	{
		ratingContainer = " ratingcontainer-hidden";
	}

	Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>" +
	"\r\n\t\t\t\t\t\t\t\t<img src=\"");

	Write(EncodeHtml(PictureFilename));

	Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");

	Write(ToStringHelper.ToStringWithCulture(ratingContainer));

	Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" +
	"");

	Write(ToStringHelper.ToStringWithCulture(tplPath));

	Write("\\images/rating");

	Write(ToStringHelper.ToStringWithCulture(rating));

	Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");

	Write(ToStringHelper.ToStringWithCulture(fav));

	Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"conten" +
	"tcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<sp" +
	"an class=\"unavailable\">");

	Write(EncodeHtml(ArtistName));

	Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");

	Write(ToStringHelper.ToStringWithCulture(TotalItems));

	Write(" ");

	Write(ToStringHelper.ToStringWithCulture(itemsText));

	Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class" +
	"=\"ArtistHoverButtonF\" id=\"");

	Write(ToStringHelper.ToStringWithCulture(ArtistId));

	Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
}
        
        #line default
        #line hidden
        
        #line 361 ".\FluidMaster.tt"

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
	Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a ti" +
	"tle=\"");

	Write(EncodeHtml(item.Artist));

	Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");

	Write(EncodeJsString(item.MBID));

	Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");

	Write(EncodeHtml(item.PictureFilename));

	Write("\" alt=\"");

	Write(EncodeHtml(item.Artist));

	Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a h" +
	"ref=\"JavaScript: window.external.ViewOnlineArtist(\'");

	Write(EncodeJsString(item.MBID));

	Write("\'); \">");

	Write(EncodeHtml(item.Artist));

	Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
}


protected void WriteArtistSimilarItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistMIBInfo item, int i, int divId)
{
	var fav = "favourite";
	if(!item.IsFavourite)
	{
		fav = "favourite hidden";
	}
	var itemsText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);

	var rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(item.Rating);

	var ratingContainer = "ratingcontainer";
	if(!item.IsFavourite && rating == 0)
	{
		ratingContainer = " ratingcontainer-hidden";
	}

	Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a hre" +
	"f=\"#\" id=\"");

	Write(EncodeHtml(item.Artist));

	Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");

	Write(EncodeHtml(item.Artist));

	Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");

	Write(EncodeHtml(item.Artist));

	Write("\" src=\"");

	Write(EncodeHtml(item.PictureFilename));

	Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");

	Write(ToStringHelper.ToStringWithCulture(ratingContainer));

	Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" +
	"");

	Write(ToStringHelper.ToStringWithCulture(tplPath));

	Write("\\images/rating");

	Write(ToStringHelper.ToStringWithCulture(rating));

	Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");

	Write(ToStringHelper.ToStringWithCulture(fav));

	Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"content" +
	"container\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");

	Write(EncodeHtml(item.Artist));

	Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");

	Write(EncodeHtml(item.Artist));

	Write("\">");

	Write(EncodeHtml(item.Artist));

	Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");

	Write(EncodeHtml(item.Artist));

	Write("\" onclick=\"MIB.UI.ShowTracks(");

	Write(ToStringHelper.ToStringWithCulture(i));

	Write(", ");

	Write(ToStringHelper.ToStringWithCulture(divId));

	Write(", this.id); return false;\">");

	Write(ToStringHelper.ToStringWithCulture(item.TotalItems));

	Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"Artist" +
	"HoverButtonF\" id=\"");

	Write(ToStringHelper.ToStringWithCulture(item.ArtistID));

	Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
}

protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
{
	var fav = "favourite";
	if(!IsFavourite)
	{
		fav = "favourite hidden";
	}

	var rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);
	var ratingContainer = "ratingcontainer";
	if(!IsFavourite && rating == 0)
	{
		ratingContainer = " ratingcontainer-hidden";
	}

	Write("\t\t\t\t\t<li class=\"");

	Write(ToStringHelper.ToStringWithCulture(spanClass));

	Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");

	Write(EncodeHtml(AlbumName));

	Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");

	Write(ToStringHelper.ToStringWithCulture(AlbumId));

	Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");

	Write(EncodeHtml(PictureFilename));

	Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");

	Write(ToStringHelper.ToStringWithCulture(ratingContainer));

	Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"" +
	"");

	Write(ToStringHelper.ToStringWithCulture(tplPath));

	Write("\\images/rating");

	Write(ToStringHelper.ToStringWithCulture(rating));

	Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");

	Write(ToStringHelper.ToStringWithCulture(fav));

	Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
 if (writeArtist) { 

	Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
} else { 

	Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t" +
	"\t\t\t\t\t\t");
} 

	Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");

	Write(EncodeHtml(AlbumName));

	Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");

	Write(ToStringHelper.ToStringWithCulture(AlbumId));

	Write("\')\">");

	Write(EncodeHtml(AlbumName));

	Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 if (writeArtist) { 

	Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");

	Write(EncodeHtml(AlbumArtist));

	Write("\" href=\"#\" id=\"");

	Write(EncodeHtml(AlbumArtist));

	Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");

	Write(EncodeHtml(AlbumArtist));

	Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 }

	Write(" \r\n\t\t\t\t\t\t\t\t");
 if (ReleaseYear > 0) { 

	Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window" +
	".external.ShowYear(\'");

	Write(ToStringHelper.ToStringWithCulture(ReleaseYear));

	Write("\'); \">");

	Write(ToStringHelper.ToStringWithCulture(ReleaseYear));

	Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } else { 

	Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
 } 

	Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");

	Write(ToStringHelper.ToStringWithCulture(AlbumId));

	Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");}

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
	Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title" +
	"=\"");

	Write(EncodeHtml(item.AlbumName));

	Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");

	Write(EncodeJsString(item.id));

	Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");

	Write(EncodeHtml(item.AlbumName));

	Write("\" src=\"");

	Write(EncodeHtml(item.PictureFilename));

	Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a tit" +
	"le=\"");

	Write(EncodeHtml(item.AlbumName));

	Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");

	Write(EncodeJsString(item.id));

	Write("\'); \">");

	Write(EncodeHtml(item.AlbumName));

	Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");

	Write(EncodeHtml(item.Year));

	Write("<br/>\r\n\t\t\t\t\t\t\t\t");

	Write(EncodeHtml(item.TotalTracks));

	Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
}

protected void WritePublisherGenericFluid(string tplPath, RenbeZo.Helium.DB.Data.PublisherPagingItem item)
{
	var itemsText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(316);

	Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title" +
	"=\"");

	Write(EncodeHtml(item.PublisherName));

	Write("\" href=\"#\" id=\"");

	Write(EncodeHtml(item.PublisherID));

	Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img " +
	"alt=\"");

	Write(EncodeHtml(item.PublisherName));

	Write("\" src=\"");

	Write(EncodeHtml(item.PictureFilename));

	Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a titl" +
	"e=\"");

	Write(EncodeHtml(item.PublisherName));

	Write("\" href=\"#\" id=\"");

	Write(EncodeHtml(item.PublisherID));

	Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");

	Write(EncodeHtml(item.PublisherName));

	Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");

	Write(ToStringHelper.ToStringWithCulture(item.Count));

	Write(" ");

	Write(ToStringHelper.ToStringWithCulture(itemsText));

	Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");

	Write(EncodeHtml(item.PublisherName));

	Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
}


private string EncodeHtml(object value)
{
	return System.Net.WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(value));
}

private string EncodeJsString(object value)
{
	string text = ToStringHelper.ToStringWithCulture(value);
	var sb = new System.Text.StringBuilder(text.Length);
	foreach (char c in text)
	{
		if (char.IsLetterOrDigit(c) || c == ' ' || c == '-' || c == '_' || c == '.')
			sb.Append(c);
		else
			sb.Append("\\u").Append(((int)c).ToString("x4"));
	}
	return sb.ToString();
}

protected void TestMethodFluid()
{
	Write("\t<h2>test</h2>\r\n");
}

protected void WriteArtistDetailTableHead(string tplPath)
{
	var name = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
	var count = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
	var formed = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
	var disbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);

	Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t" +
	"\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=" +
	"\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wid" +
	"th: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;" +
	"\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n" +
	"\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

	Write(ToStringHelper.ToStringWithCulture(name));

	Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

	Write(ToStringHelper.ToStringWithCulture(count));

	Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

	Write(ToStringHelper.ToStringWithCulture(formed));

	Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

	Write(ToStringHelper.ToStringWithCulture(disbanded));

	Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");

	Write(ToStringHelper.ToStringWithCulture(tplPath));

	Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><" +
	"img class=\"icon\" src=\"");

	Write(ToStringHelper.ToStringWithCulture(tplPath));

	Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n" +
	"\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
{
	var name = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
	var count = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
	var formed = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
	var disbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);

	Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t" +
	"\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=" +
	"\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wid" +
	"th: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;" +
	"\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r" +
	"\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript" +
	": window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', " +
	"0);\">");

	Write(ToStringHelper.ToStringWithCulture(name));

	Write(ToStringHelper.ToStringWithCulture(SortName));

	Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sear" +
	"chArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");

	Write(ToStringHelper.ToStringWithCulture(count));

	Write(ToStringHelper.ToStringWithCulture(SortCount));

	Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sear" +
	"chArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");

	Write(ToStringHelper.ToStringWithCulture(formed));

	Write(ToStringHelper.ToStringWithCulture(SortFormed));

	Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sear" +
	"chArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx(\'ArtistSearchPanel\', 0);\">");

	Write(ToStringHelper.ToStringWithCulture(disbanded));

	Write(ToStringHelper.ToStringWithCulture(SortDisbanded));

	Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");

	Write(ToStringHelper.ToStringWithCulture(tplPath));

	Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><" +
	"img class=\"icon\" src=\"");

	Write(ToStringHelper.ToStringWithCulture(tplPath));

	Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n" +
	"\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteArtistDetailTableHeadNoFav(string tplPath)
{
	var name = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
	var count = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
	var formed = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
	var disbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);

	Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t" +
	"\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=" +
	"\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wid" +
	"th: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;" +
	"\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");

	Write(ToStringHelper.ToStringWithCulture(name));

	Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

	Write(ToStringHelper.ToStringWithCulture(count));

	Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

	Write(ToStringHelper.ToStringWithCulture(formed));

	Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

	Write(ToStringHelper.ToStringWithCulture(disbanded));

	Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");

	Write(ToStringHelper.ToStringWithCulture(tplPath));

	Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><" +
	"img class=\"icon\" src=\"");

	Write(ToStringHelper.ToStringWithCulture(tplPath));

	Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n" +
	"\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}
        
        #line default
        #line hidden
        
        #line 816 ".\FluidMaster.tt"

protected void WriteAlbumDetailTableHead(string tplPath)
{
	var name = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
	var artist = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
	var releaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
	var items = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
	var year = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
	var rating = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);

	Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t" +
	"\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=" +
	"\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wid" +
	"th: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60p" +
	"x;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n" +
	"\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

	Write(ToStringHelper.ToStringWithCulture(name));

	Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");

	Write(ToStringHelper.ToStringWithCulture(artist));

	Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

	Write(ToStringHelper.ToStringWithCulture(releaseType));

	Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

	Write(ToStringHelper.ToStringWithCulture(items));

	Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

	Write(ToStringHelper.ToStringWithCulture(year));

	Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

	Write(ToStringHelper.ToStringWithCulture(rating));

	Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
{
	var name = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
	var artist = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
	var releaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
	var items = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
	var year = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
	var rating = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);

	Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t" +
	"\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=" +
	"\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wid" +
	"th: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60p" +
	"x;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r" +
	"\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScrip" +
	"t: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0" +
	");\">");

	Write(ToStringHelper.ToStringWithCulture(name));

	Write(ToStringHelper.ToStringWithCulture(sortName));

	Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_So" +
	"rtByArtist(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

	Write(ToStringHelper.ToStringWithCulture(artist));

	Write(ToStringHelper.ToStringWithCulture(sortArtist));

	Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_So" +
	"rtByReleaseType(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

	Write(ToStringHelper.ToStringWithCulture(releaseType));

	Write(ToStringHelper.ToStringWithCulture(sortReleaseType));

	Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Search" +
	"AlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

	Write(ToStringHelper.ToStringWithCulture(items));

	Write(ToStringHelper.ToStringWithCulture(sortItems));

	Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Sear" +
	"chAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

	Write(ToStringHelper.ToStringWithCulture(year));

	Write(ToStringHelper.ToStringWithCulture(sortYear));

	Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_Sor" +
	"tByRating(0); MIBAjax.GetAlbumSearchEx(\'AlbumsSearchPanel\', 0);\">");

	Write(ToStringHelper.ToStringWithCulture(rating));

	Write(ToStringHelper.ToStringWithCulture(sortRating));

	Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
{
	var name = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
	var artist = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
	var releaseType = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);
	var items = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
	var year = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
	var rating = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);

	Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t" +
	"\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=" +
	"\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wid" +
	"th: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>" +
	"\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");

	Write(ToStringHelper.ToStringWithCulture(name));

	Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");

	Write(ToStringHelper.ToStringWithCulture(artist));

	Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

	Write(ToStringHelper.ToStringWithCulture(releaseType));

	Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

	Write(ToStringHelper.ToStringWithCulture(items));

	Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

	Write(ToStringHelper.ToStringWithCulture(year));

	Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

	Write(ToStringHelper.ToStringWithCulture(rating));

	Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
}

protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
{
	var releaseTypeName = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
	var year = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);
	var fav = "&nbsp;";
	if(isFavourite)
	{
		fav = "<div class=\"favourite\"></div>";
	}

	Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");

	Write(ToStringHelper.ToStringWithCulture(fav));

	Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumL" +
	"ink(\'");

	Write(ToStringHelper.ToStringWithCulture(albumId));

	Write("\')\">");

	Write(EncodeHtml(albumName));

	Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");

	Write(EncodeHtml(albumArtist));

	Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");

	Write(EncodeHtml(albumArtist));

	Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");

	Write(ToStringHelper.ToStringWithCulture(releaseTypeName));

	Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

	Write(ToStringHelper.ToStringWithCulture(totalItems));

	Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

	Write(ToStringHelper.ToStringWithCulture(year));

	Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"" +
	"\" src=\"");

	Write(ToStringHelper.ToStringWithCulture(tplPath));

	Write("\\images/rating");

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));

	Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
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
	var releaseTypeName = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
	var year = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);

	Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external" +
	".ShowAlbumLink(\'");

	Write(ToStringHelper.ToStringWithCulture(albumId));

	Write("\')\">");

	Write(EncodeHtml(albumName));

	Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");

	Write(EncodeHtml(albumArtist));

	Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");

	Write(EncodeHtml(albumArtist));

	Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");

	Write(ToStringHelper.ToStringWithCulture(releaseTypeName));

	Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

	Write(ToStringHelper.ToStringWithCulture(totalItems));

	Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

	Write(ToStringHelper.ToStringWithCulture(year));

	Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"" +
	"\" src=\"");

	Write(ToStringHelper.ToStringWithCulture(tplPath));

	Write("\\images/rating");

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));

	Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
}

protected void WriteAlbumDetailItemNoFav(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item)
{
	WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);

}

protected void WriteAlbumDetailItemNoFavPl(string tplPath, RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper item)
{
	WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
}
        
        #line default
        #line hidden
        
        #line 1071 ".\FluidMaster.tt"

protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
	var formedText = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
	var disbandedText = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);

	var fav = "&nbsp;";
	if(isFavourite)
	{
		fav = "<div class=\"favourite\"></div>";
	}

	Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");

	Write(ToStringHelper.ToStringWithCulture(fav));

	Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");

	Write(ToStringHelper.ToStringWithCulture(artistId));

	Write("\');\">");

	Write(EncodeHtml(artistName));

	Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

	Write(ToStringHelper.ToStringWithCulture(totalItems));

	Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");

	Write(EncodeHtml(country));

	Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");

	Write(EncodeHtml(country));

	Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

	Write(ToStringHelper.ToStringWithCulture(formedText));

	Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

	Write(ToStringHelper.ToStringWithCulture(disbandedText));

	Write("</td>\r\n\t\t\t\t\t\t\t<td>");

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));

	Write("</td>\r\n\t\t\t\t\t\t\t<td>");

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));

	Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
}

protected void WriteArtistDetailItemPg(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item)
{
	WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
	var formedText = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
	var disbandedText = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);

	var fav = "&nbsp;";
	if(isFavourite)
	{
		fav = "<div class=\"favourite\"></div>";
	}

	Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");

	Write(ToStringHelper.ToStringWithCulture(fav));

	Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");

	Write(ToStringHelper.ToStringWithCulture(artistId));

	Write("\');\">");

	Write(EncodeHtml(artistName));

	Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

	Write(ToStringHelper.ToStringWithCulture(totalItems));

	Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

	Write(ToStringHelper.ToStringWithCulture(formedText));

	Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

	Write(ToStringHelper.ToStringWithCulture(disbandedText));

	Write("</td>\r\n\t\t\t\t\t\t\t<td>");

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));

	Write("</td>\r\n\t\t\t\t\t\t\t<td>");

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));

	Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
}

protected void WriteArtistDetailItemNoCountry(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item)
{
	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded,
		item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemNoCountryPg(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item)
{
	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded,
		item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
	var formedText = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
	var disbandedText = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);

	Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'" +
	"id_");

	Write(ToStringHelper.ToStringWithCulture(artistId));

	Write("\');\">");

	Write(EncodeHtml(artistName));

	Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

	Write(ToStringHelper.ToStringWithCulture(totalItems));

	Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

	Write(ToStringHelper.ToStringWithCulture(formedText));

	Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

	Write(ToStringHelper.ToStringWithCulture(disbandedText));

	Write("</td>\r\n\t\t\t\t\t\t\t<td>");

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));

	Write("</td>\r\n\t\t\t\t\t\t\t<td>");

	Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));

	Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
}

protected void WriteArtistDetailItemPgNoCountry(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item)
{
	WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded,
		item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemNoCountryFav(string tplPath, RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item)
{
	WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded,
		item.HasPicture, item.HasBiography);
}

protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item)
{
	WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded,
		item.HasPicture, item.HasBiography);
}

        
        #line default
        #line hidden
        #line default
    }

    #line default
    #line hidden
}
