namespace RenbeZo.Helium.DB.PageTemplates {
    using System;
    using RenbeZo.Helium.DB.Data;
    
    /// <summary>
    /// The start page with the albums and artists as detail tables; otherwise the same tabs as
    /// BSMIBStartPage.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBStartDetailsPage : BSMIBStartDetailsPageBase {
        /// <summary>
        /// The same page as BSMIBStartPage, with the albums and artists of its tabs as detail tables.
        /// </summary>
        protected override void WriteAlbumList(string tplPath, System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopAlbumHelper> items)
        {
            WriteAlbumDetailTableHead(tplPath);
            foreach (RenbeZo.Helium.DB.Data.TopAlbumHelper item in items)
                WriteAlbumDetailItem(tplPath, item);
            this.Write("\t\t\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t\t\t</table>\r\n");
        }

        protected override void WriteArtistList(string tplPath, System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> items)
        {
            WriteArtistDetailTableHead(tplPath);
            foreach (RenbeZo.Helium.DB.Data.TopArtistHelper item in items)
                WriteArtistDetailItemNoCountry(tplPath, item);
            this.Write("\t\t\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t\t\t</table>\r\n");
        }
        
        protected void WriteArtistDetailTableHead(string tplPath)
        {
string sortName = RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17);
string sortCount =RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205);
string sortFormed =RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(144);
string sortDisbanded =RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(145);

            this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\"" +
                    ">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t" +
                    "\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;" +
                    "\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"wi" +
                    "dth: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col s" +
                    "tyle=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t" +
                    "\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");

this.Write(this.ToStringHelper.ToStringWithCulture(sortName));

            this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortCount));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortFormed));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(sortDisbanded));

            this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<" +
                    "th><img class=\"icon\" src=\"");

this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));

            this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  " +
                    "\r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");

        }
        
        protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
        {
string formedYr = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(formed);
string disbandedYr = RenbeZo.Helium.DB.Data.GeneralHelper.GetYearLink(disbanded);
string favStr = "&nbsp;";
if (isFavourite) { favStr = "<div class=\"favourite\"></div>"; }

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");

this.Write(this.ToStringHelper.ToStringWithCulture(favStr));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist(\'id_");

this.Write(this.ToStringHelper.ToStringWithCulture(artistId));

            this.Write("\');\">");

this.Write(this.HtmlEncoded(artistName));

            this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(formedYr));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");

this.Write(this.ToStringHelper.ToStringWithCulture(disbandedYr));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));

            this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");

this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));

            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

        }
        
        protected void WriteArtistDetailItemNoCountry(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item)
        {
WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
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
    }
}
