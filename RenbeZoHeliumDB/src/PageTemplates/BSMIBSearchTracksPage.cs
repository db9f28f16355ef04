namespace RenbeZo.Helium.DB.PageTemplates
{
    using System.Collections.Generic;
    using System;
    using RenbeZo.Helium.DB.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBSearchTracksPage : BSMIBSearchTracksPageBase
    {
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackPagingItem> _TracksField;
        private RenbeZo.Helium.DB.Data.PagingHelper _PagerField;
        private int _ActiveTrackField;
        private string _SortAlbumField;
        private string _SortArtistField;
        private string _SortLengthField;
        private string _SortRatingField;
        private string _SortTitleField;
        private string _SortYearField;
        public virtual string TransformText()
        {
            this.Write("\r\n");

	this.Write("\r\n"); 

	this.Write("\r\n");  

	this.Write("\r\n");   

	this.Write("\r\n");  

	this.Write("\r\n");   

	this.Write("\r\n\r\n"); 

	this.Write(" \r\n");

	this.Write(" \r\n");

	this.Write(" \r\n");

	this.Write(" \r\n");

	this.Write(" \r\n");

	this.Write(" \r\n");

	this.Write(" \r\n\r\n");

	string tplPath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath;
	 
	this.Write("\t\t\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t\t\t<h2>");

this.GetTranslatedString(184);
	
	this.Write("</h2> \r\n\t\t\t\t\t\t\t\t<table width=\"100%\" class=\"tracklist\" id=\"tracklist\"> \r\n\t\t\t" +
"\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"" +
"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/> \r\n\t\t\t\t\t\t\t\t\t<col style=\"" +
"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"actions\"/> \r\n\t\t\t\t\t\t\t\t\t<col class=\"year\"/>" +
" \r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 70px;\"/> \r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/> \r" +
"\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t" +
"\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchTrackLis" +
"t_SortByTitle(0); MIBAjax.GetTrackSearchEx('TrackSearchPanel',0);\">");

this.GetTranslatedString(111);
	
	this.Write(this.ToStringHelper.ToStringWithCulture(SortTitle));
	
	this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchTrackLis" +
"t_SortByArtist(0); MIBAjax.GetTrackSearchEx('TrackSearchPanel',0);\">");

this.GetTranslatedString(17);
	
	this.Write(this.ToStringHelper.ToStringWithCulture(SortArtist));
	
	this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchTrackLis" +
"t_SortByAlbum(0); MIBAjax.GetTrackSearchEx('TrackSearchPanel',0);\">");

this.GetTranslatedString(5);
	
	this.Write(this.ToStringHelper.ToStringWithCulture(SortAlbum));
	
	this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a h" +
"ref=\"JavaScript: window.external.SearchTrackList_SortByYear(0); MIBAjax.GetTrackSearchEx('TrackSear" +
"chPanel',0);\">");

this.GetTranslatedString(284);
	
	this.Write(this.ToStringHelper.ToStringWithCulture(SortYear));
	
	this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.Se" +
"archTrackList_SortByLength(0); MIBAjax.GetTrackSearchEx('TrackSearchPanel',0);\">");

this.GetTranslatedString(107);
	
	this.Write(this.ToStringHelper.ToStringWithCulture(SortLength));
	
	this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"list-header\"><a href=\"JavaScript: window.exter" +
"nal.SearchTrackList_SortByRating(0); MIBAjax.GetTrackSearchEx('TrackSearchPanel',0);\">");

this.GetTranslatedString(91);
	
	this.Write(this.ToStringHelper.ToStringWithCulture(SortRating));
	
	this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r" +
"\n\t");
    foreach(RenbeZo.Helium.DB.Data.TrackPagingItem track in Tracks) {

		string activeRow = "";
		if (ActiveTrack == track.DetailID) {
			activeRow = "ActiveTrackRow";
		}

	this.Write("\t\t\t\t\t\t\t\t<tr id=\"");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
	
	this.Write("\" class=\"");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(activeRow));
	
	this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<td class=\"favourite\">");
	
	this.WriteFavouriteIcon(track.IsFavourite);
	
	this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t\t<a title=\"");
	
	this.Write(this.HtmlText(track.Title));
	
	this.Write("\" href=\"did_");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
	
	this.Write("\" onclick=\"window.external.ShowTrack('");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
	
	this.Write("'); return false;\">");
	
	this.Write(this.HtmlText(track.Title));
	
	this.Write("</a>\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t<td>\r\n\t\t\t");
	
	this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.MultipleArtistString(track.Artists, "box-header-link"));
	
	this.Write("\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t\t<a title=\"");
	
	this.Write(this.HtmlText(track.Album));
	
	this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(track.AlbumID));
	
	this.Write("')\">");
	
	this.Write(this.HtmlText(track.Album));
	
	this.Write("</a>\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t\t<div class=\"" +
"ctxmenu\">\r\n\t\t\t\t\t\t\t\t\t\t\t<button class=\"actionButton\" id=\"");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
	
	this.Write("\"></button>\r\n\t\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\r\n\t\t\t\t\t\t\t\t\t<td" +
" class=\"right\">\r\n\t\t\t\t\t\t\t\t\t\t");
	
	this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(track.Year));
	
	this.Write("\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t<td class=\"right\">");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(track.Length));
	
	this.Write("</td>\r\n\t\t\t\t\t\t\t\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" a" +
"lt=\"\" src=\"");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	
	this.Write("\\images/rating");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(track.AvgRating));
	
	this.Write(".png\"/></td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t");
 } 

	this.Write("\t\t\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\r\n    \t" +
"\t\t\t\t\t\t");
	
	this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.PagingStringEx(Pager));
	
	this.Write("\t\t\t\t\t\t\t\r\n");
	 

		return this.GenerationEnvironment.ToString();
    }
    
    protected void GetTranslatedString(int index)
    {
        this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index)));
    }

    private string HtmlText(object value)
    {
        return System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
    }
    
    protected void PageHeadEx(string tplPath, string bodyID, string pageName)  
    {

		string BodyTag;
		if (bodyID == string.Empty)
		{
			BodyTag = "<body>";
		}
		else
		{
			BodyTag = string.Format("<body id=\"{0}\">", bodyID);
		}

		  

	this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"te" +
"xt/html; charset=UTF-8\"/>\r\n\t<title>");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
	
	this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
	
	this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scri" +
"pt language=\"JavaScript\" src=\"");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	
	this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	
	this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\"" +
" src=\"");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	
	this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" s" +
"rc=\"");
	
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
	
	this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r" +
"\n\r\n");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(BodyTag));
	
	this.Write("\r\n");
	 

    }
    
    protected void PageHeadOnline(string tplPath, string bodyID, string pageName)  
    {

		string BodyTag;
		if (bodyID == string.Empty)
		{
			BodyTag = "<body>";
		}
		else
		{
			BodyTag = string.Format("<body id=\"{0}\">", bodyID);
		}

		  

	this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"te" +
"xt/html; charset=UTF-8\"/>\r\n\t<title>");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
	
	this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
	
	this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scri" +
"pt language=\"JavaScript\" src=\"");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	
	this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	
	this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\"" +
" src=\"");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	
	this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" s" +
"rc=\"");
	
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
	
	this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link hre" +
"f=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n\r\n");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(BodyTag));
	
	this.Write("\r\n");
	 

    }
    
    protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)  
    {

		string BodyTag;
		if (bodyID == string.Empty)
		{
			BodyTag = "<body class=\"no-min-width\">";
		}
		else
		{
			BodyTag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
		}

		  

	this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=" +
"\"text/html; charset=UTF-8\"/>\r\n\t<title>");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
	
	this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
	
	this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script" +
" language=\"JavaScript\" src=\"");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	
	this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	
	this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" s" +
"rc=\"");
	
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
	
	this.Write(@"\css/ui-lightness/jquery-ui-1.10.3.custom.min.css"" rel=""stylesheet"" />


	<script language=""Javascript""> 
		$(document).ready(function () {
			");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(states));
	
	this.Write(@"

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
	
	this.Write(this.ToStringHelper.ToStringWithCulture(BodyTag));
	
	this.Write("\r\n");
	 

    }
    
    protected void PageFooter()  
    {

	this.Write("</body>\r\n</html>\r\n");
	 

    }

    
    protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)  
    {

		string tstr = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
		if (track.Year <= 0)
		{
			tstr = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
		}

		string activeRow = "";
		if (activeTrackId == track.DetailID)
		{
			activeRow = "ActiveTrackRow";
		}
		  

	this.Write(" \r\n\t<tr id=\"");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
	
	this.Write("\" class=\"");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(activeRow));
	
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
	
	this.Write(this.HtmlText(track.TitleString));
	
	this.Write("\" href=\"did_");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
	
	this.Write("\" id=\"");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
	
	this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
	
	this.Write(this.HtmlText(track.TitleString));
	
	this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id" +
"=\"");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
	
	this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(tstr));
	
	this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	
	this.Write("\\images\\rating");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
	
	this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
	
	this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
	
	this.Write("</td>\r\n\t</tr>\r\n");
	 

    }

    protected void WriteGeneralContextMenu()
    {
	this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
	this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextByID(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
	this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastByID(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
	this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
	this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
	this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
    }

    protected void WriteGeneralPublisherContextMenu()
    {
	this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabelProfile(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));
	this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
    }

	protected void WriteGeneralAlbumContextMenu()
	{
	this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
	this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbumNext(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
	this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
	this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
	this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
	this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
	this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));
	this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
	}

	protected void WriteGeneralArtistContextMenu(bool includeDiscover)
	{
	this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)));
	this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
	this.Write("</a></li>\t\t\r\n\t\t");
		if (includeDiscover)
		{
	this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DiscoverArtist('id_' + MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));
	this.Write("</a></li>\r\n\t\t");
		}
	this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));
	this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
	this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture(MIB.UI.ActiveId);\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
	this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
	}

	protected void WriteGeneralAlbumPictureContextMenu(int albumId)
	{
	this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
	this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateAlbumPicture('");
	this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
	this.Write("');\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
	this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
	}

	protected void WriteGeneralArtistPictureContextMenu(int artistId)
	{
	this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
	this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
	this.Write("); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
	this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture('");
	this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
	this.Write("');\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
	this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
	}

	protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId)
	{
		string activeRow = "";
		if (activeTrackId == track.DetailID)
		{
			activeRow = "ActiveTrackRow";
		}

	this.Write("\t<tr id=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
	this.Write("\" class=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(activeRow));
	this.Write("\">\r\n\t\t<td class=\"favourite\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
	this.Write("</td>\r\n\t\t<td>");
	this.Write(this.ToStringHelper.ToStringWithCulture(artString));
	this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
	this.Write(this.HtmlText(track.TitleString));
	this.Write("\" href=\"did_");
	this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
	this.Write("\" id=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
	this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
	this.Write(this.HtmlText(track.TitleString));
	this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" id=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
	this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
	this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images\\rating");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
	this.Write(".png\"/></td>\r\n\t</tr>\r\n");
	}

	protected void WriteFavouriteIcon(bool isFavourite)
	{
		string favIcon = "&nbsp;";
		if (isFavourite) {
			favIcon = "<div class=\"favourite\"></div>";
		}
	this.Write(" \r\n\t");
	this.Write(this.ToStringHelper.ToStringWithCulture(favIcon));
	this.Write("\r\n");
	} 

	protected void WriteReleaseType(int value)
	{
		string str = GeneralHelper.GetReleaseTypeText(value);
	this.Write(" \r\n\t");
	this.Write(this.ToStringHelper.ToStringWithCulture(str));
	this.Write("\r\n");
	}

	protected void WriteNavigation()
	{
	this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
	this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
	}

	protected void WriteNavigationAndAlbumFilter(string Filter, System.Collections.Generic.List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount)
	{
	this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
	this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
		if (PageCount > 0)
		{
	this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t");
					string cls;
					cls = "";
					if (Filter == "") {
						cls = " class=\"span2 active\"";
					} else {
						cls = " class=\"span2\"";
					}
	this.Write("\t\t\t\t\t<li");
	this.Write(this.ToStringHelper.ToStringWithCulture(cls));
	this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(''); window.external.ShowAlbumDetailsEx(0, ");
	this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
	this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
					foreach (string letter in Letters) {
					cls = "";
					if (letter == Filter) {
						cls = " class=\"span2 active\"";
					} else {
						cls = " class=\"span2\"";
					}
	this.Write("\t\t\t\t\t<li");
	this.Write(this.ToStringHelper.ToStringWithCulture(cls));
	this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar('");
	this.Write(this.ToStringHelper.ToStringWithCulture(letter));
	this.Write("'); window.external.ShowAlbumDetailsEx(0, ");
	this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
	this.Write(");\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(letter));
	this.Write("</a></li>\r\n\t\t\t\t\t");
				}
	this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
		}
	this.Write("\r\n\t\t");
		if (ReleaseTypes != null)
		{
	this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
			foreach (NameIDClass nameid in ReleaseTypes)
			{
				string fClass = string.Empty;
				if (nameid.ID == ReleaseTypeFilter)
				{
					fClass = "active";
				}
	this.Write("\t\t\t<li class=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(fClass));
	this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
	this.Write(this.ToStringHelper.ToStringWithCulture(nameid.ID));
	this.Write(");\">");
	this.Write(this.HtmlText(nameid.Name));
	this.Write("</a></li>\r\n\t\t\t");
			}
	this.Write("\t\t</ul>\r\n\t\t");
		}
	this.Write("    </div>\r\n");
	}

	protected void WriteNavigationAndArtistFilter(string Filter, System.Collections.Generic.List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount)
	{
	this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(220)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(204)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(340)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(226)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(222)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(207)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(341)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(339)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(206)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(221)));
	this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(287)));
	this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
	}

	protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
	{
		string favstyle = "favourite";
		if (!IsFavourite)
		{
			favstyle = "favourite hidden";
		}

		string artistsStr = GeneralHelper.GetTranslatedString(191);
		int ratingint = GeneralHelper.DownsizeRating(Rating);
		string ratingstylecontainer = "ratingcontainer";
		if (!IsFavourite && ratingint == 0)
		{
			ratingstylecontainer = " ratingcontainer-hidden";
		}
	this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
	this.Write(this.HtmlText(ArtistName));
	this.Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
	this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
	this.Write("');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
	this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(ratingstylecontainer));
	this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images/rating");
	this.Write(this.ToStringHelper.ToStringWithCulture(ratingint));
	this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(favstyle));
	this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
	this.Write(this.HtmlText(ArtistName));
	this.Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
	this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
	this.Write("');\">");
	this.Write(this.HtmlText(ArtistName));
	this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
	this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
	this.Write(" ");
	this.Write(this.ToStringHelper.ToStringWithCulture(artistsStr));
	this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
	this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
	}

	protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
	{
		string favstyle = "favourite";
		if (!IsFavourite)
		{
			favstyle = "favourite hidden";
		}

		string artistsStr = GeneralHelper.GetTranslatedString(191);
		int ratingint = GeneralHelper.DownsizeRating(Rating);
		string ratingstylecontainer = "ratingcontainer";
		if (!IsFavourite && ratingint == 0)
		{
			ratingstylecontainer = " ratingcontainer-hidden";
		}
	this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r\n\t\t\t\t\t\t\t\t<img src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
	this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(ratingstylecontainer));
	this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images/rating");
	this.Write(this.ToStringHelper.ToStringWithCulture(ratingint));
	this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(favstyle));
	this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<span class=\"unavailable\">");
	this.Write(this.HtmlText(ArtistName));
	this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
	this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
	this.Write(" ");
	this.Write(this.ToStringHelper.ToStringWithCulture(artistsStr));
	this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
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

   protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item)
   {
	this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
	this.Write(this.HtmlText(item.Artist));
	this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist('");
	this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
	this.Write("'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
	this.Write("\" alt=\"");
	this.Write(this.HtmlText(item.Artist));
	this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ViewOnlineArtist('");
	this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
	this.Write("'); \">");
	this.Write(this.HtmlText(item.Artist));
	this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
   }

   protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId)
   {
		string favstyle = "favourite";
		if (!item.IsFavourite)
		{
			favstyle = "favourite hidden";
		}

		int ratingint = GeneralHelper.DownsizeRating(item.Rating);
		string ratingstylecontainer = "ratingcontainer";
		if (!item.IsFavourite && ratingint == 0)
		{
			ratingstylecontainer = " ratingcontainer-hidden";
		}
	this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href=\"#\" id=\"");
	this.Write(this.HtmlText(item.Artist));
	this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
	this.Write(this.HtmlText(item.Artist));
	this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
	this.Write(this.HtmlText(item.Artist));
	this.Write("\" src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
	this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(ratingstylecontainer));
	this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images/rating");
	this.Write(this.ToStringHelper.ToStringWithCulture(ratingint));
	this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(favstyle));
	this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
	this.Write(this.HtmlText(item.Artist));
	this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
	this.Write(this.HtmlText(item.Artist));
	this.Write("\">");
	this.Write(this.HtmlText(item.Artist));
	this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
	this.Write(this.HtmlText(item.Artist));
	this.Write("\" onclick=\"MIB.UI.ShowTracks(");
	this.Write(this.ToStringHelper.ToStringWithCulture(i));
	this.Write(", ");
	this.Write(this.ToStringHelper.ToStringWithCulture(divId));
	this.Write(", this.id); return false;\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
	this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
	this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
	}

	protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
	{
		string favstyle = "favourite";
		if (!IsFavourite)
		{
			favstyle = "favourite hidden";
		}

		int ratingint = GeneralHelper.DownsizeRating(Rating);
		string ratingstylecontainer = "ratingcontainer";
		if (!IsFavourite && ratingint == 0)
		{
			ratingstylecontainer = " ratingcontainer-hidden";
		}
	this.Write("\t\t\t\t\t<li class=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
	this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
	this.Write(this.HtmlText(AlbumName));
	this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
	this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
	this.Write("')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
	this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(ratingstylecontainer));
	this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images/rating");
	this.Write(this.ToStringHelper.ToStringWithCulture(ratingint));
	this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(favstyle));
	this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
		if (writeArtist) {
	this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
		} else {
	this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t\t\t\t\t\t\t");
		}
	this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
	this.Write(this.HtmlText(AlbumName));
	this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
	this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
	this.Write("')\">");
	this.Write(this.HtmlText(AlbumName));
	this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
		if (writeArtist) {
	this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
	this.Write(this.HtmlText(AlbumArtist));
	this.Write("\" href=\"#\" id=\"");
	this.Write(this.HtmlText(AlbumArtist));
	this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
	this.Write(this.HtmlText(AlbumArtist));
	this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
		}
	this.Write(" \r\n\t\t\t\t\t\t\t\t");
		if (ReleaseYear > 0) {
	this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ShowYear('");
	this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
	this.Write("'); \">");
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
		WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
   }

	protected void WriteAlbumRecentItemFluid(string tplPath, AlbumPagingItem item, string spanClass)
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

	protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item)
	{
		WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
   }

	protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item)
	{
		WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
   }
	
	protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item)
	{
	this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
	this.Write(this.HtmlText(item.AlbumName));
	this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
	this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
	this.Write("'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
	this.Write(this.HtmlText(item.AlbumName));
	this.Write("\" src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
	this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
	this.Write(this.HtmlText(item.AlbumName));
	this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
	this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
	this.Write("'); \">");
	this.Write(this.HtmlText(item.AlbumName));
	this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
	this.Write(this.ToStringHelper.ToStringWithCulture(item.Year));
	this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
	this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks));
	this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
	}

	protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item)
	{
		string tracksString = GeneralHelper.GetTranslatedString(316);
	this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
	this.Write(this.HtmlText(item.PublisherName));
	this.Write("\" href=\"#\" id=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
	this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
	this.Write(this.HtmlText(item.PublisherName));
	this.Write("\" src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
	this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
	this.Write(this.HtmlText(item.PublisherName));
	this.Write("\" href=\"#\" id=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
	this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
	this.Write(this.HtmlText(item.PublisherName));
	this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
	this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
	this.Write(" ");
	this.Write(this.ToStringHelper.ToStringWithCulture(tracksString));
	this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
	this.Write(this.HtmlText(item.PublisherName));
	this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
	}

	protected void TestMethodFluid()
	{
	this.Write("\t<h2>test</h2>\r\n");
	}

	protected void WriteArtistDetailTableHead(string tplPath)
	{
		string artistHeader = GeneralHelper.GetTranslatedString(17);
		string countHeader = GeneralHelper.GetTranslatedString(205);
		string formedHeader = GeneralHelper.GetTranslatedString(144);
		string disbandedHeader = GeneralHelper.GetTranslatedString(145);
	this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
	this.Write(this.ToStringHelper.ToStringWithCulture(artistHeader));
	this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(countHeader));
	this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(formedHeader));
	this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(disbandedHeader));
	this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
	}

	protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
	{
		string artistHeader = GeneralHelper.GetTranslatedString(17);
		string countHeader = GeneralHelper.GetTranslatedString(205);
		string formedHeader = GeneralHelper.GetTranslatedString(144);
		string disbandedHeader = GeneralHelper.GetTranslatedString(145);

	this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(artistHeader));
	this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
	this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(countHeader));
	this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
	this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(formedHeader));
	this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
	this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(disbandedHeader));
	this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
	this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
	}

	protected void WriteArtistDetailTableHeadNoFav(string tplPath)
	{
		string artistHeader = GeneralHelper.GetTranslatedString(17);
		string countHeader = GeneralHelper.GetTranslatedString(205);
		string formedHeader = GeneralHelper.GetTranslatedString(144);
		string disbandedHeader = GeneralHelper.GetTranslatedString(145);
	this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
	this.Write(this.ToStringHelper.ToStringWithCulture(artistHeader));
	this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(countHeader));
	this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(formedHeader));
	this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(disbandedHeader));
	this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
	this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
	this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
	}

	protected void WriteAlbumDetailTableHead(string tplPath)
	{
		string albumHeader = GeneralHelper.GetTranslatedString(5);
		string artistHeader = GeneralHelper.GetTranslatedString(6);
		string releasetypeHeader = GeneralHelper.GetTranslatedString(97);
		string itemsHeader = GeneralHelper.GetTranslatedString(205);
		string yearHeader = GeneralHelper.GetTranslatedString(284);
		string ratingHeader = GeneralHelper.GetTranslatedString(91);
	this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
	this.Write(this.ToStringHelper.ToStringWithCulture(albumHeader));
	this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
	this.Write(this.ToStringHelper.ToStringWithCulture(artistHeader));
	this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
	this.Write(this.ToStringHelper.ToStringWithCulture(releasetypeHeader));
	this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(itemsHeader));
	this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(yearHeader));
	this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
	this.Write(this.ToStringHelper.ToStringWithCulture(ratingHeader));
	this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
	}

	protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
	{
		string albumHeader = GeneralHelper.GetTranslatedString(5);
		string artistHeader = GeneralHelper.GetTranslatedString(6);
		string releasetypeHeader = GeneralHelper.GetTranslatedString(97);
		string itemsHeader = GeneralHelper.GetTranslatedString(205);
		string yearHeader = GeneralHelper.GetTranslatedString(284);
		string ratingHeader = GeneralHelper.GetTranslatedString(91);
	this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(albumHeader));
	this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
	this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByArtist(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(artistHeader));
	this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
	this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(releasetypeHeader));
	this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
	this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(itemsHeader));
	this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
	this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(yearHeader));
	this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
	this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByRating(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(ratingHeader));
	this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
	this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
	}

	protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
	{
		string albumHeader = GeneralHelper.GetTranslatedString(5);
		string artistHeader = GeneralHelper.GetTranslatedString(6);
		string releasetypeHeader = GeneralHelper.GetTranslatedString(97);
		string itemsHeader = GeneralHelper.GetTranslatedString(205);
		string yearHeader = GeneralHelper.GetTranslatedString(284);
		string ratingHeader = GeneralHelper.GetTranslatedString(91);
	this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
	this.Write(this.ToStringHelper.ToStringWithCulture(albumHeader));
	this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
	this.Write(this.ToStringHelper.ToStringWithCulture(artistHeader));
	this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
	this.Write(this.ToStringHelper.ToStringWithCulture(releasetypeHeader));
	this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(itemsHeader));
	this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(yearHeader));
	this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
	this.Write(this.ToStringHelper.ToStringWithCulture(ratingHeader));
	this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
	}

	protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
	{
		string releasetypeStr = GeneralHelper.GetReleaseTypeText(releaseType);
		string yearStr = GeneralHelper.GetYearLink(releaseYear);
		string favIcon = "&nbsp;";
		if (isFavourite) {
			favIcon = "<div class=\"favourite\"></div>";
		}
	this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(favIcon));
	this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
	this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
	this.Write("')\">");
	this.Write(this.HtmlText(albumName));
	this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
	this.Write(this.HtmlText(albumArtist));
	this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
	this.Write(this.HtmlText(albumArtist));
	this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
	this.Write(this.ToStringHelper.ToStringWithCulture(releasetypeStr));
	this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
	this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(yearStr));
	this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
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
		string releasetypeStr = GeneralHelper.GetReleaseTypeText(releaseType);
		string yearStr = GeneralHelper.GetYearLink(releaseYear);
	this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
	this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
	this.Write("')\">");
	this.Write(this.HtmlText(albumName));
	this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
	this.Write(this.HtmlText(albumArtist));
	this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
	this.Write(this.HtmlText(albumArtist));
	this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
	this.Write(this.ToStringHelper.ToStringWithCulture(releasetypeStr));
	this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
	this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(yearStr));
	this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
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

	protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography)
	{
		string formedStr = GeneralHelper.GetYearLink(formed);
		string disbandedStr = GeneralHelper.GetYearLink(disbanded);
		string favIcon = "&nbsp;";
		if (isFavourite) {
			favIcon = "<div class=\"favourite\"></div>";
		}
	this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(favIcon));
	this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
	this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
	this.Write("');\">");
	this.Write(this.HtmlText(artistName));
	this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
	this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
	this.Write(this.HtmlText(country));
	this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
	this.Write(this.HtmlText(country));
	this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(formedStr));
	this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(disbandedStr));
	this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
	this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
	this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
	}

	protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item)
	{
		WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
   }

	protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
	{
		string formedStr = GeneralHelper.GetYearLink(formed);
		string disbandedStr = GeneralHelper.GetYearLink(disbanded);
		string favIcon = "&nbsp;";
		if (isFavourite) {
			favIcon = "<div class=\"favourite\"></div>";
		}
	this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(favIcon));
	this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
	this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
	this.Write("');\">");
	this.Write(this.HtmlText(artistName));
	this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
	this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(formedStr));
	this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(disbandedStr));
	this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
	this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
	this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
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
		string formedStr = GeneralHelper.GetYearLink(formed);
		string disbandedStr = GeneralHelper.GetYearLink(disbanded);
	this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
	this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
	this.Write("');\">");
	this.Write(this.HtmlText(artistName));
	this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
	this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(formedStr));
	this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
	this.Write(this.ToStringHelper.ToStringWithCulture(disbandedStr));
	this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
	this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
	this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
	this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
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

        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackPagingItem> Tracks
        {
            get
            {
                return this._TracksField;
            }
        }

        private RenbeZo.Helium.DB.Data.PagingHelper Pager
        {
            get
            {
                return this._PagerField;
            }
        }

        private int ActiveTrack
        {
            get
            {
                return this._ActiveTrackField;
            }
        }

        private string SortAlbum
        {
            get
            {
                return this._SortAlbumField;
            }
        }

        private string SortArtist
        {
            get
            {
                return this._SortArtistField;
            }
        }

        private string SortLength
        {
            get
            {
                return this._SortLengthField;
            }
        }

        private string SortRating
        {
            get
            {
                return this._SortRatingField;
            }
        }

        private string SortTitle
        {
            get
            {
                return this._SortTitleField;
            }
        }

        private string SortYear
        {
            get
            {
                return this._SortYearField;
            }
        }

        public virtual void Initialize()
        {
            if (this.Errors.HasErrors)
            {
                return;
            }

            this.AcquireParameter("Tracks", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackPagingItem>", ref this._TracksField);
            this.AcquireParameter("Pager", "RenbeZo.Helium.DB.Data.PagingHelper", ref this._PagerField);
            this.AcquireParameter("ActiveTrack", "System.Int32", ref this._ActiveTrackField);
            this.AcquireParameter("SortAlbum", "System.String", ref this._SortAlbumField);
            this.AcquireParameter("SortArtist", "System.String", ref this._SortArtistField);
            this.AcquireParameter("SortLength", "System.String", ref this._SortLengthField);
            this.AcquireParameter("SortRating", "System.String", ref this._SortRatingField);
            this.AcquireParameter("SortTitle", "System.String", ref this._SortTitleField);
            this.AcquireParameter("SortYear", "System.String", ref this._SortYearField);
        }

        private void AcquireParameter<T>(string name, string typeName, ref T field)
        {
            string mismatch = "The type '" + typeName + "' of the parameter '" + name + "' did not match the type of the data passed to the template.";

            bool acquired = false;
            if (this.Session.ContainsKey(name))
            {
                object sessionValue = this.Session[name];
                if (typeof(T).IsAssignableFrom(sessionValue.GetType()))
                {
                    field = (T)sessionValue;
                    acquired = true;
                }
                else
                {
                    this.Error(mismatch);
                }
            }

            if (acquired)
            {
                return;
            }

            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData(name);
            if (data == null)
            {
                return;
            }

            if (typeof(T).IsAssignableFrom(data.GetType()))
            {
                field = (T)data;
            }
            else
            {
                this.Error(mismatch);
            }
        }

	}
}
