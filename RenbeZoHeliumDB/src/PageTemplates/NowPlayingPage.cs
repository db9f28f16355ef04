/*
 * Builds the HTML for a now-playing page and provides protected helpers that write page heads,
 * context menus, navigation sidebars, album and artist tiles, and list table heads and rows.
 * Initialize must run before TransformText. It copies each named parameter from the Session
 * dictionary, or failing that from the logical call context, into a private field. TransformText
 * then reads those fields through read-only properties. It writes the head and menus, a details
 * panel for the current track, and six optional sections, each gated by its Render flag and, for
 * lists and text, by having content. All output is appended through Write and WriteLine in call
 * order, and TransformText returns the whole buffer.
 */
namespace RenbeZo.Helium.DB.PageTemplates {
    using System.Linq;
    using System.Text;
    using System.Collections.Generic;
    using System;
    using RenbeZo.Helium.DB.Data;
    
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class NowPlayingPage : NowPlayingPageBase {
        /// <summary>
        /// Holds the now-playing record. TransformText reads it by key through GetValue and
        /// GetString, and through properties such as Title, Filename, ArtistID, DetailID, Artists
        /// and Duration. Only Initialize assigns it. TransformText uses it from its first lines
        /// with no null test, so this parameter is required for any page to render.
        /// </summary>
        private RenbeZo.Helium.DB.Data.NowPlayingHelper _NowPlayingHelperField;
        /// <summary>
        /// Written unchanged as the src of the large cover image in the details panel. Whatever
        /// string arrives here is the image address the page asks for.
        /// </summary>
        private string _AlbumPictureField;
        /// <summary>
        /// Supplies the suggested, favourite and recent sections. TransformText reads Count on each
        /// list before it checks the matching Render flag, so each list has to be supplied, even if
        /// empty, whenever the page renders. An empty list leaves its section out.
        /// </summary>
        private List<RenbeZo.Helium.DB.Data.TrackPagingItem> _SuggestedTracksField;
        private List<RenbeZo.Helium.DB.Data.TrackPagingItem> _FavouriteTracksField;
        private List<RenbeZo.Helium.DB.Data.AlbumPagingItem> _RecentReleasesField;
        /// <summary>
        /// Lyrics and Biography are placed in their panels as given. A null or empty value leaves
        /// the section out even when its Render flag is true, because String.IsNullOrEmpty is
        /// tested first.
        /// </summary>
        private string _LyricsField;
        private string _BiographyField;
        /// <summary>
        /// Written as the src of the image above the biography paragraph. It is read only when the
        /// biography section is actually written.
        /// </summary>
        private string _ArtistPictureField;
        /// <summary>
        /// Only its LastFM flag is read, inside the tasks block, to decide whether the extra rows
        /// are added. It therefore has to be present whenever RenderTasks is true.
        /// </summary>
        private RenbeZo.Helium.DB.Data.NowPlayingStateHelper _StatesField;
        /// <summary>
        /// Passed to PageHeadRSB, which places it verbatim at the start of the document-ready
        /// handler, ahead of the header click bindings. Its text has to be valid JavaScript in that
        /// position, or the handlers after it in the same function are not bound.
        /// </summary>
        private string _DefaultStatesField;
        /// <summary>
        /// Detail id of the track to highlight in the suggested and favourite tables. It stays 0
        /// when no parameter supplies it, because AcquireParameter leaves the field untouched when
        /// nothing is found.
        /// </summary>
        private int _ActiveTrackField;
        /// <summary>
        /// Switches for the six optional sections: tasks, suggested, favourites, recent, lyrics and
        /// biography. A flag that no parameter supplies keeps the default false, so its section is
        /// not written.
        /// </summary>
        private bool _RenderTasksField;
        private bool _RenderSuggestedField;
        private bool _RenderFavouritesField;
        private bool _RenderRecentField;
        private bool _RenderLyricsField;
        private bool _RenderBiographyField;

        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText() {
            // The buffer grows strictly in call order. These bare line breaks come first, then the
            // head and script from PageHeadRSB, the two context menus, the details panel and the
            // optional sections. The return statement hands back everything written.
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            // The template folder root is read once and reused for every script, stylesheet and
            // image reference on the page. Image addresses are built by appending a segment to it,
            // such as \images/rating followed by a number and .png.
            string tplPath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath;
            // Only a stored value of exactly 1 counts as favourite. For any other value, such as 0
            // or 2, favCSS becomes " hidden", so the marker div below is written with class
            // "favourite-np hidden" instead of "favourite-np".
            bool isFav = NowPlayingHelper.GetValue("isfavourite") == 1; string favCSS = "";  if (!isFav) {  favCSS = " hidden"; }
            // Writes the doctype, head, scripts and opening body tag, with body id "rsb".
            // DefaultStates goes into the document-ready script, which sets up the collapsible
            // headers used by every section below.
            PageHeadRSB(tplPath,"rsb","Now Playing Page", DefaultStates);
            // The track and album context menus are each written once, before any panel. Every
            // menu item passes MIB.UI.ActiveId to the host, so the action buttons in the track
            // rows carry only a detail id in their id attribute.
            WriteGeneralContextMenu();
            WriteGeneralAlbumContextMenu();
            this.Write("\r\n\t<div class=\"rndHeaderStatic\">     \r\n\t\t");
            // Headings and labels on this page come from GetTranslatedNPString by index; the few
            // from GetTranslatedString use a separate index range. The numbers are passed through
            // unchanged and choose the text shown.
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedNPString(36)));
            // The cover image and its rating and favourite overlay sit in a five-row-spanning cell
            // on the left. The artist, title, album, year and duration rows fill the right column.
            this.Write("\r\n\t</div>\r\n\t<div class=\"rndPanel\"> \r\n\r\n\t\t\t\t\t<table>\r\n\t\t\t\t\t<tr> \r\n\t\t\t\t\t\t<td rowspan=\"5\" width=\"152\">\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t<table height=\"162\">\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td valign=\"middle\" align=\"center\">\t\r\n\t\t\t\t\t\t\t\t\t<div class=\"picture-container\">\r\n\t\t\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumPicture));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t\t\t<div class=\"rating-container\">\r\n\t\t\t\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            // The stored rating is passed through DownsizeRating, and the result becomes part of
            // the image file name. A downsized value of n loads rating followed by n and .png from
            // the template images folder.
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(NowPlayingHelper.GetValue("rating"))));
            this.Write(".png\" border=\"0\"/>\r\n\t\t\t\t\t\t\t\t\t\t\t<div class=\"favourite-np");
            this.Write(this.ToStringHelper.ToStringWithCulture(favCSS));
            this.Write("\"></div> \r\n\t\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t<b>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedNPString(37)));
            this.Write("</b><br/>\r\n\t\t\t\t\t\t\t");
            // MultipleArtistString receives the Artists value and the link class "box-header-link"
            // and returns the artist markup. WriteLine adds a line break after it.
            this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.MultipleArtistString(NowPlayingHelper.Artists,"box-header-link"));
            this.Write("\t\t\t\t\t\t</td>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t<b>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedNPString(38)));
            // The title link carries the detail id twice: once after "did_" in href and once as
            // the element id. The onclick handler passes this.id to ShowTrack and returns false,
            // so the browser does not follow the href.
            this.Write("</b><br/>\r\n\t\t\t\t\t\t\t<a href=\"did_");
            this.WriteLine(NowPlayingHelper.GetValue("detail_id").ToString());
            this.Write("\" id=\"");
            this.WriteLine(NowPlayingHelper.GetValue("detail_id").ToString());
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(NowPlayingHelper.Title));
            this.Write("</a>\r\n\t\t\t\t\t\t</td>\t\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t<b>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedNPString(39)));
            this.Write("</b><br/>\r\n\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            // Same pattern as the title link. The album id is the element id, ShowAlbumLink
            // receives it through this.id, and returning false keeps the "#" href from scrolling
            // the page.
            this.WriteLine(NowPlayingHelper.GetValue("album_id").ToString());
            this.Write("\" onclick=\"window.external.ShowAlbumLink(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(NowPlayingHelper.GetString("album")));
            this.Write("</a>\r\n\t\t\t\t\t\t</td>\t\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t");
            // The year label and link are written only for a positive relyear. A value of 0 or
            // less leaves this cell empty, while the row itself is still written so the table
            // keeps five rows.
            if (NowPlayingHelper.GetValue("relyear") > 0) {
                this.Write("\t\t\t\t\t\t\t\t<b>");
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedNPString(1)));
                this.Write("</b><br/>\r\n\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
                this.WriteLine(NowPlayingHelper.GetValue("relyear").ToString());
                this.Write("\" onclick=\"window.external.ShowYear(this.id); return false;\">");
                this.Write(this.ToStringHelper.ToStringWithCulture(NowPlayingHelper.GetValue("relyear")));
                this.Write("</a>\r\n\t\t\t\t\t\t\t");
            }
            this.Write("\t\t\t\t\t\t</td>\t\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t<b>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedNPString(30)));
            this.Write("</b><br/>\r\n\t\t\t\t\t\t\t");
            // Duration is written as the property gives it, with no formatting applied here.
            this.Write(this.ToStringHelper.ToStringWithCulture(NowPlayingHelper.Duration));
            this.Write("\r\n\t\t\t\t\t\t</td>\t\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t</table>\r\n\t</div>\r\n\r\n\t");
            // The tasks panel has id state_taskskey. The rndHeader click script from PageHeadRSB
            // toggles it and reports that id to SetCollapsedState. The inner rndInactive div
            // becomes rndActive while the panel is open.
            if (RenderTasks) {
                this.Write("\t<div class=\"rndHeader\">\r\n\t\t");
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedNPString(4)));
                // Each task appears twice, as an icon link and as a text link, and both call the
                // same host method. Keep the two anchors' handlers in step when changing an
                // action.
                this.Write("\r\n\t\t<div class=\"rndInactive\" id=\"m1\"></div>\r\n\t</div>\r\n\t<div class=\"rndPanel\" id=\"state_taskskey\">\r\n\t\t\t\t\t\t<table class=\"linebetweenrows track-list\">\r\n\t\t\t\t\t\t<tr class=\"noline\">\r\n\t\t\t\t\t\t\t<td class=\"playicon\">\r\n\t\t\t\t\t\t\t\t<a href=\"#\" class=\"tasks\" id=\"");
                // The file name becomes the anchor id. The handler sends it through fixPath,
                // defined in the head script, which turns each doubled backslash into one before
                // the host method receives it.
                this.Write(this.ToStringHelper.ToStringWithCulture(NowPlayingHelper.Filename));
                this.Write("\" onclick=\"window.external.TESMEditFile(fixPath(this.id)); return false;\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"iconwithtext\" width=\"16\" height=\"16\" align=\"absmiddle\" src=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
                this.Write("\\images/tesm.gif\"/>\r\n\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<a href=\"#\" class=\"tasks\" id=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(NowPlayingHelper.Filename));
                this.Write("\" onclick=\"window.external.TESMEditFile(fixPath(this.id)); return false;\">\r\n\t\t\t\t\t\t\t\t\t");
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedNPString(6)));
                this.Write("\r\n\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t</td>\r\n\r\n\t\t\t\t\t\t\t<td class=\"playicon\">\r\n\t\t\t\t\t\t\t\t<a href=\"#\" class=\"tasks\" id=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(NowPlayingHelper.Filename));
                this.Write("\" onclick=\"window.external.AnalyzeFile(fixPath(this.id)); return false;\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"iconwithtext\" width=\"16\" height=\"16\" align=\"absmiddle\" src=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
                this.Write("\\images/analyze.gif\"/>\r\n\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<a href=\"#\" class=\"tasks\" id=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(NowPlayingHelper.Filename));
                this.Write("\" onclick=\"window.external.AnalyzeFile(fixPath(this.id)); return false;\">\r\n\t\t\t\t\t\t\t\t\t");
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedNPString(7)));
                this.Write("\r\n\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"playicon\">\r\n\t\t\t\t\t\t\t\t<a href=\"#\" class=\"tasks\" id=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(NowPlayingHelper.Filename));
                this.Write("\" onclick=\"window.external.TEEditFile(fixPath(this.id)); return false;\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"iconwithtext\" width=\"16\" height=\"16\" align=\"absmiddle\" src=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
                this.Write("\\images/te.png\"/>\r\n\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<a href=\"#\" class=\"tasks\" id=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(NowPlayingHelper.Filename));
                this.Write("\" onclick=\"window.external.TEEditFile(fixPath(this.id)); return false;\">\r\n\t\t\t\t\t\t\t\t\t");
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedNPString(5)));
                this.Write("\r\n\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t</td>\r\n\r\n\t\t\t\t\t\t\t<td class=\"playicon\">\r\n\t\t\t\t\t\t\t\t<a href=\"#\" class=\"tasks\" id=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(NowPlayingHelper.Filename));
                this.Write("\" onclick=\"window.external.ExploreSourcePath(fixPath(this.id)); return false;\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"iconwithtext\" width=\"16\" height=\"16\" align=\"absmiddle\" src=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
                this.Write("\\images/explorefolder.gif\"/>\r\n\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<a href=\"#\" class=\"tasks\" id=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(NowPlayingHelper.Filename));
                this.Write("\" onclick=\"window.external.ExploreSourcePath(fixPath(this.id)); return false;\">\r\n\t\t\t\t\t\t\t\t\t");
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedNPString(8)));
                // Artist discovery uses a javascript: href instead of onclick. ArtistID is written
                // inside single quotes in the call, so it reaches the host as a string.
                this.Write("\r\n\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"playicon\">\r\n\t\t\t\t\t\t\t\t<a class=\"tasks\" href=\"JavaScript: window.external.DiscoverArtist('");
                this.Write(this.ToStringHelper.ToStringWithCulture(NowPlayingHelper.ArtistID));
                this.Write("');\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"iconwithtext\" width=\"16\" height=\"16\" align=\"absmiddle\" src=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
                this.Write("\\images/discover.png\"/>\r\n\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<a class=\"tasks\" href=\"JavaScript: window.external.DiscoverArtist('");
                this.Write(this.ToStringHelper.ToStringWithCulture(NowPlayingHelper.ArtistID));
                this.Write("');\">\r\n\t\t\t\t\t\t\t\t\t");
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322)));
                this.Write("\r\n\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t</td>\r\n\r\n\t\t\t\t\t\t\t<td class=\"playicon\">\r\n\t\t\t\t\t\t\t\t<a href=\"#\" class=\"tasks\" id=\"");
                // Similar-track discovery passes the detail id through the element id, the same
                // way the title link in the details panel does.
                this.Write(this.ToStringHelper.ToStringWithCulture(NowPlayingHelper.DetailID));
                this.Write("\" onclick=\"window.external.DiscoverSimilarTracks(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"iconwithtext\" width=\"16\" height=\"16\" align=\"absmiddle\" src=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
                this.Write("\\images/discover.png\"/>\r\n\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<a href=\"#\" class=\"tasks\" id=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(NowPlayingHelper.DetailID));
                this.Write("\" onclick=\"window.external.DiscoverSimilarTracks(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t\t");
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(325)));
                this.Write("\r\n\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t</tr>\r\n");
                // With the LastFM flag set, a label row and two action rows are added to the tasks
                // table. These actions take no argument: the love, playlist and tag calls all act
                // on the current track. The Filename ids on the playlist anchors are not passed
                // on.
                if (States.LastFM) {
                    this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td colspan=\"2\"><b>");
                    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedNPString(35)));
                    this.Write("</b></td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"playicon\">\r\n\t\t\t\t\t\t\t\t<a href=\"#\" class=\"tasks\" onclick=\"window.external.LastFMLoveCurrentTrack(); return false;\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"iconwithtext\" width=\"16\" height=\"16\" src=\"");
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
                    this.Write("\\images/love-lfm.png\"/>\r\n\t\t\t\t\t\t\t\t</a> \r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<a href=\"#\" class=\"tasks\" onclick=\"window.external.LastFMLoveCurrentTrack(); return false;\">");
                    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedNPString(32)));
                    this.Write("</a> \r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
                    this.Write(this.ToStringHelper.ToStringWithCulture(NowPlayingHelper.Filename));
                    this.Write("\" class=\"tasks\" onclick=\"window.external.LastFMAddCurrentToPlaylist(); return false;\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"iconwithtext\" width=\"16\" height=\"16\" src=\"");
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
                    this.Write("\\images/pls-lfm.png\"/>\r\n\t\t\t\t\t\t\t\t</a> \r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
                    this.Write(this.ToStringHelper.ToStringWithCulture(NowPlayingHelper.Filename));
                    this.Write("\" class=\"tasks\" onclick=\"window.external.LastFMAddCurrentToPlaylist(); return false;\">");
                    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedNPString(33)));
                    this.Write("</a> \r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"playicon\">\r\n\t\t\t\t\t\t\t\t<a href=\"#\" class=\"tasks\" onclick=\"window.external.LastFMTagItem(); return false;\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"iconwithtext\" width=\"16\" height=\"16\" src=\"");
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
                    this.Write("\\images/tag-lfm.png\"/>\r\n\t\t\t\t\t\t\t\t</a> \r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<a href=\"#\" class=\"tasks\" onclick=\"window.external.LastFMTagItem(); return false;\">");
                    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedNPString(34)));
                    // The last action row pads its two right-hand cells with &nbsp; so it has four
                    // cells, like the rows above.
                    this.Write("</a> \r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>&nbsp;</td>\r\n\t\t\t\t\t\t\t<td>&nbsp;</td>\r\n\t\t\t\t\t\t</tr>\r\n");
                }
                this.Write("\t\t\t\t\t\t</table>\r\n\t</div>\r\n\t");
            }
            this.Write("\r\n\t\r\n\r\n");
            // Count is evaluated before RenderSuggested, and && stops at the first false operand.
            // An empty list hides the section even when the flag is true, and a null list throws
            // even when the flag is false.
            if (SuggestedTracks.Count > 0 && RenderSuggested) {
                this.Write("\t<div class=\"rndHeader\">\r\n\t\t");
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedNPString(10)));
                // The colgroup and the header row both define five columns: favourite, artist,
                // title, actions and rating. Each row written in the loop below fills exactly five
                // cells to match.
                this.Write("\r\n\t\t<div class=\"rndInactive\"></div>\r\n\t</div>\r\n\t<div class=\"rndPanel\" id=\"state_suggestedkey\">\r\n\r\n\t\t<table  width=\"100%\" class=\"tracklist\" id=\"suggestedlist\">\r\n\t\t<colgroup>\r\n\t\t\t<col class=\"favourite\"/>\r\n\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t<col class=\"actions\"/>\r\n\t\t\t<col class=\"rating\"/>\r\n\t\t</colgroup> \r\n\t\t<thead>\r\n\t\t<tr>\r\n\t\t\t<th>&nbsp;</th>\r\n\t\t\t<th>");
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17)));
                this.Write("</th> \r\n\t\t\t<th>");
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(111)));
                this.Write("</th> \r\n\t\t\t<th>&nbsp;</th>\r\n\t\t\t<th>");
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91)));
                this.Write("</th>\r\n\t\t</tr>    \r\n\t\t</thead>\r\n\t\t<tbody>\r\n");
                foreach (TrackPagingItem track in SuggestedTracks)
                {
                    // Rows are highlighted by exact id match. With ActiveTrack 42, only the row
                    // whose DetailID is 42 gets class ActiveTrackRow, and the rest get an empty
                    // class attribute. When ActiveTrack was never supplied it is 0, so no row
                    // matches unless a track has DetailID 0.
                    string rowClass = "";
                    if (ActiveTrack == track.DetailID)
                        rowClass = "ActiveTrackRow";

                    this.Write("\t\t<tr id=\"");
                    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
                    this.Write("\" class=\"");
                    this.Write(this.ToStringHelper.ToStringWithCulture(rowClass));
                    this.Write("\">\r\n\t\t\t<td class=\"favourite\">");
                    // WriteFavouriteIcon writes either a favourite div or &nbsp;, so the cell is
                    // never empty.
                    this.WriteFavouriteIcon(track.IsFavourite);
                    this.Write("</td>\r\n\t\t\t<td>\r\n\t\t\t");
                    this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.MultipleArtistString(track.Artists,"box-header-link"));
                    this.Write("\t\t\t</td>\r\n\t\t\t<td>\r\n\t\t\t\t<a title=\"");
                    this.Write(this.ToStringHelper.ToStringWithCulture(track.Title));
                    this.Write("\" href=\"did_");
                    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
                    this.Write("\" id=\"");
                    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
                    this.Write("\" onclick=\" window.external.ShowTrack(this.id); return false; \">");
                    this.Write(this.ToStringHelper.ToStringWithCulture(track.Title));
                    // The action button's id is the detail id. The context menu written earlier
                    // acts on MIB.UI.ActiveId, not on a per-row menu.
                    this.Write("</a>\r\n\t\t\t</td>\r\n\t\t\t<td>\r\n\t\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t\t<button class=\"actionButton\" id=\"");
                    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
                    this.Write("\"></button>\r\n\t\t\t\t</div>\r\n\t\t\t</td>\r\n\t\t\t<td>\r\n\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
                    this.Write("\\images/rating");
                    // AvgRating goes into the image file name as it is, without DownsizeRating.
                    // The value supplied must therefore already match one of the rating image
                    // names.
                    this.Write(this.ToStringHelper.ToStringWithCulture(track.AvgRating));
                    this.Write(".png\">\r\n\t\t\t</td>\r\n\t\t</tr>\r\n");
                }
                this.Write("\t\t</tbody>\r\n\t\t</table>\r\n\t</div>\r\n");
            }
            this.Write("\r\n");
            // Same layout and row rules as the suggested section, using table id favlist and panel
            // id state_favouriteskey. The Count check again comes first, so this list must be
            // non-null too.
            if (FavouriteTracks.Count > 0 && RenderFavourites) {
                this.Write("\t<div class=\"rndHeader\">\r\n\t\t");
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedNPString(11)));
                this.Write("\r\n\t\t<div class=\"rndInactive\"></div>\r\n\t</div>\r\n\t<div class=\"rndPanel\" id=\"state_favouriteskey\">\r\n\r\n\t\t<table  width=\"100%\" class=\"tracklist\" id=\"favlist\">\r\n\t\t<colgroup>\r\n\t\t\t<col class=\"favourite\"/>\r\n\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t<col class=\"actions\"/>\r\n\t\t\t<col class=\"rating\"/>\r\n\t\t</colgroup> \r\n\t\t<thead>\r\n\t\t<tr>\r\n\t\t\t<th>&nbsp;</th>\r\n\t\t\t<th>");
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17)));
                this.Write("</th> \r\n\t\t\t<th>");
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(111)));
                this.Write("</th> \r\n\t\t\t<th>&nbsp;</th>\r\n\t\t\t<th>");
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91)));
                this.Write("</th>\r\n\t\t</tr>    \r\n\t\t</thead>\r\n\t\t<tbody>\r\n");
                foreach (TrackPagingItem track in FavouriteTracks)
                {
                    string rowClass = "";
                    if (ActiveTrack == track.DetailID)
                        rowClass = "ActiveTrackRow";

                    this.Write("\t\t<tr id=\"");
                    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
                    this.Write("\" class=\"");
                    this.Write(this.ToStringHelper.ToStringWithCulture(rowClass));
                    this.Write("\">\r\n\t\t\t<td class=\"favourite\">");
                    this.WriteFavouriteIcon(track.IsFavourite);
                    this.Write("</td>\r\n\t\t\t<td>\r\n\t\t\t");
                    this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.MultipleArtistString(track.Artists,"box-header-link"));
                    this.Write("\t\t\t</td>\r\n\t\t\t<td>\r\n\t\t\t\t<a title=\"");
                    this.Write(this.ToStringHelper.ToStringWithCulture(track.Title));
                    this.Write("\" href=\"did_");
                    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
                    this.Write("\" id=\"");
                    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
                    this.Write("\" onclick=\" window.external.ShowTrack(this.id); return false; \">");
                    this.Write(this.ToStringHelper.ToStringWithCulture(track.Title));
                    this.Write("</a>\r\n\t\t\t</td>\r\n\t\t\t<td>\r\n\t\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t\t<button class=\"actionButton\" id=\"");
                    this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
                    this.Write("\"></button>\r\n\t\t\t\t</div>\r\n\t\t\t</td>\r\n\t\t\t<td>\r\n\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
                    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
                    this.Write("\\images/rating");
                    this.Write(this.ToStringHelper.ToStringWithCulture(track.AvgRating));
                    this.Write(".png\">\r\n\t\t\t</td>\r\n\t\t</tr>\r\n");
                }
                this.Write("\t\t</tbody>\r\n\t\t</table>\r\n\r\n\t\t</div>\r\n");
            }
            this.Write("\t\r\n");
            // Recent releases are written as thumbnail tiles in a fluid row rather than as a
            // table. Each tile gets the span4 class passed down to the shared album tile writer.
            if (RecentReleases.Count > 0 && RenderRecent) {
                this.Write("\t<div class=\"rndHeader\">\r\n\t\t");
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedNPString(12)));
                this.Write("\r\n\t\t<div class=\"rndInactive\"></div>\r\n\t</div>\r\n\t<div class=\"rndPanel\" id=\"state_recentkey\">\r\n\r\n\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t<ul class=\"span12 thumbnails\">\r\n\t\t\t\t");
                // WriteAlbumRecentItemFluid forwards to WriteAlbumItemGenericFluid with
                // writeArtist set to true. Album and artist names are therefore HTML-encoded
                // before they are written.
                foreach (AlbumPagingItem item in RecentReleases) {
                    this.WriteAlbumRecentItemFluid(tplPath, item, "span4");
                }
                this.Write("\t\t\t\t</ul>   \r\n\t\t\t</div>\r\n\t\t</div>\r\n");
            }
            this.Write("\r\n\r\n");
            // String.IsNullOrEmpty is tested before the flag, so both null and "" hide the lyrics
            // panel. Otherwise the text goes into panel state_lyricskey as given.
            if (!String.IsNullOrEmpty(Lyrics) && RenderLyrics) {
                this.Write("\t<div class=\"rndHeader\">\r\n\t\t");
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedNPString(14)));
                this.Write("\r\n\t\t<div class=\"rndInactive\"></div>\r\n\t</div>\r\n\t<div class=\"rndPanel\" id=\"state_lyricskey\">\r\n\t\t");
                this.Write(this.ToStringHelper.ToStringWithCulture(Lyrics));
                this.Write("\r\n\t</div>\r\n\r\n\r\n");
            }
            this.Write("\r\n");
            // The biography panel shows ArtistPicture above the text and uses panel id
            // state_biographykey. It is left out when Biography is null or empty.
            if (!String.IsNullOrEmpty(Biography) && RenderBiography) {
                this.Write("\t<div class=\"rndHeader\">\r\n\t\t");
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedNPString(15)));
                this.Write("\r\n\t\t<div class=\"rndInactive\"></div>\r\n\t</div>\r\n\t<div class=\"rndPanel\" id=\"state_biographykey\">\r\n\t\t<img src=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(ArtistPicture));
                this.Write("\"/><br/>\r\n\t\t<p style=\"position: relative; left: 6px;\">\r\n\t\t\t");
                this.Write(this.ToStringHelper.ToStringWithCulture(Biography));
                this.Write("\r\n\t\t</p>\r\n\t</div>\r\n");
            }
            // The page ends by closing body only. PageFooter, which also closes html, is not
            // called here.
            this.Write("\r\n</body>");
            // GenerationEnvironment holds everything that Write and WriteLine appended during this
            // call and the helper calls made from it.
            return this.GenerationEnvironment.ToString();
        }

        /// <summary>
        /// Despite its name, this writes the translated string for the index into the output and
        /// returns nothing. Call it only where that text should appear in the markup.
        /// </summary>
        protected void GetTranslatedString(int index) {
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index)));
        }

        /// <summary>
        /// Writes a full document head that loads jQuery, its plugins, Bootstrap and the page
        /// scripts and stylesheets from the template folder, then the opening body tag. Callers use
        /// it as the first write of a page.
        /// </summary>
        protected void PageHeadEx(string tplPath, string bodyID, string pageName) {
            string bodyTag = "";
            // Only an exact empty string produces a bare body tag. A null bodyID fails this
            // comparison and takes the formatted branch, which writes id="".
            if (bodyID == string.Empty)
                bodyTag = "<body>";
            else
                bodyTag = String.Format("<body id=\"{0}\">", bodyID);

            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            // Backslashes in the folder path are swapped for | before the path goes inside a
            // JavaScript string, and the script swaps them back. For C:\tpl, the page receives
            // "C:|tpl", so no \t escape is read inside the literal, and templatepath ends up as
            // C:\tpl again.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
            // jQuery is loaded first because the scrollTo and jQuery UI plugins loaded after it
            // extend it. Each script and stylesheet path is built from the same tplPath.
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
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
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            this.Write("\r\n");
        }

        /// <summary>
        /// Writes the same head as PageHeadEx, with one extra stylesheet link to an external host
        /// added after the local ones. The bodyID rules are the same: only "" gives a bare body
        /// tag.
        /// </summary>
        protected void PageHeadOnline(string tplPath, string bodyID, string pageName) {
            string bodyTag = "";
            if (bodyID == string.Empty)
                bodyTag = "<body>";
            else
                bodyTag = String.Format("<body id=\"{0}\">", bodyID);

            this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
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
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            this.Write("\r\n");
        }

        /// <summary>
        /// Writes the head used by the now-playing page. It has no scrollTo plugin and adds an
        /// inline script that wires up collapsible panels and defines helper functions. The states
        /// argument is placed inside that script.
        /// </summary>
        protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states) {
            string bodyTag = "";
            // Both branches add class no-min-width to the body, and the id is added only when
            // bodyID is not the empty string.
            if (bodyID == string.Empty)
                bodyTag = "<body class=\"no-min-width\">";
            else
                bodyTag = String.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);

            this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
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
            // Opens the document-ready handler, which runs the states text first and then binds
            // the click handlers. The same script block also defines toggle, fixHeight and
            // fixPath. fixPath replaces each pair of backslashes with one, so a path written with
            // doubled separators between folders comes back with single ones.
            this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<script language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
            // Inserted verbatim as script statements. Whatever the caller passes runs before the
            // click handlers are bound, inside the same function.
            this.Write(this.ToStringHelper.ToStringWithCulture(states));
            // After each slide ends, the handler reads the panel's style attribute. If it contains
            // 'block', the panel is shown: the header marker changes from rndInactive to rndActive
            // and SetCollapsedState receives the panel id with 0. Otherwise the marker changes
            // back and 1 is sent. panelHeader and panelContent work alike but toggle only
            // active-panel on a .marker. fixHeight scales an image down to a height limit: 300 by
            // 200 with limit 100 gives width 150, then height 100, because width is computed from
            // the old height first.
            this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass('rndInactive');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass('rndActive');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass('rndActive');\t\r\n\t\t\t\t\t\tel.addClass('rndInactive');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass('active-panel');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass('active-panel');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            this.Write("\r\n");
        }
        
        /// <summary>
        /// Closes body and html. Call it last on pages whose head writer opened both.
        /// </summary>
        protected void PageFooter() {
            this.Write("</body>\r\n</html>\r\n");
        }

        /// <summary>
        /// Writes one track table row with the current-track number, optional favourite cell,
        /// artist markup, title link, action button, year, rating image and length. That makes
        /// eight cells with showFavourite true and seven without, so the table head has to match
        /// the flag.
        /// </summary>
        protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite) {
            // The year cell is prepared before any output is written. The year appears both as
            // link text and, quoted, as the ShowYear argument. A year of 0 or less replaces it
            // with a blank right-aligned cell, so the column count stays the same.
            string showYear = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
            if (track.Year <= 0) {
                showYear = "<td class=\"right\" valign=\"top\">&nbsp;</td>";
            }

            string rowClass = "";
            // Highlighting is an exact match between activeTrackId and the track's DetailID, the
            // same rule TransformText uses for its own rows.
            if (activeTrackId == track.DetailID)
                rowClass = "ActiveTrackRow";

            this.Write(" \r\n\t<tr id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(rowClass));
            this.Write("\">   \r\n\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
            this.Write("</td>\r\n\t");
            if (showFavourite) {
                this.Write("\t<td class=\"favourite\">");
                this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
                this.Write("</td>\r\n\t");
            }
            this.Write("\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            this.Write("</td>\r\n\t<td><a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
            this.Write("\" href=\"did_");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
            this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(showYear));
            this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            // The rating image path is built from tplPath, DownsizeRating of the track rating and
            // .png. For example, a rating that downsizes to 4 loads rating4.png.
            this.Write("\\images\\rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(track.Rating)));
            this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write("</td>\r\n\t</tr>\r\n");
        }

        /// <summary>
        /// Writes the track context menu with id actionWindow and a ctxNonClickable div. Every item
        /// first calls closeAllMenus and then passes MIB.UI.ActiveId to the host, so one menu
        /// serves every row's action button.
        /// </summary>
        protected void WriteGeneralContextMenu() {
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
            this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DiscoverSimilarTracks(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(325)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        }

        /// <summary>
        /// Writes a one-item menu with id actionWindowPublisher for editing a label profile. Like
        /// the track menu, it also writes a div with id ctxNonClickable, so a page that writes both
        /// menus has that id twice.
        /// </summary>
        protected void WriteGeneralPublisherContextMenu() {
            this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabelProfile(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2)));
            this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
        }

        /// <summary>
        /// Writes the album context menu with id actionWindowAlbum. It has the same play,
        /// enqueue-next and enqueue-last labels as the track menu (indices 235 to 237), but calls
        /// the album host methods with MIB.UI.ActiveId.
        /// </summary>
        protected void WriteGeneralAlbumContextMenu() {
            this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbumNext(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
            this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
            this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
            this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239)));
            this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
        }

        /// <summary>
        /// Writes the artist context menu with id actionWindowArtist. Every item acts on
        /// MIB.UI.ActiveId except the optional discover item, which prefixes it with id_.
        /// </summary>
        protected void WriteGeneralArtistContextMenu(Boolean includeDiscover) {
            this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            this.Write("</a></li>\t\t\r\n\t\t");
            // The discover entry and its separator appear only when includeDiscover is true. Its
            // argument is 'id_' followed by the active id, the same form the artist tiles pass to
            // ShowArtist.
            if (includeDiscover) {
                this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DiscoverArtist('id_' + MIB.UI.ActiveId); return false;\">");
                this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322)));
                this.Write("</a></li>\r\n\t\t");
            }
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture(MIB.UI.ActiveId);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
        }

        /// <summary>
        /// Writes the album picture menu. The download item calls DownloadAlbumInfo with no
        /// argument, while the add or update item passes albumId inside quotes.
        /// </summary>
        protected void WriteGeneralAlbumPictureContextMenu(Int32 albumId) {
            this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateAlbumPicture('");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        }

        /// <summary>
        /// Writes the artist picture menu. The download call gets artistId as a bare number, and
        /// the add or update call gets it as a quoted string.
        /// </summary>
        protected void WriteGeneralArtistPictureContextMenu(Int32 artistId) {
            this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture('");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
        }

        /// <summary>
        /// Writes a shorter six-cell track row: favourite, artist, title, action button, length and
        /// rating. Length comes before rating here, the reverse of WriteTrackRowEx, and the
        /// favourite cell is always present.
        /// </summary>
        protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId) {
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
            this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
            this.Write("\" href=\"did_");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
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

        /// <summary>
        /// Writes a favourite div when the flag is set and &amp;nbsp; otherwise, so the table cell
        /// that holds it always has content.
        /// </summary>
        protected void WriteFavouriteIcon(bool isFavourite) {
            string favItem = "&nbsp;";
            if (isFavourite)
                favItem = "<div class=\"favourite\"></div>";
            
            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(favItem));
            this.Write("\r\n");
        }

        /// <summary>
        /// Looks up the display text for a release-type value through GetReleaseTypeText and writes
        /// it with leading whitespace and a trailing line break.
        /// </summary>
        protected void WriteReleaseType(int value) {
            string itemValue = GeneralHelper.GetReleaseTypeText(value);
            
            this.Write(" \r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemValue));
            this.Write("\r\n");
        }

        /// <summary>
        /// Writes the left sidebar with eleven fixed links, each calling a host navigation method
        /// and labelled by a translated string. The two filter variants below write the same eleven
        /// links first.
        /// </summary>
        protected void WriteNavigation() {
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        }

        /// <summary>
        /// Writes the sidebar, then an optional letter filter and an optional release-type list,
        /// all inside the same sidebar div. Every filter link reloads page 0.
        /// </summary>
        protected void WriteNavigationAndAlbumFilter(string Filter, List<string> Letters, int ReleaseTypeFilter, List<NameIDClass> ReleaseTypes, Int32 PageCount) {
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
            // The letter filter appears only when PageCount is above 0. An empty result of 0 pages
            // shows neither the * entry nor the letters.
            if (PageCount > 0) {
                this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t");
                string elem_css = "";
                // The * entry clears the letter filter and is marked active only when Filter is
                // exactly "". A null Filter leaves no entry active.
                if (Filter == "")
                    { elem_css = " class=\"span2 active\""; } else { elem_css = " class=\"span2\""; }
                this.Write("\t\t\t\t\t<li");
                this.Write(this.ToStringHelper.ToStringWithCulture(elem_css));
                this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(''); window.external.ShowAlbumDetailsEx(0, ");
                this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
                this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
                // Each letter is active when it equals Filter exactly. For Filter "B" and Letters
                // A, B, C, only B gets "span2 active". Each link sets the letter and reloads page
                // 0 while keeping the current ReleaseTypeFilter.
                foreach (string elem in Letters) {
                    if (elem == Filter)
                        { elem_css = " class=\"span2 active\""; } else { elem_css = " class=\"span2\""; }
                    this.Write("\t\t\t\t\t<li");
                    this.Write(this.ToStringHelper.ToStringWithCulture(elem_css));
                    this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar('");
                    this.Write(this.ToStringHelper.ToStringWithCulture(elem));
                    this.Write("'); window.external.ShowAlbumDetailsEx(0, ");
                    this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
                    this.Write(");\">");
                    this.Write(this.ToStringHelper.ToStringWithCulture(elem));
                    this.Write("</a></li>\r\n\t\t\t\t\t");
                }
                this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
            }
            this.Write("\r\n\t\t");
            // A null ReleaseTypes skips the type list. Each type is marked active when its ID
            // equals ReleaseTypeFilter, and clicking one reloads page 0 with that ID as the new
            // type filter.
            if (ReleaseTypes != null) {
                this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
                foreach (NameIDClass item in ReleaseTypes) {
                    string clss = string.Empty;
                    if (item.ID == ReleaseTypeFilter) {clss = "active";}
                    this.Write("\t\t\t<li class=\"");
                    this.Write(this.ToStringHelper.ToStringWithCulture(clss));
                    this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
                    this.Write(this.ToStringHelper.ToStringWithCulture(item.ID));
                    this.Write(");\">");
                    this.Write(this.ToStringHelper.ToStringWithCulture(item.Name));
                    this.Write("</a></li>\r\n\t\t\t");
                }
                this.Write("\t\t</ul>\r\n\t\t");
            }
            this.Write("    </div>\r\n");
        }

        /// <summary>
        /// Writes only the same eleven-link sidebar as WriteNavigation and closes it. No letter or
        /// filter markup is produced here.
        /// </summary>
        protected void WriteNavigationAndArtistFilter(string Filter, List<string> Letters, int ArtistFilter, List<NameIDClass> FilterTypes, Int32 PageCount) {
            this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
        }

        /// <summary>
        /// Writes one artist thumbnail tile: picture, rating overlay, name link and item count,
        /// plus a hover button whose id is the artist id. Both links call ShowArtist with 'id_' and
        /// the id.
        /// </summary>
        protected void WriteArtistGenericFluid(string tplPath, Boolean IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) {
            string favCss = "favourite";
            if (!IsFavourite)
                favCss = "favourite hidden";

            // Index 191 supplies the unit word written after TotalItems, for example the count
            // followed by a space and that word.
            string unitName = GeneralHelper.GetTranslatedString(191);
            int downsizedValue = GeneralHelper.DownsizeRating(Rating);
            string ratingWrapperCss = "ratingcontainer";
            // The rating overlay is hidden only when the artist is not a favourite and the
            // downsized rating is 0. For example, a non-favourite whose rating downsizes to 3
            // still shows the overlay, with rating3.png and a hidden favourite span.
            if(IsFavourite == false && downsizedValue == 0)
                {ratingWrapperCss = " ratingcontainer-hidden";}

            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
            this.Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingWrapperCss));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(downsizedValue));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(favCss));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
            this.Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(unitName));
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        /// <summary>
        /// Writes the same tile as WriteArtistGenericFluid but without links. The picture sits in a
        /// plain span and the name in span.unavailable. Rating, favourite and count follow the same
        /// rules.
        /// </summary>
        protected void WriteArtistGenericFluidUnavailable(string tplPath, Boolean IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems) {
            string favCss = "favourite";
            if (!IsFavourite)
                favCss = "favourite hidden";

            string unitName = GeneralHelper.GetTranslatedString(191);
            int downsizedValue = GeneralHelper.DownsizeRating(Rating);
            string ratingWrapperCss = "ratingcontainer";
            if(IsFavourite == false && downsizedValue == 0)
                {ratingWrapperCss = " ratingcontainer-hidden";}

            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingWrapperCss));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(downsizedValue));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(favCss));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<span class=\"unavailable\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
            this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(unitName));
            this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        /// <summary>
        /// These wrappers copy the favourite flag, rating, name, id, picture and count from their
        /// own item types into WriteArtistGenericFluid, so all artist tiles share one layout.
        /// </summary>
        protected void WriteArtistItemFluid(string tplPath, TopArtistHelper item) {
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        protected void WriteArtistFavItemFluid(string tplPath, FavouriteArtistListPagingHelper item) {
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        protected void WriteArtistPagingItemFluid(string tplPath, ArtistPagingItem item) {
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        /// <summary>
        /// Writes a tile for an artist outside the local collection. The picture and name link both
        /// call ViewOnlineArtist with the item's MBID, and there is no rating or favourite overlay.
        /// </summary>
        protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item) {
            this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist('");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
            this.Write("'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            this.Write("\" alt=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ViewOnlineArtist('");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
            this.Write("'); \">");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
            this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
        }

        /// <summary>
        /// Writes a similar-artist tile. The artist name itself is used as the element id, and
        /// MIB.UI.GetSimilarData receives it through this.id. The rating and favourite rules match
        /// WriteArtistGenericFluid.
        /// </summary>
        protected void WriteArtistSimilarItemFluid(string tplPath, ArtistMIBInfo item, int i, int divId) {
            string favCss = "favourite";
            if (!item.IsFavourite)
                favCss = "favourite hidden";

            string unitName = GeneralHelper.GetTranslatedString(191);
            int downsizedValue = GeneralHelper.DownsizeRating(item.Rating);
            string ratingWrapperCss = "ratingcontainer";
            if(item.IsFavourite == false && downsizedValue == 0)
                {ratingWrapperCss = " ratingcontainer-hidden";}

            this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingWrapperCss));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(downsizedValue));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(favCss));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
            this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
            this.Write("\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Artist));
            // The track-count link passes i, divId and the artist name to MIB.UI.ShowTracks, so
            // the caller's loop index and container id decide where that artist's tracks appear.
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

        /// <summary>
        /// Writes one album tile: cover, rating overlay, album link, an optional artist link, and a
        /// year link or blank line, followed by a hover button whose id is the album id. spanClass
        /// sets the grid width, for example span2 or span4.
        /// </summary>
        protected void WriteAlbumItemGenericFluid(string tplPath, Boolean IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass) {
            // Both names are HTML-encoded before any use. "Rock & Roll" becomes "Rock &amp; Roll",
            // and double quotes become &quot;, which keeps the title and id attributes intact. The
            // browser decodes the entity again, so this.id still yields the plain artist name.
            AlbumName = System.Net.WebUtility.HtmlEncode(AlbumName);
            AlbumArtist = System.Net.WebUtility.HtmlEncode(AlbumArtist);
            string favCss = "favourite";
            if (!IsFavourite)
                favCss = "favourite hidden";
            
            int downsizedValue = GeneralHelper.DownsizeRating(Rating);
            string ratingWrapperCss = "ratingcontainer";
            // As with artist tiles, the overlay is hidden only when the album is not a favourite
            // and its downsized rating is 0.
            if(IsFavourite == false && downsizedValue == 0)
                {ratingWrapperCss = " ratingcontainer-hidden";}

            this.Write("\t\t\t\t\t<li class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
            this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(ratingWrapperCss));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(downsizedValue));
            this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(favCss));
            this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
            // Without the artist line, the content container is given a fixed 10px height.
            if (writeArtist) {
                this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
            } else {
                this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t\t\t\t\t\t\t");
            }
            this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
            this.Write("')\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumName));
            this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            if (writeArtist) {
                this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
                this.Write(this.ToStringHelper.ToStringWithCulture(AlbumArtist));
                this.Write("\" href=\"#\" id=\"");
                // The encoded artist name becomes the element id, and ShowArtist receives it
                // through this.id. The host therefore gets the artist name, not a numeric id.
                this.Write(this.ToStringHelper.ToStringWithCulture(AlbumArtist));
                this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
                this.Write(this.ToStringHelper.ToStringWithCulture(AlbumArtist));
                this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
            }
            this.Write(" \r\n\t\t\t\t\t\t\t\t");
            // A positive year becomes a ShowYear link. Otherwise a paragraph holding &nbsp; takes
            // its place, so tiles with and without a year keep the same number of lines.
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

        /// <summary>
        /// These wrappers forward album fields to WriteAlbumItemGenericFluid with the artist line
        /// on. TopAlbumHelper and favourite albums use span2, while recent releases take their span
        /// class from the caller.
        /// </summary>
        protected void WriteAlbumItemFluid(string tplPath, TopAlbumHelper item) {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
        }

        protected void WriteAlbumRecentItemFluid(string tplPath, AlbumPagingItem item, string spanClass) {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);
        }

        protected void WriteAlbumFavItemFluid(string tplPath, FavouriteAlbumListPagingHelper item) {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
        }

        /// <summary>
        /// Passes an empty artist and writeArtist false. The tile then has only the album link and
        /// year, in the shortened container.
        /// </summary>
        protected void WriteAlbumItemNoArtistFluid(string tplPath, TopAlbumHelper item) {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2");
        }

        /// <summary>
        /// Relation items supply their name through Artist rather than ArtistName. The available
        /// and unavailable variants forward the same fields to the two artist tile writers.
        /// </summary>
        protected void WriteArtistRelationItemFluid(string tplPath, ArtistRelationItem item) {
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        protected void WriteArtistRelationItemFluidUnavailable(string tplPath, ArtistRelationItem item) {
            WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        /// <summary>
        /// Writes a tile for an album outside the collection. The picture and name call
        /// ViewOnlineAlbum with the item's id, and the year and track count follow as plain text.
        /// </summary>
        protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item) {
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
            this.Write("'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.AlbumName));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.AlbumName));
            this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
            this.Write("'); \">");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.AlbumName));
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Year));
            this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks));
            this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
        }

        /// <summary>
        /// Writes a label tile. The picture and name links pass PublisherID to ShowLabel through
        /// this.id, and the count is followed by the translated word at index 316.
        /// </summary>
        protected void WritePublisherGenericFluid(string tplPath, PublisherPagingItem item) {
            string fieldName = GeneralHelper.GetTranslatedString(316);
            
            this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherName));
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherName));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherName));
            this.Write("\" href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherName));
            this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
            this.Write(" ");
            this.Write(this.ToStringHelper.ToStringWithCulture(fieldName));
            this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
            // Unlike the links above, the hover button takes PublisherName as its id, not
            // PublisherID.
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherName));
            this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
        }

        /// <summary>
        /// Writes a fixed h2 heading with the text "test".
        /// </summary>
        protected void TestMethodFluid() {
            this.Write("\t<h2>test</h2>\r\n");
        }

        /// <summary>
        /// Opens an artist list table with seven columns: favourite, artist, albums, formed,
        /// disbanded, picture icon and biography icon. It stops after the opening tbody tag, so the
        /// caller writes the rows and closes tbody and table itself.
        /// </summary>
        protected void WriteArtistDetailTableHead(string tplPath) {
            string headArtist = GeneralHelper.GetTranslatedString(17);
            string headAlbums = GeneralHelper.GetTranslatedString(205);
            string headFormed = GeneralHelper.GetTranslatedString(144);
            string headDisbanded = GeneralHelper.GetTranslatedString(145);

            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headArtist));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headAlbums));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headFormed));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headDisbanded));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        /// <summary>
        /// Same seven columns, but the first four headers are links. Each one sets a sort through
        /// the host and then reloads ArtistSearchPanel from page 0 via MIBAjax.GetArtistSearchEx.
        /// The Sort strings are written right after the header text, as the caller supplies them.
        /// </summary>
        protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded) {
            string headArtist = GeneralHelper.GetTranslatedString(17);
            string headAlbums = GeneralHelper.GetTranslatedString(205);
            string headFormed = GeneralHelper.GetTranslatedString(144);
            string headDisbanded = GeneralHelper.GetTranslatedString(145);

            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headArtist));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headAlbums));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headFormed));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headDisbanded));
            this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        /// <summary>
        /// Six-column variant of the artist table head without the favourite column, for rows from
        /// WriteArtistDetailItemGenNoFav. It also leaves tbody open for the caller.
        /// </summary>
        protected void WriteArtistDetailTableHeadNoFav(string tplPath) {
            string headArtist = GeneralHelper.GetTranslatedString(17);
            string headAlbums = GeneralHelper.GetTranslatedString(205);
            string headFormed = GeneralHelper.GetTranslatedString(144);
            string headDisbanded = GeneralHelper.GetTranslatedString(145);

            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headArtist));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headAlbums));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headFormed));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headDisbanded));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        /// <summary>
        /// Opens an album list table with seven columns: favourite, album, artist, release type,
        /// items, year and rating. These match the seven cells of WriteAlbumDetailItemGen. The
        /// caller closes tbody and table.
        /// </summary>
        protected void WriteAlbumDetailTableHead(string tplPath) {
            string headAlbum = GeneralHelper.GetTranslatedString(5);
            string headArtist = GeneralHelper.GetTranslatedString(6);
            string headReleaseType = GeneralHelper.GetTranslatedString(97);
            string headItems = GeneralHelper.GetTranslatedString(205);
            string headYear = GeneralHelper.GetTranslatedString(284);
            string headRating = GeneralHelper.GetTranslatedString(91);

            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headAlbum));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headArtist));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headReleaseType));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headItems));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headYear));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headRating));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        /// <summary>
        /// Sortable version of the album head. Each header calls a host sort method and then
        /// reloads AlbumsSearchPanel from page 0. The sort strings are appended after the
        /// translated header text.
        /// </summary>
        protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating) {
            string headAlbum = GeneralHelper.GetTranslatedString(5);
            string headArtist = GeneralHelper.GetTranslatedString(6);
            string headReleaseType = GeneralHelper.GetTranslatedString(97);
            string headItems = GeneralHelper.GetTranslatedString(205);
            string headYear = GeneralHelper.GetTranslatedString(284);
            string headRating = GeneralHelper.GetTranslatedString(91);

            this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headAlbum));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
            this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByArtist(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headArtist));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headReleaseType));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headItems));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headYear));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByRating(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headRating));
            this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
            this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        /// <summary>
        /// Six-column album head without the favourite column, matching the cells written by
        /// WriteAlbumDetailItemNoFavGen.
        /// </summary>
        protected void WriteAlbumDetailTableHeadNoFav(string tplPath) {
            string headAlbum = GeneralHelper.GetTranslatedString(5);
            string headArtist = GeneralHelper.GetTranslatedString(6);
            string headReleaseType = GeneralHelper.GetTranslatedString(97);
            string headItems = GeneralHelper.GetTranslatedString(205);
            string headYear = GeneralHelper.GetTranslatedString(284);
            string headRating = GeneralHelper.GetTranslatedString(91);

            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headAlbum));
            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headArtist));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headReleaseType));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headItems));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(headYear));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture(headRating));
            this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
        }

        /// <summary>
        /// Writes one seven-cell album row that lines up with WriteAlbumDetailTableHead. The
        /// release type and year are converted to text and link markup before any output is
        /// written.
        /// </summary>
        protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, Int32 releaseYear, Int32 albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite) {
            string itemReleaseType = GeneralHelper.GetReleaseTypeText(releaseType);
            string itemYear = GeneralHelper.GetYearLink(releaseYear);
            string favItem = "&nbsp;";
            if (isFavourite)
                favItem = "<div class=\"favourite\"></div>";
            
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(favItem));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("')\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumName));
            // The album artist name is both the element id and, through this.id, the ShowArtist
            // argument. The name is not encoded here, unlike in the album tiles.
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemReleaseType));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemYear));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        /// <summary>
        /// Both wrappers pass AlbumName, not AlbumDisplayName, so these rows show a different name
        /// field from the tiles built from the same item types.
        /// </summary>
        protected void WriteAlbumDetailItem(string tplPath, TopAlbumHelper item) {
            WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
        }

        protected void WriteAlbumDetailItemPg(string tplPath, AlbumPagingItem item) {
            WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
        }

        /// <summary>
        /// Six-cell album row without the favourite cell, matching WriteAlbumDetailTableHeadNoFav.
        /// Otherwise it follows the same rules as WriteAlbumDetailItemGen.
        /// </summary>
        protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, Int32 releaseYear, Int32 albumId, string albumName, string albumArtist, int totalItems, int rating) {
            string itemReleaseType = GeneralHelper.GetReleaseTypeText(releaseType);
            string itemYear = GeneralHelper.GetYearLink(releaseYear);
            
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
            this.Write("')\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
            this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemReleaseType));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemYear));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
            this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        protected void WriteAlbumDetailItemNoFav(string tplPath, TopAlbumHelper item) {
            WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
        }
        
        /// <summary>
        /// For favourite album items, the items column is filled from Count instead of TotalItems.
        /// </summary>
        protected void WriteAlbumDetailItemNoFavPl(string tplPath, FavouriteAlbumListPagingHelper item) {
            WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
        }

        /// <summary>
        /// Writes an artist row with favourite, name link, item count, country link, formed,
        /// disbanded, picture icon and biography icon cells. The country name is both the element
        /// id and the ShowCountry argument.
        /// </summary>
        protected void WriteArtistDetailItemGen(string tplPath, Int32 artistId, Boolean isFavourite, string artistName, int totalItems, string country, Int32 formed, Int32 disbanded, Boolean hasPicture, Boolean hasBiography) {
            string itemFormed = GeneralHelper.GetYearLink(formed);
            string itemDisbanded = GeneralHelper.GetYearLink(disbanded);
            string favItem = "&nbsp;";
            if (isFavourite)
                favItem = "<div class=\"favourite\"></div>";
        
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(favItem));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(country));
            this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(country));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemFormed));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemDisbanded));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            // GetImageLinkEx receives the flag, an icon path relative to the template and a 16 by
            // 16 size, and its result fills the cell.
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        protected void WriteArtistDetailItemPg(string tplPath, ArtistPagingItem item) {
            WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        /// <summary>
        /// Writes the seven-cell artist row that lines up with WriteArtistDetailTableHead. The
        /// formed and disbanded values pass through GetYearLink first.
        /// </summary>
        protected void WriteArtistDetailItemGenNoCountry(string tplPath, Int32 artistId, Boolean isFavourite, string artistName, int totalItems, Int32 formed, Int32 disbanded, Boolean hasPicture, Boolean hasBiography) {
            string itemFormed = GeneralHelper.GetYearLink(formed);
            string itemDisbanded = GeneralHelper.GetYearLink(disbanded);
            string favItem = "&nbsp;";
            if (isFavourite)
                favItem = "<div class=\"favourite\"></div>";
            
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(favItem));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemFormed));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemDisbanded));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }
        
        /// <summary>
        /// These wrappers forward the same artist fields from their item types to
        /// WriteArtistDetailItemGenNoCountry.
        /// </summary>
        protected void WriteArtistDetailItemNoCountry(string tplPath, TopArtistHelper item) {
            WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        protected void WriteArtistDetailItemNoCountryPg(string tplPath, ArtistPagingItem item) {
            WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        /// <summary>
        /// Six-cell artist row without the favourite cell, matching
        /// WriteArtistDetailTableHeadNoFav.
        /// </summary>
        protected void WriteArtistDetailItemGenNoFav(string tplPath, Int32 artistId, string artistName, int totalItems, Int32 formed, Int32 disbanded, Boolean hasPicture, Boolean hasBiography) {
            string itemFormed = GeneralHelper.GetYearLink(formed);
            string itemDisbanded = GeneralHelper.GetYearLink(disbanded);
        
            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemFormed));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(itemDisbanded));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
        }

        protected void WriteArtistDetailItemPgNoCountry(string tplPath, ArtistPagingItem item) {
            WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }
        
        /// <summary>
        /// Both wrappers drop the favourite flag and use the no-favourite row, so favourite-list
        /// rows show no marker column.
        /// </summary>
        protected void WriteArtistDetailItemNoCountryFav(string tplPath, FavouriteArtistListPagingHelper item) {
            WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, TopArtistHelper item) {
            WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        /// <summary>
        /// These read-only properties return the fields filled by Initialize. Before Initialize, or
        /// when a parameter is missing, reference types read as null, ActiveTrack as 0 and each
        /// Render flag as false.
        /// </summary>
        private RenbeZo.Helium.DB.Data.NowPlayingHelper NowPlayingHelper {
            get { return this._NowPlayingHelperField; }
        }

        private string AlbumPicture {
            get { return this._AlbumPictureField; }
        }

        private List<RenbeZo.Helium.DB.Data.TrackPagingItem> SuggestedTracks {
            get { return this._SuggestedTracksField; }
        }

        private List<RenbeZo.Helium.DB.Data.TrackPagingItem> FavouriteTracks {
            get { return this._FavouriteTracksField; }
        }

        private List<RenbeZo.Helium.DB.Data.AlbumPagingItem> RecentReleases {
            get { return this._RecentReleasesField; }
        }

        private string Lyrics {
            get { return this._LyricsField; }
        }

        private string Biography {
            get { return this._BiographyField; }
        }

        private string ArtistPicture {
            get { return this._ArtistPictureField; }
        }

        private RenbeZo.Helium.DB.Data.NowPlayingStateHelper States {
            get { return this._StatesField; }
        }

        private string DefaultStates {
            get { return this._DefaultStatesField; }
        }

        private int ActiveTrack {
            get { return this._ActiveTrackField; }
        }

        private bool RenderTasks {
            get { return this._RenderTasksField; }
        }

        private bool RenderSuggested {
            get { return this._RenderSuggestedField; }
        }

        private bool RenderFavourites {
            get { return this._RenderFavouritesField; }
        }

        private bool RenderRecent {
            get { return this._RenderRecentField; }
        }

        private bool RenderLyrics {
            get { return this._RenderLyricsField; }
        }

        private bool RenderBiography {
            get { return this._RenderBiographyField; }
        }

        /// <summary>
        /// Initialize the template
        /// </summary>
        public virtual void Initialize() {
            // Parameters are copied only when no error is recorded yet. With an earlier error,
            // every field keeps its default and TransformText meets a null NowPlayingHelper.
            if (!this.Errors.HasErrors) {
                // Each name must match the Session key or call-context slot exactly. The type name
                // string is used only in the mismatch message, while the actual check uses the
                // generic type of the field.
                AcquireParameter("NowPlayingHelper", "RenbeZo.Helium.DB.Data.NowPlayingHelper", ref this._NowPlayingHelperField);
                AcquireParameter("AlbumPicture", "System.String", ref this._AlbumPictureField);
                AcquireParameter("SuggestedTracks", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackPagingItem>", ref this._SuggestedTracksField);
                AcquireParameter("FavouriteTracks", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackPagingItem>", ref this._FavouriteTracksField);
                AcquireParameter("RecentReleases", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem>", ref this._RecentReleasesField);
                AcquireParameter("Lyrics", "System.String", ref this._LyricsField);
                AcquireParameter("Biography", "System.String", ref this._BiographyField);
                AcquireParameter("ArtistPicture", "System.String", ref this._ArtistPictureField);
                AcquireParameter("States", "RenbeZo.Helium.DB.Data.NowPlayingStateHelper", ref this._StatesField);
                AcquireParameter("DefaultStates", "System.String", ref this._DefaultStatesField);
                AcquireParameter("ActiveTrack", "System.Int32", ref this._ActiveTrackField);
                AcquireParameter("RenderTasks", "System.Boolean", ref this._RenderTasksField);
                AcquireParameter("RenderSuggested", "System.Boolean", ref this._RenderSuggestedField);
                AcquireParameter("RenderFavourites", "System.Boolean", ref this._RenderFavouritesField);
                AcquireParameter("RenderRecent", "System.Boolean", ref this._RenderRecentField);
                AcquireParameter("RenderLyrics", "System.Boolean", ref this._RenderLyricsField);
                AcquireParameter("RenderBiography", "System.Boolean", ref this._RenderBiographyField);
            }
        }

        /// <summary>
        /// Looks up one parameter, first in Session and then in the logical call context, and
        /// assigns it to the field only when its runtime type is assignable to T. When no value is
        /// found, the field keeps its current value.
        /// </summary>
        private void AcquireParameter<T>(string parameterName, string typeName, ref T field) {
            // The mismatch message is built on every call, whether or not a mismatch occurs, so
            // either lookup can report it.
            string mismatch = String.Format("The type '{0}' of the parameter '{1}' did not match the type of the data passed to the template.", typeName, parameterName);
            bool acquired = false;
            if (this.Session.ContainsKey(parameterName)) {
                // GetType is called on the Session entry, so a key present with a null value
                // throws instead of falling through. A derived type passes the check, for example
                // a subclass of the declared helper type.
                if (!typeof(T).IsAssignableFrom(this.Session[parameterName].GetType())) {
                    this.Error(mismatch);
                } else {
                    field = (T)this.Session[parameterName];
                    acquired = true;
                }
            }
            // A Session type mismatch records an error but leaves acquired false, so the call
            // context is still tried. If that value also has the wrong type, the same message is
            // recorded twice.
            if (!acquired) {
                // LogicalGetData returns null when nothing is stored under the name, and then the
                // field is left unchanged with no error recorded.
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData(parameterName);
                if (data != null) {
                    if (!typeof(T).IsAssignableFrom(data.GetType())) {
                        this.Error(mismatch);
                    } else {
                        field = (T)data;
                    }
                }
            }
        }
    }
}
