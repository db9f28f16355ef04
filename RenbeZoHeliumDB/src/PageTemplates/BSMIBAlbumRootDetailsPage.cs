namespace RenbeZo.Helium.DB.PageTemplates {
    using System;
    
    /// <summary>
    /// The album root as detail tables, the album counterpart of BSMIBArtistRootDetailsPage; otherwise
    /// the same tabs as BSMIBAlbumRootPage.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBAlbumRootDetailsPage : BSMIBAlbumRootDetailsPageBase {
        protected override void WriteAlbumList(string tplPath, System.Collections.Generic.List<RenbeZo.Helium.DB.Data.AlbumPagingItem> items)
        {
            WriteAlbumDetailTableHead(tplPath);
            foreach (RenbeZo.Helium.DB.Data.AlbumPagingItem item in items)
                WriteAlbumDetailItemPg(tplPath, item);
            this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n");
        }

        protected override void WriteAlbumList(string tplPath, System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper> items)
        {
            WriteAlbumDetailTableHead(tplPath);
            foreach (RenbeZo.Helium.DB.Data.TopAlbumHelper item in items)
                WriteAlbumDetailItem(tplPath, item);
            this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n");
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
    }
}
