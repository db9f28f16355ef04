namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Collections.Generic;
    using RenbeZo.Helium.DB.Data;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class SummaryAlbumPage : SummaryAlbumPageBase
    {
        
        private string _AlbumPictureField;
        
        private AlbumPagingItem _AlbumInfoField;
        
        private NowPlayingStateHelper _StatesField;
        
        private System.Collections.Generic.List<TrackHelper> _TrackListField;
        
        private string _ReviewField;
        
        private string _DefaultStatesField;
        
        private int _ActiveTrackField;
        
        public virtual string TransformText()
        {
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n\r\n");
            this.Write("\r\n");

string cPath = GeneralHelper.TemplatePath;
string templatepath = cPath.Replace("\\", "\\\\");
templatepath = templatepath.Replace("'","''");	
  
PageHeadRSB(cPath, "rsb", "Summary Album Page", DefaultStates);

bool isFavourite = AlbumInfo.IsFavourite;

string favouriteClass = "";
if (!isFavourite)
{
	favouriteClass = " hidden";
}

WriteGeneralContextMenu(); 


            this.Write("\t<div class=\"rndHeaderStatic\"> \r\n\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedSummaryString(81) ));
            this.Write("  \r\n\t</div>  \r\n\r\n\t<div class=\"rndPanel\"> \r\n\t\t\t\t\t<table>\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t" +
                    "<td rowspan=\"5\" width=\"152\">\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t<table height=\"162\">\r\n\t\t\t" +
                    "\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td valign=\"middle\" align=\"center\">\t\r\n\t\t\t\t\t\t\t\t\t" +
                    "<div class=\"picture-container\">\r\n\t\t\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumPicture));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t\t\t<div class=\"rating-container\">\r\n\t\t\t\t\t\t\t\t\t\t\t<img src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(cPath));
            this.Write("\\images/rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(AlbumInfo.Rating)));
            this.Write(".png\" border=\"0\"/>\r\n\t\t\t\t\t\t\t\t\t\t\t<div class=\"favourite-np");
            this.Write(this.ToStringHelper.ToStringWithCulture(favouriteClass));
            this.Write("\"></div> \r\n\t\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n" +
                    "\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t<b>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedSummaryString(76) ));
            this.Write("</b><br/>\r\n\t\t\t\t\t\t\t<span class=\"title\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( System.Net.WebUtility.HtmlEncode(AlbumInfo.AlbumArtist) ));
            this.Write("</span>\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t<b>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedSummaryString(75) ));
            this.Write("</b><br/>\r\n\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.AlbumID));
            this.Write("\" onclick=\"window.external.ShowAlbumLink(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( System.Net.WebUtility.HtmlEncode(AlbumInfo.AlbumName) ));
            this.Write("</a>\r\n\t\t\t\t\t\t</td>\t\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t<b>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedSummaryString(3) ));
            this.Write("</b><br/>\r\n\t\t\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture( AlbumInfo.TotalLength ));
            this.Write("\r\n\t\t\t\t\t\t</td>\t\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t");
 if (AlbumInfo.ReleaseYear > 0)
{
 
            this.Write("\t\t\t\t\t\t\t<b>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedSummaryString(1) ));
            this.Write("</b><br/>\r\n\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.ReleaseYear));
            this.Write("\" onclick=\"window.external.ShowYear(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( AlbumInfo.ReleaseYear ));
            this.Write("</a>\r\n\t\t\t\t\t\t\t");
 } 
            this.Write("\t\t\t\t\t\t</td>\t\r\n\t\t\t\t\t</tr>\r\n\r\n\t\t\t\t\t</table>\r\n\t</div>\r\n\r\n\t<div class=\"rndHeader\">\r\n\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedNPString(4) ));
            this.Write("\r\n\t\t<div class=\"rndInactive\" id=\"m1\"></div>\r\n\t</div>\r\n\t<div class=\"rndPanel\" id=\"state_taskskey\">\r\n" +
                    "\t\t<table class=\"linebetweenrows track-list\" border=\"0\" cellspacing=\"0\" cellpadding=\"1\" width=\"100%\" >\r\n" +
                    "\t\t<tr>\r\n\t\t\t<td>\r\n\t\t\t\t<a href=\"JavaScript: window.external.PlayAlbum(");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.AlbumID));
            this.Write(");\" class=\"tasks\">\r\n\t\t\t\t\t<img class=\"iconwithtext\" width=\"16\" height=\"16\" align=\"absmiddle\" hspace=\"2\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(cPath));
            this.Write("\\images/play.png\"/>\r\n\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedSummaryString(6) ));
            this.Write("\r\n\t\t\t\t</a>\r\n\t\t\t</td>\r\n\t\t\t<td>\r\n\t\t\t\t<a href=\"JavaScript: window.external.EditAlbumTagsTE(");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.AlbumID));
            this.Write(");\" class=\"tasks\">\r\n\t\t\t\t\t<img class=\"iconwithtext\" width=\"16\" height=\"16\" align=\"absmiddle\" hspace=\"2\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(cPath));
            this.Write("\\images/te.png\"/>\r\n\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedSummaryString(10) ));
            this.Write("\r\n\t\t\t\t</a>\r\n\t\t\t</td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t\t<td>\r\n\t\t\t\t<a href=\"JavaScript: window.external.Enqueue" +
                    "AlbumNext(");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.AlbumID));
            this.Write(");\" class=\"tasks\">\r\n\t\t\t\t\t<img class=\"iconwithtext\" width=\"16\" height=\"16\" align=\"absmiddle\" hspace=\"2\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(cPath));
            this.Write("\\images/enqueue-next.gif\"/>\r\n\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedSummaryString(7) ));
            this.Write("\r\n\t\t\t\t</a>\r\n\t\t\t</td>\r\n\t\t\t<td>\r\n\t\t\t\t<a href=\"JavaScript: window.external.EditAlbumTagsTESM(");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.AlbumID));
            this.Write(");\" class=\"tasks\">\r\n\t\t\t\t\t<img class=\"iconwithtext\" width=\"16\" height=\"16\" align=\"absmiddle\" hspace=\"2\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(cPath));
            this.Write("\\images/tesm.gif\"/>\r\n\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedSummaryString(9) ));
            this.Write("\r\n\t\t\t\t</a>\r\n\t\t\t</td>\r\n\t\t</tr> \r\n\t\t<tr>\r\n\t\t\t<td>\r\n\t\t\t\t<a href=\"JavaScript: window.external.Enqueue" +
                    "Album(");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.AlbumID));
            this.Write(");\" class=\"tasks\">\r\n\t\t\t\t\t<img class=\"iconwithtext\" width=\"16\" height=\"16\" align=\"absmiddle\" hspace=\"2\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(cPath));
            this.Write("\\images/enqueue-album.gif\"/>\r\n\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedSummaryString(8) ));
            this.Write("\r\n\t\t\t\t</a>\r\n\t\t\t</td>\r\n\t\t\t<td>\r\n\t\t\t\t<a href=\"JavaScript: window.external.EditAlbumReview(");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.AlbumID));
            this.Write(");\" class=\"tasks\">\r\n\t\t\t\t\t<img class=\"iconwithtext\" width=\"16\" height=\"16\" align=\"absmiddle\" hspace=\"2\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(cPath));
            this.Write("\\images/edit.png\"/>\r\n\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedSummaryString(11) ));
            this.Write("\r\n\t\t\t\t</a>\r\n\t\t\t</td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t\t<td>\r\n\t\t\t\t<a href=\"JavaScript: window.external.Explore" +
                    "AlbumFolder(");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.AlbumID));
            this.Write(");\" class=\"tasks\">\r\n\t\t\t\t\t<img class=\"iconwithtext\" width=\"16\" height=\"16\" align=\"absmiddle\" hspace=\"2\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(cPath));
            this.Write("\\images/explorefolder.gif\"/>\r\n\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedSummaryString(13) ));
            this.Write("\r\n\t\t\t\t</a>\r\n\t\t\t</td>\r\n\t\t\t<td>\r\n\t\t\t\t<a href=\"JavaScript: window.external.ShowPicture('alb_");
            this.Write(this.ToStringHelper.ToStringWithCulture(AlbumInfo.AlbumID));
            this.Write("');\" class=\"tasks\">\r\n\t\t\t\t\t<img class=\"iconwithtext\" width=\"16\" height=\"16\" align=\"absmiddle\" hspace=\"2\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(cPath));
            this.Write("\\images/viewcover.gif\"/>\r\n\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedSummaryString(12) ));
            this.Write("\r\n\t\t\t\t</a>\r\n\t\t\t</td>\r\n\t\t</tr>\r\n\t\t</table>\r\n\t</div>\r\n\r\n\t<div class=\"rndHeader\">\r\n\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedSummaryString(14) ));
            this.Write("\r\n\t\t<div class=\"rndInactive\"></div>\r\n\t</div>\r\n\t<div class=\"rndPanel\" id=\"state_trackskey\">\r\n\r\n\t\t\t\t<table wid" +
                    "th=\"100%\" class=\"tracklist\" id=\"tracklist\"> \r\n\t\t\t\t<colgroup>\r\n\t\t\t\t\t<col class=\"favourite\"/>\r" +
                    "\n\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t<col class=" +
                    "\"actions\"/>\r\n\t\t\t\t\t<col class=\"length\"/>\r\n\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t</colgroup>\r\n\r\n\t\t\t\t");
 bool albumHeading = false;
					int cdiscNumber = -99;
					int iterator = 1; 
					foreach (TrackHelper track in  TrackList) 
					{
						
				
            this.Write("\t ");
 if (track.CurrentCD != cdiscNumber) 
					{
						cdiscNumber = track.CurrentCD;
						
						if (track.CurrentCD != -1 && track.CurrentCD != 0)
						{
					
            this.Write("<tr>\r\n<td colspan=\"6\" class=\"header\">\r\nCD ");
            this.Write(this.ToStringHelper.ToStringWithCulture( track.CurrentCD ));
            this.Write("\r\n</td>\r\n</tr>\r\n");
 					
						}
 if (!albumHeading)
					{
						albumHeading = true;
					
            this.Write("<thead>\r\n<tr class=\"list-header\">\r\n<th>&nbsp;</th>\r\n<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(17) ));
            this.Write("</th> \r\n<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(111) ));
            this.Write("</th> \r\n<th>&nbsp;</th>\r\n<th class=\"right\">");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(107) ));
            this.Write("</th>\r\n<th>");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedString(91) ));
            this.Write("</th> \r\n</tr>  \r\n</thead>  \r\n<tbody>\r\n");
 } 
					} 
 if (track.SubTracks.Count > 0)
						{
							iterator = 1;
							foreach (TrackHelper subTrack in track.SubTracks)
							{
								WriteTrackRowSummaryEx(cPath, subTrack.ArtistString, subTrack, iterator, ActiveTrack);
								iterator++;
							}
						}
						else
						{
							WriteTrackRowSummaryEx(cPath, track.ArtistString, track, iterator, ActiveTrack);	
							iterator++;
						} 
            this.Write(" \r\n");
 } 
            this.Write("\t\t\t\t\t</tbody>\r\n\t\t\t\t\t</table> \r\n\r\n\t\t</div>\r\n\r\n");
 if (!string.IsNullOrEmpty(Review)) { 
            this.Write(" \r\n\t<div class=\"rndHeader\"> \r\n\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetTranslatedSummaryString(4) ));
            this.Write("   \r\n\t\t<div class=\"rndInactive\"></div>\r\n\t</div> \r\n\t<div class=\"rndPanel\" id=\"st" +
                    "ate_reviewkey\">\r\n\t\t\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(Review));
            this.Write("\r\n\t</div>\r\n");
 } 
            this.Write("\r\n</body>");
            return this.GenerationEnvironment.ToString();
        }
        
        #line default
        #line hidden
        
        private string AlbumPicture
        {
            get
            {
                return this._AlbumPictureField;
            }
        }
        
        private AlbumPagingItem AlbumInfo
        {
            get
            {
                return this._AlbumInfoField;
            }
        }
        
        private NowPlayingStateHelper States
        {
            get
            {
                return this._StatesField;
            }
        }
        
        private System.Collections.Generic.List<TrackHelper> TrackList
        {
            get
            {
                return this._TrackListField;
            }
        }
        
        private string Review
        {
            get
            {
                return this._ReviewField;
            }
        }
        
        private string DefaultStates
        {
            get
            {
                return this._DefaultStatesField;
            }
        }
        
        private int ActiveTrack
        {
            get
            {
                return this._ActiveTrackField;
            }
        }
        
        public virtual void Initialize()
        {
            if ((this.Errors.HasErrors == false))
            {
                bool AlbumPictureValueAcquired = false;
                if (this.Session.ContainsKey("AlbumPicture"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["AlbumPicture"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'AlbumPicture\' did not match the type of the data p" +
                                "assed to the template.");
                    }
                    else
                    {
                        this._AlbumPictureField = ((string)(this.Session["AlbumPicture"]));
                        AlbumPictureValueAcquired = true;
                    }
                }
                if ((AlbumPictureValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("AlbumPicture");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'AlbumPicture\' did not match the type of the data p" +
                                    "assed to the template.");
                        }
                        else
                        {
                            this._AlbumPictureField = ((string)(data));
                        }
                    }
                }
                bool AlbumInfoValueAcquired = false;
                if (this.Session.ContainsKey("AlbumInfo"))
                {
                    if ((typeof(AlbumPagingItem).IsAssignableFrom(this.Session["AlbumInfo"].GetType()) == false))
                    {
                        this.Error("The type \'RenbeZo.Helium.DB.Data.AlbumPagingItem\' of the parameter \'AlbumInfo\' di" +
                                "d not match the type of the data passed to the template.");
                    }
                    else
                    {
                        this._AlbumInfoField = ((AlbumPagingItem)(this.Session["AlbumInfo"]));
                        AlbumInfoValueAcquired = true;
                    }
                }
                if ((AlbumInfoValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("AlbumInfo");
                    if ((data != null))
                    {
                        if ((typeof(AlbumPagingItem).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'RenbeZo.Helium.DB.Data.AlbumPagingItem\' of the parameter \'AlbumInfo\' di" +
                                    "d not match the type of the data passed to the template.");
                        }
                        else
                        {
                            this._AlbumInfoField = ((AlbumPagingItem)(data));
                        }
                    }
                }
                bool StatesValueAcquired = false;
                if (this.Session.ContainsKey("States"))
                {
                    if ((typeof(NowPlayingStateHelper).IsAssignableFrom(this.Session["States"].GetType()) == false))
                    {
                        this.Error("The type \'RenbeZo.Helium.DB.Data.NowPlayingStateHelper\' of the parameter \'States\' d" +
                                "id not match the type of the data passed to the template.");
                    }
                    else
                    {
                        this._StatesField = ((NowPlayingStateHelper)(this.Session["States"]));
                        StatesValueAcquired = true;
                    }
                }
                if ((StatesValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("States");
                    if ((data != null))
                    {
                        if ((typeof(NowPlayingStateHelper).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'RenbeZo.Helium.DB.Data.NowPlayingStateHelper\' of the parameter \'States\' d" +
                                    "id not match the type of the data passed to the template.");
                        }
                        else
                        {
                            this._StatesField = ((NowPlayingStateHelper)(data));
                        }
                    }
                }
                bool TrackListValueAcquired = false;
                if (this.Session.ContainsKey("TrackList"))
                {
                    if ((typeof(System.Collections.Generic.List<TrackHelper>).IsAssignableFrom(this.Session["TrackList"].GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>" +
                                "\' of the parameter \'TrackList\' did not match the type of the data passed to t" +
                                "he template.");
                    }
                    else
                    {
                        this._TrackListField = ((System.Collections.Generic.List<TrackHelper>)(this.Session["TrackList"]));
                        TrackListValueAcquired = true;
                    }
                }
                if ((TrackListValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("TrackList");
                    if ((data != null))
                    {
                        if ((typeof(System.Collections.Generic.List<TrackHelper>).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>" +
                                    "\' of the parameter \'TrackList\' did not match the type of the data passed to t" +
                                    "he template.");
                        }
                        else
                        {
                            this._TrackListField = ((System.Collections.Generic.List<TrackHelper>)(data));
                        }
                    }
                }
                bool ReviewValueAcquired = false;
                if (this.Session.ContainsKey("Review"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["Review"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'Review\' did not match the type of the data pass" +
                                "ed to the template.");
                    }
                    else
                    {
                        this._ReviewField = ((string)(this.Session["Review"]));
                        ReviewValueAcquired = true;
                    }
                }
                if ((ReviewValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Review");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'Review\' did not match the type of the data pass" +
                                    "ed to the template.");
                        }
                        else
                        {
                            this._ReviewField = ((string)(data));
                        }
                    }
                }
                bool DefaultStatesValueAcquired = false;
                if (this.Session.ContainsKey("DefaultStates"))
                {
                    if ((typeof(string).IsAssignableFrom(this.Session["DefaultStates"].GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'DefaultStates\' did not match the type of the dat" +
                                "a passed to the template.");
                    }
                    else
                    {
                        this._DefaultStatesField = ((string)(this.Session["DefaultStates"]));
                        DefaultStatesValueAcquired = true;
                    }
                }
                if ((DefaultStatesValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("DefaultStates");
                    if ((data != null))
                    {
                        if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.String\' of the parameter \'DefaultStates\' did not match the type of the dat" +
                                    "a passed to the template.");
                        }
                        else
                        {
                            this._DefaultStatesField = ((string)(data));
                        }
                    }
                }
                bool ActiveTrackValueAcquired = false;
                if (this.Session.ContainsKey("ActiveTrack"))
                {
                    if ((typeof(int).IsAssignableFrom(this.Session["ActiveTrack"].GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type of the data p" +
                                "assed to the template.");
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
                    if ((data != null))
                    {
                        if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type of the data p" +
                                    "assed to the template.");
                        }
                        else
                        {
                            this._ActiveTrackField = ((int)(data));
                        }
                    }
                }
            }
        }
		
		protected void GetTranslatedString(int index)
		{ 
			Write (this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index))); 
		}

		#region Templates

		protected void PageHeadEx(string tplPath, string bodyID, string pageName)
		{

			string bodyTag = "";
			if (bodyID == string.Empty)
				bodyTag = "<body>";
			else
				bodyTag = string.Format("<body id=\"{0}\">", bodyID);

	 this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/ht" +
					"ml; charset=UTF-8\"/>\r\n\t<title>"); this.Write(this.ToStringHelper.ToStringWithCulture(pageName)); this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|").ToString())); this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=" +
					"\"JavaScript\" src=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> " +
					"\r\n\r\n"); this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag)); this.Write("\r\n");
        } 

		protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
		{

			string bodyTag = "";
			if (bodyID == string.Empty)
				bodyTag = "<body>";
			else
				bodyTag = string.Format("<body id=\"{0}\">", bodyID);

	 this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/ht" +
					"ml; charset=UTF-8\"/>\r\n\t<title>"); this.Write(this.ToStringHelper.ToStringWithCulture(pageName)); this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|").ToString())); this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=" +
					"\"JavaScript\" src=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link hr" +
					"ef=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> " +
					"\r\n\r\n"); this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag)); this.Write("\r\n");
        } 

		protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
		{

		string bodyTag = "";
			if (bodyID == string.Empty)
				bodyTag = "<body class=\"no-min-width\">";
			else
				bodyTag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);

	 this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"t" +
					"ext/html; charset=UTF-8\"/>\r\n\t<title>"); this.Write(this.ToStringHelper.ToStringWithCulture(pageName)); this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|").ToString())); this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script language" +
					"=\"JavaScript\" src=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\""); this.Write(this.ToStringHelper.ToStringWithCulture(tplPath)); this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<scri" +
					"pt language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t"); this.Write(this.ToStringHelper.ToStringWithCulture(states)); this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideToggl" +
					"e(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexOf(\'block\') !" +
					"= -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive\");\r\n\t\t\t\t\t\tel.remo" +
					"veClass(\'rndInactive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass(\'rndActive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollaps" +
					"edState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(" +
					"this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndActive\');\t\r" +
					"\n\t\t\t\t\t\tel.addClass(\'rndInactive\');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).a" +
					"ttr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function" +
					" () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb =" +
					" $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el =" +
					" $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass(\'active-panel\');\t\t" +
					"\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\tels" +
					"e\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.rem" +
					"oveClass(\'active-panel\');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"" +
					"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, do" +
					"wnImg){ \r\n\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r" +
					"\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t}" +
					" \r\n\t\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.ext" +
					"ernal.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, " +
					"theSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r" +
					"\n\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t" +
					"\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\" +
					"\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n"); this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag)); this.Write("\r\n");
            } 

			protected void PageFooter()
			{
			this.Write("</body>\r\n</html>\r\n");

		}
		protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
		{

		string svYear = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" +  track.Year + "');\">" +  track.Year + "</a></td>";
		if (track.Year <= 0) svYear = "<td class=\"right\" valign=\"top\">&nbsp;</td>";

		string svPlayBlock = "";
		if (track.IsSubtrack) svPlayBlock = "PlaySubtrackItem(" + iterator +",";

		string clsrow = "";
		if (activeTrackId == track.DetailID) clsrow = "ActiveTrackRow";

		 this.Write(" \r\n\t<tr id=\""); this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); this.Write("\" class=\""); this.Write(this.ToStringHelper.ToStringWithCulture(clsrow)); this.Write("\">   \r\n\t<td>"); this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack)); this.Write("</td>\r\n\t");
		 if (showFavourite)
		 {
			this.Write("\t<td class=\"favourite\">");
			this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
			this.Write("</td>\r\n\t");
		 }
		 this.Write("\t<td>"); this.Write(this.ToStringHelper.ToStringWithCulture(artString)); this.Write("</td>\r\n\t<td><a title=\""); this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(track.TitleString))); this.Write("\" href=\"did_"); this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); this.Write("\" id=\""); this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">"); this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(track.TitleString))); this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button cl" +
					"ass=\"actionButton\"  id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(svYear));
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
			
			this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top" +
					"\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Enque" +
					"ueAndPlay(MIB.UI.ActiveId); return false;\">"); this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235))); this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextByID(MIB.UI.ActiveId); return false;\">"); this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236))); this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastByID(MIB.UI.ActiveId); return false;\">"); this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237))); this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DiscoverSimilarTracks(MIB.UI.ActiveId); return false;\">"); this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(325))); this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenu" +
					"s(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">"); this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321))); this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clo" +
					"seAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">"); this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355))); this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");

		}

		protected void WriteGeneralPublisherContextMenu()
		{
			
			this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrow" +
					"box_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Edit" +
					"LabelProfile(MIB.UI.ActiveId); return false;\">"); this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2))); this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");

		}

		protected void WriteGeneralAlbumContextMenu()
		{
			
			this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"" +
					"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">"); this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235))); this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbumNext(MIB" +
					".UI.ActiveId); return false;\">"); this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236))); this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum(MIB.UI.ActiveId); return false;\">"); this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237))); this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">"); this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321))); this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick" +
					"=\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); retur" +
					"n false;\">"); this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319))); this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAll" +
					"Menus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">"); this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355))); this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"clos" +
					"eAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">"); this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239))); this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");

		}

		protected void WriteGeneralArtistContextMenu(bool includeDiscover)
		{
			
			this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick" +
					"=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;\">"); this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122))); this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenu" +
					"s(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">"); this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355))); this.Write("</a></li>\t\t\r\n\t\t");
 if (includeDiscover) {
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); " +
                    "window.external.DiscoverArtist(\'id_\' + MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));
            this.Write("</a></li>\r\n\t\t");
 } 
            this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus()" +
                    "; window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));
            this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"close" +
                    "AllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return fal" +
                    "se;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUp" +
                    "dateArtistPicture(MIB.UI.ActiveId);\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");

		}

		protected void WriteGeneralAlbumPictureContextMenu(int albumId)
		{
			
			this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href" +
					"=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">"); this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319))); this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateAlbumPict" +
					"ure(\'"); this.Write(this.ToStringHelper.ToStringWithCulture(albumId)); this.Write("\');\">"); this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219))); this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

		}

		protected void WriteGeneralArtistPictureContextMenu(int artistId)
		{
			
			this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=" +
					"\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
            this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.Ad" +
                    "dUpdateArtistPicture(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
            this.Write("\');\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
            this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");

		}

		protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId)
		{

		string clsrow = "";
		if (activeTrackId == track.DetailID)
			clsrow = "ActiveTrackRow";

		string svPlayBlock = "";	
		if (track.IsSubtrack) svPlayBlock = "PlaySubtrackItem(" + iterator +",";

		 this.Write("\t<tr id=\""); this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID)); this.Write("\" class=\""); this.Write(this.ToStringHelper.ToStringWithCulture(clsrow)); this.Write("\">\r\n\t\t<td class=\"favourite\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
            this.Write("</td>\r\n\t\t<td>");
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(track.TitleString)));
            this.Write("\" href=\"did_");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(track.TitleString)));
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

		#endregion

		protected void WriteFavouriteIcon(bool isFavourite)
		{

			string favIcon = "&nbsp;";
			if (isFavourite)
			{
				favIcon = "<div class=\"favourite\"></div>";
				
			}		
            this.Write(" \r\n\t"); this.Write(this.ToStringHelper.ToStringWithCulture(favIcon)); this.Write("\r\n");
		}

		protected void WriteReleaseType(int value)
		{

			string txtType = GeneralHelper.GetReleaseTypeText(value);

            this.Write(" \r\n\t"); this.Write(this.ToStringHelper.ToStringWithCulture(txtType)); this.Write("\r\n");
		}
    }
}
