/*
 * Builds the HTML for a discover-tracks page that runs inside a host application: TransformText
 * writes the head, the sidebar, a header describing one main track, and a table of similar tracks,
 * then returns the accumulated text. The three inputs, SimilarTracks, MainTrack and ActiveTrack,
 * are read by Initialize from the Session dictionary or, failing that, from the logical call
 * context. Initialize stores them in private fields that TransformText reads, so Initialize must
 * run first. Every protected Write* helper appends to the same inherited output through Write, so
 * callers must invoke them in document order. Links in the markup call methods on window.external,
 * and user text passes through HtmlText or JsText before it is placed in markup.
 */
namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Collections.Generic;
    using RenbeZo.Helium.DB.Data;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBDiscoverTrackPage : BSMIBDiscoverTrackPageBase
    {
        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText()
        {
            // These bare line breaks are written before PageHeadEx emits the doctype, so the
            // returned page begins with several blank lines ahead of <!DOCTYPE html>.
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n\r\n");
            this.Write("\r\n");


// Local copy of the template folder that the image paths further down build on. PageHeadEx is
// handed the same value read directly from GeneralHelper, so both paths agree as long as
// GeneralHelper.TemplatePath does not change while the page is being built.
string TemplatePath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath;


 // Writes the doctype, the head with its scripts and stylesheets, and the opening body tag.
 // Passing "fullwidth" as bodyID produces <body id="fullwidth">. Everything written after this
 // call lands inside that body, and PageFooter at the end closes it.
 PageHeadEx(RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath, "fullwidth", "Discover Tracks Page"); 
            this.Write("  \r\n");

 // Emits the hidden popup menus before any visible content. The album-picture menu is bound to
 // MainTrack.AlbumID, and the general track menu is the one that the row action buttons act on.
 // MainTrack must already have been set by Initialize; if it is still null, reading AlbumID throws
 // NullReferenceException.
 WriteGeneralAlbumPictureContextMenu(MainTrack.AlbumID); WriteGeneralContextMenu(); 
            this.Write("\t");
 // Writes the left sidebar with the fixed list of library sections. It depends on no page state,
 // so its place in the order only decides where it sits in the markup.
 WriteNavigation(); 
            // Opens the breadcrumb. Its first item calls window.external.GoHome and returns false
            // so that the "#" href is not followed. The labels come from
            // GeneralHelper.GetTranslatedString, which returns text; that text is passed through
            // ToStringWithCulture and then Write.
            this.Write("\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\t\r\n\r\n\t\t\t<div class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(325)));
            this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n            <div class=\"row-fluid\" style=\"height: 190px;\">\r\n\t\t\t\t<div class=\"header-container span12\">   \r\n\t\t\t\t\t<div id=\"loadingProgress\">");
 // This calls the local void overload of GetTranslatedString, which writes the translated text
 // itself. It is not the GeneralHelper method, whose result would otherwise have to be passed to
 // Write.
 GetTranslatedString(317); 
            this.Write("</div> \r\n\t\t\t\t\t<div class=\"inner-container\" id=\"discover-main-container\">\r\n\t\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t\t<div class=\"span2 thumbnail\"> \r\n\t\t\t\t\t\t\t\t<div class=\"albpiccontainer\"> \r\n\t\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(MainTrack.PictureFilename));
            this.Write("\"/> \r\n\t\t\t\t\t\t\t\t\t<div class=\"albumpage-ratingcontainer\">\r\n\t\t\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(TemplatePath));
            this.Write("\\images/rating");
            // Chooses a rating image by number. If DownsizeRating returns 4, the src becomes
            // TemplatePath followed by \images/rating4.png. The image name is therefore tied to
            // whatever range DownsizeRating produces.
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(MainTrack.Rating)));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t\t<div class=\"favbtn\">\r\n\t\t\t\t\t\t\t\t\t\t\t<a href=\"");
            // The favourite button's href, title and class are copied straight from MainTrack
            // properties. This method adds no logic of its own, so changing how the button looks
            // or what it does means changing DiscoverTrackHelper.
            this.Write(this.ToStringHelper.ToStringWithCulture(MainTrack.GetFavouriteLink));
            this.Write("\" title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(MainTrack.GetFavouriteTitle));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(MainTrack.FavouriteImageClassButton));
            this.Write("\"></a>\r\n\t\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t\t<div class=\"AlbumPicHoverButtonF\" id=\"");
            // The hover-button div takes the album id as its element id. This is the same AlbumID
            // that the album-picture menu above was written for.
            this.Write(this.ToStringHelper.ToStringWithCulture(MainTrack.AlbumID));
            this.Write("\"></div>\t\t\r\n\t\t\t\t\t\t\t\t</div>\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"span10\">\r\n\t\t\t\t\t\t\t\t<h1>\r\n\t\t\t\t\t\t\t\t\t");

// WriteLine writes the markup returned by MultipleArtistString followed by a newline. The
// "box-header-link" string is passed in alongside the artist list. After this, the literal " - "
// separates the artists from the track title link.
WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.MultipleArtistString(MainTrack.Artists, "box-header-link")); 
            this.Write(" - \r\n");
            this.Write("\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            // The title link uses DetailID as its element id, which lets the onclick pass this.id
            // to ShowTrack. The onclick returns false so the "#" href is not followed.
            this.Write(this.ToStringHelper.ToStringWithCulture(MainTrack.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            // HtmlText encodes the title, so a title such as Rock & Roll is written as Rock &amp;
            // Roll inside the link text.
            this.Write(HtmlText(MainTrack.Title));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</h1>\r\n\t\t\t\t\t\t\t\t<table>\r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 160px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<td class=\"bold\">");
 GetTranslatedString(5); 
            this.Write(":</td>\r\n\t\t\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowAlbumLink('");
            // The album link places AlbumID in single quotes inside a javascript: href. The
            // visible album name is HTML-encoded separately on the next line.
            this.Write(this.ToStringHelper.ToStringWithCulture(MainTrack.AlbumID));
            this.Write("');\">");
            this.Write(HtmlText(MainTrack.AlbumName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<td class=\"bold\">");
 GetTranslatedString(284); 
            this.Write(":</td>\r\n\t\t\t\t\t\t\t\t\t<td>");
 // GetYearLink supplies the content of the year cell. The newline that WriteLine adds falls inside
 // the cell, where HTML rendering treats it as whitespace.
 WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(MainTrack.Year)); 
            this.Write("</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<div class=\"btn-group\">\r\n\t\t\t\t\t\t\t\t\t\t<a class=\"btn dropdown-toggle\" data-toggle=\"dropdown\" href=\"#\">\r\n\t\t\t\t\t\t\t\t\t\t");
 GetTranslatedString(195); 
            // The dropdown item calls closeAllMenus before DownloadArtistInfo, so any open popup
            // is dismissed before the host call runs.
            this.Write("\t\t\t\t\t\t\t\t\t\t<span class=\"caret\"></span>\r\n\t\t\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t\t\t\t<ul class=\"dropdown-menu\">\r\n\t\t\t\t\t\t\t\t\t\t\t<li>\r\n\t\t\t\t\t\t\t\t\t\t\t\t<a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistInfo(); return false; \">\r\n\t\t\t\t\t\t\t\t\t\t\t\t<img width=\"16\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(TemplatePath));
            this.Write("\\images/download.png\"/>\r\n\t\t\t\t\t\t\t\t\t\t\t\t");
 GetTranslatedString(174); 
            // The tracklist-container-main div is left empty by this method. The similar-tracks
            // table that follows declares eight <col> entries, in order: favourite, three
            // auto-width columns, actions, a 70px column, year and rating.
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t\t\t\t</li>\r\n\t\t\t\t\t\t\t\t\t\t</ul>\r\n\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<div id=\"tracklist-container-main\" class=\"tl-cont-main\"></div> \r\n\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t<div id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t<div class=\"similar-wrapper-container\" style=\"padding: 0 !important;\">\r\n\t\t\t\t\t\t<div class=\"similar-container\" style=\"margin-top: -15px !important;\">\r\n\r\n\t\t\t\t\t\t\t<table " +
                    " width=\"100%\" class=\"tracklist\" id=\"tracklist\">\r\n\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t<col class=\"actions\"/>\r\n\t\t\t\t\t\t\t\t<col style=\"width: 70px;\"/>\r\n\t\t\t\t\t\t\t\t<col class=\"year\"/>\r\n\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t</colgroup> \r\n\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t<tr> \r\n\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t<th>");
            // These are the header labels. Together with the blank first header and the blank
            // fifth header they make eight <th> cells, which matches the eight <td> cells that
            // each loop row writes: favourite, title, artist, album, actions, length, year and
            // rating.
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(111)));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17)));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5)));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(107)));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284)));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91)));
            this.Write("</th>\r\n\t\t\t\t\t\t\t</tr>    \r\n\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t<tbody>\r\n\t");

		 // Writes one row per similar track, in list order. SimilarTracks must be non-null,
		 // because foreach over a null list throws NullReferenceException. An empty list produces
		 // a table with headers and no body rows.
		 foreach(TrackHelper track in SimilarTracks) { 
			// activeClass is reset for every row, so a row gets ActiveTrackRow only when its
			// DetailID equals ActiveTrack. If ActiveTrack was never supplied it keeps its default
			// of 0, and then only a track whose DetailID is 0 would be marked.
			string activeClass = "";
			if(ActiveTrack == track.DetailID) { activeClass = "ActiveTrackRow"; }
			
			
            // The row id and the action button id further down both use DetailID. As a result a
            // row and its button share the same id value.
            this.Write("\t\t<tr id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(activeClass));
            this.Write("\">   \r\n\t\t\t<td class=\"favourite\">");

 // The first cell holds either a non-breaking space or a favourite div, depending on
 // track.IsFavourite.
 WriteFavouriteIcon(track.IsFavourite); 
            this.Write("</td>\r\n\t\t\t<td>\r\n\t\t\t\t<a href=\"#\" id=\"");
            // The anchor's id holds the HTML-encoded artist name. Browsers decode attribute
            // values, so this.id in the onclick gives MIB.UI.GetSimilarTracks the plain name. The
            // title and the DetailID follow it as the other two arguments, and return false
            // cancels the "#" navigation.
            this.Write(HtmlText(track.Artist));
            this.Write("\" onclick=\"MIB.UI.GetSimilarTracks(this.id, \'");
            // JsText escapes for the JavaScript string first and for HTML second. The onclick
            // attribute is HTML-decoded before its script runs, so the HTML layer is removed first
            // and the JavaScript escaping is still in place when the string literal is parsed.
            this.Write(JsText(track.Title));
            this.Write("\', ");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("); return false;\">");
            this.Write(HtmlText(track.TitleString));
            this.Write("</a>\r\n\t\t\t</td>\r\n\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.ArtistStringSimilar));
            this.Write("</td>\r\n\t\t\t<td>");
            this.Write(HtmlText(track.Album));
            // The action button carries the DetailID as its id. The general context menu written
            // earlier acts on MIB.UI.ActiveId, not on this button directly.
            this.Write("</td>\r\n\t\t\t<td>\r\n\t\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t\t<button class=\"actionButton\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\"></button>\r\n\t\t\t\t</div>\r\n\t\t\t</td>\r\n\t\t\t<td class=\"right\">");
            // Length and year are written as they are. A year of 0 therefore prints 0 here,
            // whereas WriteTrackRowEx replaces years of 0 or less with a blank cell.
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write("</td>\r\n\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.Year));
            this.Write("</td>\r\n\t\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" s" +
                    "rc=\"");
            // The rating image path here uses backslashes on both sides of "images", unlike the
            // header image, which mixes a backslash and a forward slash. Both are built from
            // TemplatePath and the downsized rating number.
            this.Write(this.ToStringHelper.ToStringWithCulture(TemplatePath));
            this.Write("\\images\\rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
            this.Write(".png\"/></td>\r\n\t\t</tr>\r\n\r\n\r\n\t");
 } 
            // Closes the table body, the table and the wrapper divs that were opened before the
            // loop. These closing tags must match the openings written in the header markup above.
            this.Write("\t\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t\t</table>\r\n\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</div>\r\n\r\n\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n    </div>\r\n\r\n");

 // Writes the closing body and html tags that match the ones PageHeadEx opened. It has to be the
 // last markup call so that these tags follow all content.
 PageFooter(); 
            this.Write("\r\n");
            // Returns the text of every Write call made during this pass, including the writes
            // made inside the helper methods, as a single string.
            return this.GenerationEnvironment.ToString();
        }
        
 /// <summary>
 /// Writes the translated text for index straight into the output instead of returning it. This is
 /// why template statements such as GetTranslatedString(5); emit text even though nothing is
 /// assigned.
 /// </summary>
 protected void GetTranslatedString(int index) 
        {
             Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index))); 
        }

        /// <summary>
        /// Converts the value with ToStringWithCulture and then applies WebUtility.HtmlEncode. For
        /// example, O'Brien &amp; "Co" becomes O&amp;#39;Brien &amp;amp; &amp;quot;Co&amp;quot;. It
        /// accepts object, so numbers such as a year or a track count can be passed directly.
        /// </summary>
        private string HtmlText(object value)
        {
            return System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
        }

        /// <summary>
        /// Makes a value fit for a quoted JavaScript string that sits inside an HTML attribute. The
        /// value is first escaped by GeneralHelper.EncodeJsString and then HTML-encoded. The
        /// browser undoes the HTML layer when it reads the attribute, leaving the
        /// JavaScript-escaped text for the script parser.
        /// </summary>
        private string JsText(object value)
        {
            return HtmlText(RenbeZo.Helium.DB.Data.GeneralHelper.EncodeJsString(this.ToStringHelper.ToStringWithCulture(value)));
        }

        
/// <summary>
/// Writes the standard page head: doctype, charset meta, title, a templatepath script variable, the
/// script and stylesheet references under tplPath, and the opening body tag. It opens html and body
/// but leaves both open, so PageFooter must follow once all content has been written.
/// </summary>
protected void PageHeadEx(string tplPath, string bodyID, string pageName) 
{ 
	string body;

	// An empty bodyID gives a plain <body>. A null bodyID is not equal to string.Empty, so it
	// takes the else branch, and string.Format renders the null as nothing, which yields <body
	// id="">.
	if(bodyID == string.Empty)
	{
		body = "<body>";
	}
	else
	{
		body = string.Format("<body id=\"{0}\">", bodyID);
	}
	
            // The head opens with an explicit UTF-8 charset meta. The title is written from
            // pageName without encoding, so callers pass plain titles.
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" cont" +
                    "ent=\"text/html; charset=UTF-8\"/>\r\n");
            this.Write("\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            // Backslashes are turned into | before being placed in the JavaScript string and are
            // turned back by the inline replace, because a raw backslash in a string literal would
            // start an escape. For example, C:\Skins\tpl becomes "C:|Skins|tpl" in the page and is
            // restored to C:\Skins\tpl in the script. Any | already in the path also becomes a
            // backslash, and a null tplPath throws on Replace.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace(@"\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script" +
                    " language=\"JavaScript\" src=\"");
            // Scripts load in this order because the scrollTo plugin, jQuery UI and Bootstrap's
            // plugins attach to jQuery, so jQuery must come first. The project scripts load after
            // the libraries they use. Script paths join tplPath with a forward slash.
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
            // Stylesheets join tplPath with a backslash. They load in this order, Bootstrap, then
            // the site styles, then the jQuery UI theme, so later files win over earlier ones for
            // rules of equal specificity.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head>" +
                    " \r\n\r\n");
            // The body tag chosen at the start of the method is written last, right after </head>,
            // which leaves the document inside body for the caller's content.
            this.Write(this.ToStringHelper.ToStringWithCulture(body));
            this.Write("\r\n");
 } 

        
/// <summary>
/// Same head as PageHeadEx, with the same rule for bodyID, plus one extra stylesheet loaded from an
/// external http address after the local ones. It also leaves html and body open for PageFooter to
/// close.
/// </summary>
protected void PageHeadOnline(string tplPath, string bodyID, string pageName) 
{ 
	string body;

	// An empty bodyID gives a plain <body>. Any other value, including null, goes through
	// string.Format into an id attribute.
	if(bodyID == string.Empty)
	{
		body = "<body>";
	}
	else
	{
		body = string.Format("<body id=\"{0}\">", bodyID);
	}
	
            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" cont" +
                    "ent=\"text/html; charset=UTF-8\"/>\r\n");
            this.Write("\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            // Uses the same | substitution as PageHeadEx so that backslashes in the template path
            // survive inside the JavaScript string literal.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace(@"\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script" +
                    " language=\"JavaScript\" src=\"");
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
            // The external stylesheet is linked after the local ones, so for rules of equal
            // specificity its declarations take precedence over the local ones.
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<lin" +
                    "k href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</h" +
                    "ead> \r\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture(body));
            this.Write("\r\n");
 } 

        
/// <summary>
/// A head variant for pages whose body carries the no-min-width class. It loads jQuery, jQuery UI,
/// Bootstrap and the project scripts, but not the scrollTo plugin. It adds an inline script whose
/// document-ready handler first runs the caller's states code and then binds panel toggling.
/// </summary>
protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states) 
{ 
	string body;

	// Both branches add class="no-min-width". A non-empty bodyID also adds an id, for example
	// "side" gives <body class="no-min-width" id="side">.
	if(bodyID == string.Empty)
	{
		body = "<body class=\"no-min-width\">";
	}
	else
	{
		body = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
	}
	
            this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\"" +
                    " content=\"text/html; charset=UTF-8\"/>\r\n");
            this.Write("\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            // Uses the same | round trip as the other head methods, so backslashes in the path
            // reach templatepath intact.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace(@"\", "|")));
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<s" +
                    "cript language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript" +
                    "\" src=\"");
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
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<scr" +
                    "ipt language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
            // The states string is inserted as raw script inside $(document).ready, ahead of the
            // click bindings, so it must consist of complete JavaScript statements. Those
            // statements run before any panel handler is attached.
            this.Write(this.ToStringHelper.ToStringWithCulture(states));
            // Clicking .rndHeader or .panelHeader slides the next .rndPanel or .panelContent over
            // 200 ms. When the animation finishes, 'block' in the panel's style attribute means
            // the panel is open, and the marker classes are switched accordingly.
            // SetCollapsedState then receives the panel id with 0 for open or 1 for closed. toggle
            // checks whether the image src ends in down.gif. fixHeight scales a 200x100 image with
            // theSize 50 to 100x50. fixPath collapses doubled backslashes to single ones.
            this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass('rndInactive');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass('rndActive');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass('rndActive');\t\r\n\t\t\t\t\t\tel.addClass('rndInactive');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass('active-panel');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass('active-panel');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
            // Writes the body tag chosen at the top of the method immediately after </head>.
            this.Write(this.ToStringHelper.ToStringWithCulture(body));
            this.Write("\r\n");
 } 

        
/// <summary>
/// Writes only the closing body and html tags, so it must come after one of the PageHead methods
/// and after all page content.
/// </summary>
protected void PageFooter() { 
            this.Write("</body>\r\n</html>\r\n");
 } 

        
/// <summary>
/// Writes one track table row with seven or eight cells, depending on showFavourite: track number,
/// the optional favourite cell, artist markup, title link, action button, year, rating image and
/// length. The table head it is used under must declare the same number of columns.
/// </summary>
protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
{	
	// The year cell is built by string concatenation, so 1999 becomes a link that calls
	// ShowYear('1999') and shows 1999. The check below then replaces the cell for any year of 0 or
	// less with a non-breaking space.
	string year = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
	
	if(track.Year <= 0)
	{
		year = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
	}

	// Marks only the row whose DetailID equals activeTrackId. Passing an id that no track has
	// leaves every row unmarked.
	string activeClass = "";
	if(activeTrackId == track.DetailID) { activeClass = "ActiveTrackRow"; }
	
            this.Write(" \r\n\t<tr id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(activeClass));
            this.Write("\">   \r\n\t<td>");
            // CurrentTrack fills the first cell, before the optional favourite cell.
            this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
            this.Write("</td>\r\n\t");
  // With showFavourite false, the favourite cell is left out and the row has seven cells instead
  // of eight.
  if(showFavourite) { 
            this.Write("\t<td class=\"favourite\">");
            // FavouriteString is written as it is, so it supplies the whole content of the
            // favourite cell.
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            this.Write("</td>\r\n\t");
 } 
            this.Write("\t<td>");
            // artString is caller-built markup and is inserted without encoding, so the caller
            // decides how the artist links look.
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            this.Write("</td>\r\n\t<td><a title=\"");
            // The title is HTML-encoded twice, once for the title attribute and once for the link
            // text. The did_ href is not followed when the onclick runs, because the onclick
            // returns false after calling ShowTrack with the DetailID held in this.id.
            this.Write(HtmlText(track.TitleString));
            this.Write("\" href=\"did_");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(HtmlText(track.TitleString));
            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  " +
                    "id=\"");
            // The action button's id is the DetailID, so the row's track id is available from the
            // button element.
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            // Writes the year cell that was prepared at the top of the method: either a link or a
            // blank cell.
            this.Write(this.ToStringHelper.ToStringWithCulture(year));
            this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images\\rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
            this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write("</td>\r\n\t</tr>\r\n");
 } 

        
/// <summary>
/// Writes the track popup menu: a ctxNonClickable div plus the actionWindow list. Every item calls
/// closeAllMenus first and then acts on MIB.UI.ActiveId. The first items call host methods for play
/// and queue, discover similar tracks and add to playlist; the last calls the page-script function
/// UpdateFavouriteTrack.
/// </summary>
protected void WriteGeneralContextMenu()
{
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">" +
                    "\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueu" +
                    "eAndPlay(MIB.UI.ActiveId); return false;\">");
            // The three queueing items reuse translated indexes 235, 236 and 237, and the album
            // menu uses the same three indexes for its own queueing items.
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "NextByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueue" +
                    "LastByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); window.external.DiscoverSimilarTracks(MIB.UI.ActiveId); return " +
                    "false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(325)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return fals" +
                    "e;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
 } 
            
/// <summary>
/// Writes a ctxNonClickable div and the publisher popup, which has a single item that passes
/// MIB.UI.ActiveId to EditLabelProfile.
/// </summary>
protected void WriteGeneralPublisherContextMenu()
{
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arr" +
                    "owbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.externa" +
                    "l.EditLabelProfile(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2)));
            this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
 } 

        
/// <summary>
/// Writes the album popup, actionWindowAlbum. Every item closes open menus and passes
/// MIB.UI.ActiveId on. The items cover play and queue, add to playlist, download a picture, the
/// page-level UpdateFavouriteAlbum, and tag editing.
/// </summary>
protected void WriteGeneralAlbumContextMenu()
{
            this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"" +
                    "#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return " +
                    "false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueu" +
                    "eAlbumNext(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enqueu" +
                    "eAlbum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=" +
                    "\"closeAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return fal" +
                    "se;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); ret" +
                    "urn false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return fal" +
                    "se;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239)));
            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
 } 

        
/// <summary>
/// Writes the artist popup, actionWindowArtist, with items to edit artist info, toggle favourite,
/// download info and download or add a picture. The discover item appears only when includeDiscover
/// is true.
/// </summary>
protected void WriteGeneralArtistContextMenu(bool includeDiscover)
{
            this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=" +
                    "\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); r" +
                    "eturn false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t");
 if(includeDiscover) { 
            // The discover item adds the id_ prefix in script, so an ActiveId of 42 calls
            // DiscoverArtist('id_42'). This is the same id_ form that the artist tiles pass to
            // ShowArtist.
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenu" +
                    "s(); window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322)));
            this.Write("</a></li>\r\n\t\t");
 } 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenu" +
                    "s(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
                    "=\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); re" +
                    "turn false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Add" +
                    "UpdateArtistPicture(MIB.UI.ActiveId);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
 } 

        
/// <summary>
/// Writes the album-picture popup. Its first item calls DownloadAlbumInfo with no argument. Its
/// second embeds albumId in quotes, so 17 becomes AddUpdateAlbumPicture('17').
/// </summary>
protected void WriteGeneralAlbumPictureContextMenu(int albumId)
{
            this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a" +
                    " href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Add" +
                    "UpdateAlbumPicture(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
 } 

        
/// <summary>
/// Writes the artist-picture popup. The download item embeds artistId unquoted as a number, while
/// the add/update item embeds it in quotes.
/// </summary>
protected void WriteGeneralArtistPictureContextMenu(int artistId)
{
            this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a " +
                    "href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Add" +
                    "UpdateArtistPicture(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
 } 

        
/// <summary>
/// Writes a shorter track row with six cells: favourite, artist markup, title link, action button,
/// length and rating. Unlike WriteTrackRowEx, it has no track number or year and always includes
/// the favourite cell.
/// </summary>
protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId) 
{
	string activeClass = "";
	// Only the row whose DetailID equals activeTrackId gets the ActiveTrackRow class; every other
	// row gets an empty class attribute.
	if(activeTrackId == track.DetailID) { activeClass = "ActiveTrackRow"; }
	
            this.Write("\t<tr id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(activeClass));
            this.Write("\">\r\n\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            this.Write("</td>\r\n\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
            this.Write(HtmlText(track.TitleString));
            this.Write("\" href=\"did_");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(HtmlText(track.TitleString));
            this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\"" +
                    " id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" s" +
                    "rc=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images\\rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
            this.Write(".png\"/></td>\r\n\t</tr>\r\n");
 } 

        
/// <summary>
/// Writes a non-breaking space for a non-favourite, so the cell keeps its height, or a favourite
/// div for a favourite. This method supplies the first cell's content for each similar-track row in
/// TransformText.
/// </summary>
protected void WriteFavouriteIcon(bool isFavourite)
{
    string star = "&nbsp;";
    if(isFavourite)
	{
		star = "<div class=\"favourite\"></div>";
	}
	
            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(star));
            this.Write("\r\n");
 } 

        
/// <summary>
/// Writes the text that GeneralHelper.GetReleaseTypeText returns for value, unencoded and
/// surrounded by whitespace.
/// </summary>
protected void WriteReleaseType(int value) 
{
    string kind = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(value);
	
            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(kind));
            this.Write("\r\n");
 } 

        
/// <summary>
/// Writes the sidebar list of library sections. Each entry calls a window.external method and
/// returns false so that the "#" href is not followed; its label comes from a translated string
/// index.
/// </summary>
protected void WriteNavigation()
{
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); r" +
                    "eturn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistR" +
                    "oot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervie" +
                    "w(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); r" +
                    "eturn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(" +
                    "); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot()" +
                    "; return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot" +
                    "(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); " +
                    "return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); ret" +
                    "urn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
 } 

        
/// <summary>
/// Writes the same sidebar links as WriteNavigation, then an optional letter filter and an optional
/// release-type list, and closes the sidebar div after both. The letter links and the release-type
/// links both call ShowAlbumDetailsEx with 0 and a release type, so filters are applied through
/// host calls rather than on the page.
/// </summary>
protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, int PageCount)
{
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); r" +
                    "eturn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistR" +
                    "oot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervie" +
                    "w(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); r" +
                    "eturn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(" +
                    "); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot()" +
                    "; return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot" +
                    "(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); " +
                    "return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); ret" +
                    "urn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
 // activeClass is declared outside the if so that both the star entry and the letter loop can
 // assign it. The letter block is written only when PageCount is greater than 0; with 0 or a
 // negative value no letters appear.
 string activeClass; if(PageCount > 0) { 
            this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n" +
                    "\t\t\t\t\t");
 	// The * entry is active only when Filter is exactly "". A null Filter does not equal "", so in
 	// that case no entry is active. Clicking * clears the filter with an empty string and then
 	// reloads with the current ReleaseTypeFilter.
 	activeClass = "";
					if (Filter == "") 
					{
					activeClass = " class=\"span2 active\"";
					}
					else
					{
					activeClass = " class=\"span2\"";
					} 
            this.Write("\t\t\t\t\t<li");
            this.Write(this.ToStringHelper.ToStringWithCulture(activeClass));
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'\'); window.externa" +
                    "l.ShowAlbumDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
 // Letters must be non-null whenever PageCount is positive, or the foreach throws. The comparison
 // is an ordinal string ==, so with Filter "B" and Letters {"A","B","b"} only "B" gets span2
 // active.
 foreach (string Letter in Letters) { activeClass = "";
					if (Letter == Filter) 
					{
					activeClass = " class=\"span2 active\"";
					}
					else
					{
					activeClass = " class=\"span2\"";
					} 
            this.Write("\t\t\t\t\t<li");
            this.Write(this.ToStringHelper.ToStringWithCulture(activeClass));
            this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(\'");
            // The letter goes through JsText inside the quoted script argument and through
            // HtmlText for the visible text, so a letter such as ' or & cannot end the string or
            // break the markup.
            this.Write(JsText(Letter));
            this.Write("\'); window.external.ShowAlbumDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            this.Write(");\">");
            this.Write(HtmlText(Letter));
            this.Write("</a></li>\r\n\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
 } 
            this.Write("\r\n\t\t");
 // A null ReleaseTypes skips the whole list. An empty list still writes an empty ul.
 if (ReleaseTypes != null) { 
            this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
 // Exactly those kinds whose ID equals ReleaseTypeFilter get class="active". Each link reloads
 // with its own ID, keeping the first argument at 0.
 foreach (NameIDClass kind in ReleaseTypes) { string active = string.Empty; if(kind.ID == ReleaseTypeFilter) { active = "active"; } 
            this.Write("\t\t\t<li class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(active));
            this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
            this.Write(this.ToStringHelper.ToStringWithCulture(kind.ID));
            this.Write(");\">");
            this.Write(HtmlText(kind.Name));
            this.Write("</a></li>\r\n\t\t\t");
 } 
            this.Write("\t\t</ul>\r\n\t\t");
 
		} 
           // Closes the sidebar div that was opened at the top of the method. It runs whether or
           // not the letter and release-type blocks were written.
           this.Write("    </div>\r\n");
 }

        
/// <summary>
/// Writes the same sidebar markup as WriteNavigation, with identical entries and closing tags.
/// </summary>
protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, int PageCount)
{
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); r" +
                    "eturn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistR" +
                    "oot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOvervie" +
                    "w(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); r" +
                    "eturn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(" +
                    "); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot()" +
                    "; return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot" +
                    "(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); " +
                    "return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); ret" +
                    "urn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
 } 

        
/// <summary>
/// Writes one artist tile as an li span2: a linked picture with a rating overlay and favourite
/// marker, then a name link, then the item count followed by translated text 191. Both links call
/// ShowArtist with id_ and the ArtistId.
/// </summary>
protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
{
	//base favourite class
	string classfav = "favourite";
	// The favourite span stays in the markup for non-favourites and only gets the extra hidden
	// class.
	if(!IsFavourite) { classfav = "favourite hidden"; }
	//get translated end of text items
	string itemsText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);
	//downsized rating
	
	int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);

	//ratingcontainer
	string classratcont = "ratingcontainer";
	// The rating overlay is hidden only when the artist is not a favourite and the downsized
	// rating is 0. A favourite with rating 0, or a non-favourite with rating 3, keeps the plain
	// ratingcontainer class.
	if(!IsFavourite &&  rating == 0) { classratcont = " ratingcontainer-hidden"; }
	
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a t" +
                    "itle=\"");
            // The name is HTML-encoded for the title attribute, while the id is a number. For
            // ArtistId 42 the href is JavaScript: window.external.ShowArtist('id_42');.
            this.Write(HtmlText(ArtistName));
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(classratcont));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(classfav));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(HtmlText(ArtistName));
            this.Write("\" href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\');\">");
            this.Write(HtmlText(ArtistName));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            // TotalItems and the translated suffix are joined by a single space, for example 12
            // followed by the text for index 191.
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemsText));
            // The hover-button div uses ArtistId as its element id.
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
 } 

        
/// <summary>
/// Same tile as WriteArtistGenericFluid, with the same favourite and rating-container rules, but
/// the picture sits in a plain span and the name in span.unavailable, so neither can be clicked.
/// The hover-button div with ArtistId is still written.
/// </summary>
protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
{
	//base favourite class
	string classfav = "favourite";
	if(!IsFavourite) { classfav = "favourite hidden"; }
	//get translated end of text items
	string itemsText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);
	//downsized rating
	
	int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);

	//ratingcontainer
	string classratcont = "ratingcontainer";
	if(!IsFavourite &&  rating == 0) { classratcont = " ratingcontainer-hidden"; }
	
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(classratcont));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(classfav));
            // The name is HTML-encoded and shown without a link, in the unavailable style.
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<span class=\"unavailable\">");
            this.Write(HtmlText(ArtistName));
            this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemsText));
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
 } 

        
/// <summary>
/// Forwards a TopArtistHelper's fields to WriteArtistGenericFluid, so all artist tile markup stays
/// in that single method.
/// </summary>
protected void WriteArtistItemFluid(string tplPath, TopArtistHelper item)
{
	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
	
} 

        
/// <summary>
/// Forwards a FavouriteArtistListPagingHelper to the shared artist tile. Its IsFavourite value is
/// passed through rather than forced to true.
/// </summary>
protected void WriteArtistFavItemFluid(string tplPath, FavouriteArtistListPagingHelper item)
{
	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
	
} 

        
/// <summary>
/// Forwards an ArtistPagingItem to the shared artist tile unchanged.
/// </summary>
protected void WriteArtistPagingItemFluid(string tplPath, ArtistPagingItem item)
{
	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
	
} 

        
/// <summary>
/// Writes a tile for an artist from a discography item. Both links call ViewOnlineArtist with
/// item.MBID, which is escaped for the JavaScript string and then HTML-encoded. This tile has no
/// rating, favourite marker or hover button, and the picture src is HTML-encoded.
/// </summary>
protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item)
{
	
            this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t" +
                    "\t<a title=\"");
            this.Write(HtmlText(item.Artist));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist(\'");
            // MBID goes through JsText because it sits inside a single-quoted script argument
            // within an href attribute.
            this.Write(JsText(item.MBID));
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(HtmlText(item.PictureFilename));
            this.Write("\" alt=\"");
            this.Write(HtmlText(item.Artist));
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t" +
                    "\t\t<a href=\"JavaScript: window.external.ViewOnlineArtist(\'");
            this.Write(JsText(item.MBID));
            this.Write("\'); \">");
            this.Write(HtmlText(item.Artist));
            this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
 
}

        
/// <summary>
/// Writes a similar-artist tile. Both the picture link and the name link call
/// MIB.UI.GetSimilarData, and a third link calls MIB.UI.ShowTracks with the i and divId arguments
/// and the artist name. It uses the same favourite and rating-container rules as the other artist
/// tiles.
/// </summary>
protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId)
{
	//base favourite class
	string classfav = "favourite";
	// A non-favourite keeps the span and gets the hidden class. The rating container is hidden
	// only when the artist is not a favourite and the downsized rating is 0.
	if(!item.IsFavourite) { classfav = "favourite hidden"; }
	//get translated end of text items
	string itemsText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(191);
	//downsized rating
	
	int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(item.Rating);

	//ratingcontainer
	string classratcont = "ratingcontainer";
	if(!item.IsFavourite &&  rating == 0) { classratcont = " ratingcontainer-hidden"; }

	
            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t" +
                    "<a href=\"#\" id=\"");
            // The id holds the HTML-encoded artist name. The browser decodes it when reading the
            // attribute, so this.id gives GetSimilarData the plain name, for example Simon &
            // Garfunkel rather than Simon &amp; Garfunkel.
            this.Write(HtmlText(item.Artist));
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            this.Write(HtmlText(item.Artist));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(HtmlText(item.Artist));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(classratcont));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src" +
                    "=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(classfav));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div cl" +
                    "ass=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t" +
                    "<a href=\"#\" id=\"");
            this.Write(HtmlText(item.Artist));
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            this.Write(HtmlText(item.Artist));
            this.Write("\">");
            this.Write(HtmlText(item.Artist));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id" +
                    "=\"");
            this.Write(HtmlText(item.Artist));
            // i and divId are written as they are, as the first two arguments, and the decoded
            // artist name from this.id is the third.
            this.Write("\" onclick=\"MIB.UI.ShowTracks(");
            this.Write(this.ToStringHelper.ToStringWithCulture(i));
            this.Write(", ");
            this.Write(this.ToStringHelper.ToStringWithCulture(divId));
            this.Write(", this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
            this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"" +
                    "ArtistHoverButtonF\" id=\"");
            // The hover-button div uses the numeric ArtistID, while the links above identify the
            // artist by name.
            this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
 } 

        
/// <summary>
/// Writes one album tile: an li whose class is spanClass, a linked cover with rating overlay and
/// favourite marker, a name link, an optional artist link, and either a year link or a blank line.
/// The links call ShowAlbumLink with the album id in quotes.
/// </summary>
protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
{
	//base favourite class
	string classfav = "favourite";
	// Non-favourites keep the marker span with the hidden class added.
	if(!IsFavourite) { classfav = "favourite hidden"; }
	
	//downsized rating
	int rating = RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(Rating);

	//ratingcontainer
	string classratcont = "ratingcontainer";
	// The overlay is hidden only when the album is not a favourite and the downsized rating is 0.
	if(!IsFavourite &&  rating == 0) { classratcont = " ratingcontainer-hidden"; }

	
            this.Write("\t\t\t\t\t<li class=\"");
            // The wrappers pass either "span2" or a caller-chosen class here, which sets the tile
            // width in the Bootstrap grid.
            this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
            this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(HtmlText(AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("\')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(classratcont));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=" +
                    "\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(rating));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(classfav));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
 // When no artist line is written, the content container gets an inline 10px height, so the tile
 // is shorter.
 if (writeArtist) { 
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
 } else { 
            this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;" +
                    "\">\r\n\t\t\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(HtmlText(AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("\')\">");
            this.Write(HtmlText(AlbumName));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 if (writeArtist) { 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            // The artist name is HTML-encoded for the title, the id and the link text. onclick
            // reads the decoded id and hands it to ShowArtist, then returns false.
            this.Write(HtmlText(AlbumArtist));
            this.Write("\" href=\"#\" id=\"");
            this.Write(HtmlText(AlbumArtist));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(HtmlText(AlbumArtist));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } 
            this.Write(" \r\n\t\t\t\t\t\t\t\t");
 // A year greater than 0 becomes a ShowYear link, for example ShowYear('1985'). For 0 or a
 // negative year a blank paragraph is written instead, so the number of text lines stays the same.
 if (ReleaseYear > 0) { 
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: w" +
                    "indow.external.ShowYear(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            this.Write("\'); \">");
            this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } else { 
            this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
            // The hover-button div uses AlbumId as its id.
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
 } 

        
/// <summary>
/// Forwards a TopAlbumHelper to the shared album tile with the artist line shown and span2 width.
/// AlbumDisplayName is used as the album name.
/// </summary>
protected void WriteAlbumItemFluid(string tplPath, TopAlbumHelper item)
{
	WriteAlbumItemGenericFluid(tplPath,
							   item.IsFavourite, 
							   item.Rating, 
							   item.AlbumDisplayName, 
							   item.AlbumID, 
							   item.PictureFilename, 
							   item.AlbumArtist, 
							   item.ReleaseYear,
							   true,
							   "span2");
	
} 

        
/// <summary>
/// Same as WriteAlbumItemFluid for an AlbumPagingItem, except that the caller chooses the grid
/// class.
/// </summary>
protected void WriteAlbumRecentItemFluid(string tplPath, AlbumPagingItem item, string spanClass)
{
	WriteAlbumItemGenericFluid(tplPath,
							   item.IsFavourite, 
							   item.Rating, 
							   item.AlbumDisplayName, 
							   item.AlbumID, 
							   item.PictureFilename, 
							   item.AlbumArtist,
							   item.ReleaseYear,
							   true,
							   spanClass);
	
} 

        
/// <summary>
/// Forwards a FavouriteAlbumListPagingHelper to the shared album tile with the artist line and
/// span2.
/// </summary>
protected void WriteAlbumFavItemFluid(string tplPath, FavouriteAlbumListPagingHelper item)
{
	WriteAlbumItemGenericFluid(tplPath,
							   item.IsFavourite, 
							   item.Rating, 
							   item.AlbumDisplayName, 
							   item.AlbumID, 
							   item.PictureFilename, 
							   item.AlbumArtist,
							   item.ReleaseYear,
							   true,
							   "span2");
	
} 

        
/// <summary>
/// Passes an empty artist and writeArtist false, so the tile has no artist paragraph and uses the
/// shortened content container.
/// </summary>
protected void WriteAlbumItemNoArtistFluid(string tplPath, TopAlbumHelper item)
{
	WriteAlbumItemGenericFluid(tplPath,
							   item.IsFavourite, 
							   item.Rating, 
							   item.AlbumDisplayName, 
							   item.AlbumID, 
							   item.PictureFilename, 
							   "",
							   item.ReleaseYear,
							   false,
							   "span2");
	
} 

        
/// <summary>
/// Forwards an ArtistRelationItem to the linked artist tile, using its Artist field as the name.
/// </summary>
protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item)
{
	WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
	
} 

        
/// <summary>
/// Forwards an ArtistRelationItem to the unlinked, unavailable artist tile.
/// </summary>
protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item)
{
	WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
	
} 

        
/// <summary>
/// Writes a tile for an online release item. Both links call ViewOnlineAlbum with item.id escaped
/// for JavaScript and then HTML-encoded. Name, year and track count are each HTML-encoded and
/// separated by line breaks.
/// </summary>
protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item)
{
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t" +
                    "<a title=\"");
            this.Write(HtmlText(item.AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            this.Write(JsText(item.id));
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(HtmlText(item.AlbumName));
            this.Write("\" src=\"");
            this.Write(HtmlText(item.PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t" +
                    "\t\t<a title=\"");
            this.Write(HtmlText(item.AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum(\'");
            this.Write(JsText(item.id));
            this.Write("\'); \">");
            this.Write(HtmlText(item.AlbumName));
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(HtmlText(item.Year));
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(HtmlText(item.TotalTracks));
            this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
 } 

        
/// <summary>
/// Writes a publisher tile. Both links carry PublisherID as their element id and pass this.id to
/// ShowLabel. Under the name come the count and translated text 316. The hover-button div takes the
/// HTML-encoded publisher name as its id, not the PublisherID.
/// </summary>
protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item)
{
	string itemsText = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(316);
	
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t" +
                    "\t<a title=\"");
            this.Write(HtmlText(item.PublisherName));
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t" +
                    "<img alt=\"");
            this.Write(HtmlText(item.PublisherName));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t" +
                    "\t\t<a title=\"");
            this.Write(HtmlText(item.PublisherName));
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            this.Write(HtmlText(item.PublisherName));
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemsText));
            this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
            this.Write(HtmlText(item.PublisherName));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
 } 

        
protected void TestMethodFluid()
{
            // Writes a fixed test heading and nothing else.
            this.Write("\t<h2>test</h2>\r\n");
 } 

        
/// <summary>
/// Opens a seven-column artist table: favourite, name, count, formed, disbanded, picture icon and
/// biography icon. It writes the header row and leaves tbody open. Rows from
/// WriteArtistDetailItemGenNoCountry fill exactly these seven columns, and the caller has to close
/// tbody and table.
/// </summary>
protected void WriteArtistDetailTableHead(string tplPath)
{
	string Tracks = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
	string Albums = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
	string Formed = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
	string Disbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);
	
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(Tracks));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Albums));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Formed));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Disbanded));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
 } 

        
/// <summary>
/// Same table as WriteArtistDetailTableHead, but each text header is a link. The link first sets
/// the sort through a window.external call and then asks MIBAjax.GetArtistSearchEx to reload
/// ArtistSearchPanel from 0. The sort call comes first so that the reload is requested after the
/// setting has changed.
/// </summary>
protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
{
	string Tracks = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
	string Albums = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
	string Formed = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
	string Disbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);
	
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Tracks));
            // The Sort* strings are written straight after each label with no encoding, so callers
            // can pass a marker such as an arrow, or an empty string for columns that are not
            // being sorted.
            this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Albums));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Formed));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Disbanded));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
 } 

        
/// <summary>
/// Opens a six-column artist table with no favourite column. It leaves tbody open and suits the six
/// cells that WriteArtistDetailItemGenNoFav writes.
/// </summary>
protected void WriteArtistDetailTableHeadNoFav(string tplPath)
{
	string Tracks = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
	string Albums = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
	string Formed = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
	string Disbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);
	
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(Tracks));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Albums));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Formed));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Disbanded));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
 } 

        
/// <summary>
/// Opens a seven-column album table: favourite, name, artist, type, items, year and rating. The
/// header labels come from translated indexes, and tbody is left open for rows from
/// WriteAlbumDetailItemGen, which writes the same seven cells.
/// </summary>
protected void WriteAlbumDetailTableHead(string tplPath)
{
	string Name = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
	string Artist = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
	string Type = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);	
	string Items = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
	string Year = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
	string Rating = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);
	
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(Name));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(Artist));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(Type));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Items));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Year));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(Rating));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
 } 

        
/// <summary>
/// Same album table as WriteAlbumDetailTableHead, but each header runs a SearchAlbumList_SortBy*
/// host call and then reloads AlbumsSearchPanel from 0 through MIBAjax.GetAlbumSearchEx. The sort*
/// strings are appended after each label as they are.
/// </summary>
protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
{
	string Name = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
	string Artist = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
	string Type = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);	
	string Items = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
	string Year = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
	string Rating = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);
	
            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Name));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByArtist(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Artist));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Type));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Items));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Year));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByRating(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Rating));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
 } 

        
/// <summary>
/// Opens a six-column album table without the favourite column. It leaves tbody open and matches
/// the six cells of WriteAlbumDetailItemNoFavGen.
/// </summary>
protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
{
	string Name = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(5);
	string Artist = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(6);
	string Type = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(97);	
	string Items = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
	string Year = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(284);
	string Rating = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91);
	
            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(Name));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(Artist));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(Type));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Items));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(Year));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(Rating));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
 } 

        
/// <summary>
/// Writes one seven-cell album row: star, album link, artist link, release type text, item count,
/// year markup and rating image. The type and year come from GeneralHelper and are inserted
/// unencoded, while the album and artist names are HTML-encoded.
/// </summary>
protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
{
	string researchKind = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
	string researchYear = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);
	// A non-breaking space keeps the cell from collapsing when the album is not a favourite.
	string star = "&nbsp;";
	if(isFavourite)
	{
		star = "<div class=\"favourite\"></div>";
	}
	
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(star));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowA" +
                    "lbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("\')\">");
            this.Write(HtmlText(albumName));
            // The artist id carries the encoded name, and onclick passes the decoded this.id to
            // ShowArtist.
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            this.Write(HtmlText(albumArtist));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(HtmlText(albumArtist));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(researchKind));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(researchYear));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" al" +
                    "t=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            // The rating cell uses a backslash and then a forward slash, producing for example
            // tplPath\images/rating2.png when DownsizeRating returns 2.
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
 } 

        
/// <summary>
/// Forwards a TopAlbumHelper to WriteAlbumDetailItemGen, using AlbumName rather than
/// AlbumDisplayName.
/// </summary>
protected void WriteAlbumDetailItem(string tplPath, TopAlbumHelper item)
{
	
	WriteAlbumDetailItemGen(tplPath,
							item.ReleaseType,
							item.ReleaseYear,
							item.AlbumID,
							item.AlbumName,
							item.AlbumArtist,
							item.TotalItems,
							item.Rating,
							item.IsFavourite);
	
} 

        
/// <summary>
/// Forwards an AlbumPagingItem to WriteAlbumDetailItemGen with the same field mapping.
/// </summary>
protected void WriteAlbumDetailItemPg(string tplPath, AlbumPagingItem item)
{
	
	WriteAlbumDetailItemGen(tplPath,
							item.ReleaseType,
							item.ReleaseYear,
							item.AlbumID,
							item.AlbumName,
							item.AlbumArtist,
							item.TotalItems,
							item.Rating,
							item.IsFavourite);
	
} 

        
/// <summary>
/// Same row as WriteAlbumDetailItemGen without the favourite cell: six cells, for use under
/// WriteAlbumDetailTableHeadNoFav.
/// </summary>
protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating)
{
	string researchKind = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(releaseType);
	string researchYear = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(releaseYear);

	
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.ex" +
                    "ternal.ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("\')\">");
            this.Write(HtmlText(albumName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            this.Write(HtmlText(albumArtist));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(HtmlText(albumArtist));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(researchKind));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(researchYear));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" al" +
                    "t=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(rating)));
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
 } 

        
/// <summary>
/// Forwards a TopAlbumHelper to the six-cell album row.
/// </summary>
protected void WriteAlbumDetailItemNoFav(string tplPath, TopAlbumHelper item)
{
	
	WriteAlbumDetailItemNoFavGen(tplPath,
							     item.ReleaseType,
							     item.ReleaseYear,
							     item.AlbumID,
							     item.AlbumName,
							     item.AlbumArtist,
							     item.TotalItems,
							     item.Rating);
	
} 

        
/// <summary>
/// Forwards a favourite album to the six-cell row, passing item.Count as the item total.
/// </summary>
protected void WriteAlbumDetailItemNoFavPl(string tplPath, FavouriteAlbumListPagingHelper item)
{
	
	WriteAlbumDetailItemNoFavGen(tplPath,
							     item.ReleaseType,
							     item.ReleaseYear,
							     item.AlbumID,
							     item.AlbumName,
							     item.AlbumArtist,
							     item.Count,
							     item.Rating);
	
} 

        
/// <summary>
/// Writes one artist row with eight cells: star, artist link, count, country link, formed,
/// disbanded, picture icon and biography icon. Formed and disbanded go through GetYearLink, and the
/// two icon cells come from GetImageLinkEx using the has-picture and has-biography flags.
/// </summary>
protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
	string researchFormed = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
	string researchDisbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);
	// A non-breaking space fills the star cell for non-favourites so that the cell keeps its
	// height.
	string star = "&nbsp;";
	if(isFavourite)
	{
		star = "<div class=\"favourite\"></div>";
	}
	
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(star));
            // The artist link passes id_ and the numeric id, for example ShowArtist('id_42').
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("\');\">");
            this.Write(HtmlText(artistName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            // The country is HTML-encoded into the id and into the text; onclick passes the
            // decoded this.id to ShowCountry.
            this.Write(HtmlText(country));
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            this.Write(HtmlText(country));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(researchFormed));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(researchDisbanded));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            // GetImageLinkEx receives the flag, the image path relative to the template and a
            // 16x16 size, and its result is written unencoded.
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
 } 

        
/// <summary>
/// Forwards an ArtistPagingItem to the eight-cell row that includes the country.
/// </summary>
protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item)
{
	WriteArtistDetailItemGen(tplPath,
							 item.ArtistID,
							 item.IsFavourite,
							 item.ArtistName,
							 item.TotalItems,
							 item.Country,
							 item.Formed,
							 item.Disbanded,
							 item.HasPicture,
							 item.HasBiography);
	
} 

        
/// <summary>
/// Same as WriteArtistDetailItemGen without the country cell, giving seven cells that match
/// WriteArtistDetailTableHead and WriteArtistDetailTableHeadWithSort.
/// </summary>
protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
	string researchFormed = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
	string researchDisbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);
	// Non-favourites get a non-breaking space in the first cell.
	string star = "&nbsp;";
	if(isFavourite)
	{
		star = "<div class=\"favourite\"></div>";
	}
	
	
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(star));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("\');\">");
            this.Write(HtmlText(artistName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(researchFormed));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(researchDisbanded));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
 } 

        
/// <summary>
/// Forwards a TopArtistHelper to the seven-cell row without country.
/// </summary>
protected void WriteArtistDetailItemNoCountry(string tplPath, TopArtistHelper item)
{
	WriteArtistDetailItemGenNoCountry(tplPath,
									  item.ArtistID,
									  item.IsFavourite,
									  item.ArtistName,
									  item.TotalItems,
									  item.Formed,
									  item.Disbanded,
									  item.HasPicture,
									  item.HasBiography);
	
} 

        
/// <summary>
/// Forwards an ArtistPagingItem to the seven-cell row without country.
/// </summary>
protected void WriteArtistDetailItemNoCountryPg(string tplPath, ArtistPagingItem item)
{
	WriteArtistDetailItemGenNoCountry(tplPath,
									  item.ArtistID,
									  item.IsFavourite,
									  item.ArtistName,
									  item.TotalItems,
									  item.Formed,
									  item.Disbanded,
									  item.HasPicture,
									  item.HasBiography);
	
} 

        
/// <summary>
/// Writes a six-cell artist row with no favourite or country cell: name link, count, formed,
/// disbanded and the two icon cells. It fits under WriteArtistDetailTableHeadNoFav.
/// </summary>
protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
{
	string researchFormed = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
	string researchDisbanded = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);
	
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArti" +
                    "st(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("\');\">");
            this.Write(HtmlText(artistName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(researchFormed));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(researchDisbanded));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
 } 

        
/// <summary>
/// Forwards an ArtistPagingItem to WriteArtistDetailItemGenNoCountry with the same mapping as
/// WriteArtistDetailItemNoCountryPg.
/// </summary>
protected void WriteArtistDetailItemPgNoCountry(string tplPath, ArtistPagingItem item)
{
	WriteArtistDetailItemGenNoCountry(tplPath,
									  item.ArtistID,
									  item.IsFavourite,
									  item.ArtistName,
									  item.TotalItems,
									  item.Formed,
									  item.Disbanded,
									  item.HasPicture,
									  item.HasBiography);
	
} 

        
/// <summary>
/// Forwards a favourite artist to the six-cell row without the favourite column.
/// </summary>
protected void WriteArtistDetailItemNoCountryFav(string tplPath, FavouriteArtistListPagingHelper item)
{
	WriteArtistDetailItemGenNoFav(tplPath,
								  item.ArtistID,
								  item.ArtistName,
								  item.TotalItems,
								  item.Formed,
								  item.Disbanded,
								  item.HasPicture,
								  item.HasBiography);
	
} 

        
/// <summary>
/// Forwards a TopArtistHelper to the six-cell row without the favourite column.
/// </summary>
protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, TopArtistHelper item)
{
	WriteArtistDetailItemGenNoFav(tplPath,
								  item.ArtistID,
								  item.ArtistName,
								  item.TotalItems,
								  item.Formed,
								  item.Disbanded,
								  item.HasPicture,
								  item.HasBiography);
	
} 

        /// <summary>
        /// Backing store for SimilarTracks. It is set only by Initialize and stays null until a
        /// value of a matching type is found.
        /// </summary>
        private List<RenbeZo.Helium.DB.Data.TrackHelper> _SimilarTracksField;
        
        /// <summary>
        /// Access the SimilarTracks parameter of the template.
        /// </summary>
        private List<RenbeZo.Helium.DB.Data.TrackHelper> SimilarTracks
        {
            get
            {
                return this._SimilarTracksField;
            }
        }
        
        /// <summary>
        /// Backing store for MainTrack, also set only by Initialize. TransformText dereferences it,
        /// so it must be non-null before rendering.
        /// </summary>
        private RenbeZo.Helium.DB.Data.DiscoverTrackHelper _MainTrackField;
        
        /// <summary>
        /// Access the MainTrack parameter of the template.
        /// </summary>
        private RenbeZo.Helium.DB.Data.DiscoverTrackHelper MainTrack
        {
            get
            {
                return this._MainTrackField;
            }
        }
        /// <summary>
        /// Backing store for ActiveTrack. It defaults to 0 when Initialize finds no int under that
        /// name.
        /// </summary>
        private int _ActiveTrackField;
        
        /// <summary>
        /// Access the ActiveTrack parameter of the template.
        /// </summary>
        private int ActiveTrack
        {
            get
            {
                return this._ActiveTrackField;
            }
        }
        
        /// <summary>
        /// Loads the three template parameters, each in the same way: first from Session, then, if
        /// that gives no value, from CallContext.LogicalGetData under the same name. A value of the
        /// wrong type records an error through Error and leaves the field unchanged. Call this
        /// before TransformText.
        /// </summary>
        public virtual void Initialize()
        {
            // If errors were already recorded, nothing is loaded and every field keeps its
            // default, so TransformText would then fail on the null MainTrack.
            if ((this.Errors.HasErrors == false))
            {
                bool SimilarTracksValueAcquired = false;
                // The Session entry wins when it exists and its type matches, and in that case the
                // call context is not consulted.
                if (this.Session.ContainsKey("SimilarTracks"))
                {
                    // IsAssignableFrom accepts List<TrackHelper> or any subclass of it. Any other
                    // type, such as an array of TrackHelper, records an error.
                    if ((typeof(List<RenbeZo.Helium.DB.Data.TrackHelper>).IsAssignableFrom(this.Session["SimilarTracks"].GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelpe" +
                        "r>\' of the parameter \'SimilarTracks\' did not match the type of the data passed t" +
                        "o the template.");
                    }
                    else
                    {
                        this._SimilarTracksField = ((List<RenbeZo.Helium.DB.Data.TrackHelper>)(this.Session["SimilarTracks"]));
                        // The flag stays false after a type mismatch, so a bad Session value still
                        // falls through to the call context. A correct call-context value can then
                        // fill the field, but the error already recorded remains.
                        SimilarTracksValueAcquired = true;
                    }
                }
                if ((SimilarTracksValueAcquired == false))
                {
                    // The fallback is read only when the Session gave nothing usable. A null from
                    // the call context leaves the field unset and records no error.
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("SimilarTracks");
                    if ((data != null))
                    {
                        if ((typeof(List<RenbeZo.Helium.DB.Data.TrackHelper>).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelpe" +
                            "r>\' of the parameter \'SimilarTracks\' did not match the type of the data passed t" +
                            "o the template.");
                        }
                        else
                        {
                            this._SimilarTracksField = ((List<RenbeZo.Helium.DB.Data.TrackHelper>)(data));
                        }
                    }
                }
                bool MainTrackValueAcquired = false;
                // MainTrack follows the same Session-then-call-context order and accepts
                // DiscoverTrackHelper or a subclass of it.
                if (this.Session.ContainsKey("MainTrack"))
                {
                    if ((typeof(RenbeZo.Helium.DB.Data.DiscoverTrackHelper).IsAssignableFrom(this.Session["MainTrack"].GetType()) == false))
                    {
                        this.Error("The type \'RenbeZo.Helium.DB.Data.DiscoverTrackHelper\' of the paramet" +
                        "er \'MainTrack\' did not match the type of the data passed to the template.");
                    }
                    else
                    {
                        this._MainTrackField = ((RenbeZo.Helium.DB.Data.DiscoverTrackHelper)(this.Session["MainTrack"]));
                        MainTrackValueAcquired = true;
                    }
                }
                if ((MainTrackValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("MainTrack");
                    if ((data != null))
                    {
                        if ((typeof(RenbeZo.Helium.DB.Data.DiscoverTrackHelper).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'RenbeZo.Helium.DB.Data.DiscoverTrackHelper\' of the paramet" +
                            "er \'MainTrack\' did not match the type of the data passed to the template.");
                        }
                        else
                        {
                            this._MainTrackField = ((RenbeZo.Helium.DB.Data.DiscoverTrackHelper)(data));
                        }
                    }
                }
                bool ActiveTrackValueAcquired = false;
                // ActiveTrack follows the same order. The Session value must be a boxed Int32
                // exactly.
                if (this.Session.ContainsKey("ActiveTrack"))
                {
                    // typeof(int).IsAssignableFrom only accepts a boxed int. A boxed long such as
                    // 7L, or a short, records an error instead of being converted.
                    if ((typeof(int).IsAssignableFrom(this.Session["ActiveTrack"].GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type" +
                        " of the data passed to the template.");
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
                    // A null call-context value leaves ActiveTrack at 0 without an error, and then
                    // only a row with DetailID 0 is highlighted.
                    if ((data != null))
                    {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type" +
                            " of the data passed to the template.");
                        }
                        else
                        {
                            this._ActiveTrackField = ((int)(data));
                        }
                    }
                }
            }
        }
    }
}
