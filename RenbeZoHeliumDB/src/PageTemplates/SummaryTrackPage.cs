namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Text;
    using System.Collections.Generic;
    using System.Net;
    using RenbeZo.Helium.DB.Data;
    using System.Runtime.Remoting.Messaging;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "v:\Dropbox\Documents\Data\Dev\GitHubRepo\Helium.DB\Code\Helium.DB\PageTemplates\SummaryTrackPage.tt"
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class SummaryTrackPage : SummaryTrackPageBase
    {
#line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText()
        {
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n\r\n");
            this.Write("\r\n");

    bool isFavourite = NowPlayingHelper.GetValue("isfavourite") == 1;
    string favouriteClass = "";
    if(!isFavourite)
	{
		favouriteClass = " hidden";
	}
	
	string tplPath = GeneralHelper.TemplatePath;
	
	PageHeadRSB(tplPath, "rsb", "Summary Track Page", DefaultStates);


            this.Write("\t<div class=\"rndHeaderStatic\">\r\n\t\t");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(79)));
            this.Write(" \r\n\t</div>\r\n\r\n\t<div class=\"rndPanel\">  \r\n\t\t\t\t\t<table>\r\n\t\t\t\t\t<tr>\r\n\t" +
                    "\t\t\t\t\t<td rowspan=\"5\" width=\"152\">\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t<table height=" +
                    "\"162\">\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td valign=\"middle\" align=\"center\">\t\t" +
                    "\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<div class=\"picture-container\">\r\n\t\t\t\t\t\t\t\t\t\t<img" +
                    " src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(AlbumPicture));
            this.Write("\"/>\r\n\t\t\t\t\t\t\t\t\t\t<div class=\"rating-container\">\r\n\t\t\t\t\t\t\t\t\t\t\t<img sr" +
                    "c=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/rating");
            this.Write(ToStringHelper.ToStringWithCulture((object)GeneralHelper.DownsizeRating(NowPlayingHelper.GetValue("rating"))));
            this.Write(".png\" border=\"0\"/>\r\n\t\t\t\t\t\t\t\t\t\t\t<div class=\"favourite-np");
            this.Write(ToStringHelper.ToStringWithCulture(favouriteClass));
            this.Write("\"></div> \r\n\t\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t\t</td" +
                    ">\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t<td>\r" +
                    "\n\t\t\t\t\t\t\t<b>");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(16)));
            this.Write("</b><br/>\r\n\t\t\t\t\t\t\t");
            this.WriteLine(GeneralHelper.MultipleArtistString(NowPlayingHelper.Artists, "box-header-link"));
            this.Write("\t\t\t\t\t\t</td>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t<b" +
                    ">");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(80)));
            this.Write("</b><br/>\r\n\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.WriteLine(NowPlayingHelper.GetValue("detail_id").ToString());
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(NowPlayingHelper.Title)));
            this.Write("</a>\r\n\t\t\t\t\t\t</td>\t\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td>\r\n\t\t" +
                    "\t\t\t\t\t<b>");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(40)));
            this.Write("</b><br/>\r\n\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.WriteLine(NowPlayingHelper.GetValue("album_id").ToString());
            this.Write("\" onclick=\"window.external.ShowAlbumLink(this.id); return false;\">");
            this.Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(NowPlayingHelper.Album)));
            this.Write("</a>\r\n\t\t\t\t\t\t</td>\t\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td>\r\n\t\t" +
                    "\t\t\t\t\t<b>");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(1)));
            this.Write("</b><br/>\r\n\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.WriteLine(NowPlayingHelper.GetValue("relyear").ToString());
            this.Write("\" onclick=\"window.external.ShowYear(this.id); return false;\">");
            this.WriteLine(NowPlayingHelper.GetValue("relyear").ToString());
            this.Write("</a>\r\n\t\t\t\t\t\t</td>\t\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td>\r\n\t\t" +
                    "\t\t\t\t\t<b>");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(3)));
            this.Write("</b><br/>\r\n\t\t\t\t\t\t\t");
            this.Write(ToStringHelper.ToStringWithCulture(NowPlayingHelper.Duration));
            this.Write("\r\n\t\t\t\t\t\t</td>\t\r\n\t\t\t\t\t</tr>\r\n\r\n\t\t\t\t\t</table>\r\n\t</div>\r\n\r\n\t" +
                    "<div class=\"rndHeader\">\r\n\t\t");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(5)));
            this.Write("\r\n\t\t<div class=\"rndInactive\" id=\"m1\"></div>\r\n\t</div>\r\n\t<div class=\"rndPanel\" i" +
                    "d=\"state_taskskey\">\r\n\t\t\t\t\t<table class=\"linebetweenrows track-list\" border=\"0\" celld" +
                    "spacing=\"0\" cellpadding=\"1\" width=\"100%\" >\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t" +
                    "\t\t\t\t<a href=\"#\" id=\"");
            this.Write(ToStringHelper.ToStringWithCulture((object)DetailID));
            this.Write("\" onclick=\"window.external.PlayItem(this.id); return false;\" class=\"tasks\">\r\n\t\t\t\t\t\t" +
                    "\t\t\t<img class=\"iconwithtext\" width=\"16\" height=\"16\" align=\"absmiddle\" hspace=" +
                    "\"2\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/play.png\"/>\r\n\t\t\t\t\t\t\t\t\t");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(6)));
            this.Write("\r\n\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<a href=\"#" +
                    "\" id=\"");
            this.Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(NowPlayingHelper.Filename)));
            this.Write("\" onclick=\"window.external.TEEditFile(fixPath(this.id)); return false;\" class=\"tas" +
                    "ks\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"iconwithtext\" width=\"16\" height=\"16\" align=\"absm" +
                    "iddle\" hspace=\"2\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/te.png\"/>\r\n\t\t\t\t\t\t\t\t\t");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(10)));
            this.Write("\r\n\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t<tr>\r\n\t\t" +
                    "\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(NowPlayingHelper.Filename)));
            this.Write("\" onclick=\"window.external.EnqueueNext(fixPath(this.id)); return false;\" class=\"tas" +
                    "ks\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"iconwithtext\" width=\"16\" height=\"16\" align=\"absm" +
                    "iddle\" hspace=\"2\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/enqueue-next.gif\"/>\r\n\t\t\t\t\t\t\t\t\t");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(7)));
            this.Write("\r\n\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<a href=\"#" +
                    "\" id=\"");
            this.Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(NowPlayingHelper.Filename)));
            this.Write("\" onclick=\"window.external.TESMEditFile(fixPath(this.id)); return false;\" class=\"t" +
                    "asks\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"iconwithtext\" width=\"16\" height=\"16\" align=\"a" +
                    "bsmiddle\" hspace=\"2\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/tesm.gif\"/>\r\n\t\t\t\t\t\t\t\t\t");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(9)));
            this.Write("\r\n\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t<tr>\r\n\t\t" +
                    "\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(NowPlayingHelper.Filename)));
            this.Write("\" onclick=\"window.external.EnqueueFile(fixPath(this.id)); return false;\" class=\"tas" +
                    "ks\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"iconwithtext\" width=\"16\" height=\"16\" align=\"absm" +
                    "iddle\" hspace=\"2\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/enqueue-album.gif\"/>\r\n\t\t\t\t\t\t\t\t\t");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(8)));
            this.Write("\r\n\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<a href=\"#" +
                    "\" id=\"");
            this.Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(NowPlayingHelper.Filename)));
            this.Write("\" onclick=\"window.external.AnalyzeFile(fixPath(this.id)); return false;\" class=\"t" +
                    "asks\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"iconwithtext\" width=\"16\" height=\"16\" align=\"a" +
                    "bsmiddle\" hspace=\"2\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/analyze.gif\"/>\r\n\t\t\t\t\t\t\t\t\t");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(41)));
            this.Write("\r\n\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t<tr>\r\n\t\t" +
                    "\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(NowPlayingHelper.Filename)));
            this.Write("\" onclick=\"window.external.ExploreSourcePath(fixPath(this.id)); return false;\" c" +
                    "lass=\"tasks\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"iconwithtext\" width=\"16\" height=\"16\" a" +
                    "lign=\"absmiddle\" hspace=\"2\" src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/explorefolder.gif\"/>\r\n\t\t\t\t\t\t\t\t\t");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedNPString(8)));
            this.Write("\r\n\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td>&nbsp;</td>\r\n\t\t\t\t\t" +
                    "\t</tr>\r\n\t\t\t\t\t</table>\r\n\t</div>\r\n\r\n\t<div class=\"rndHeader\">\r\n\t\t");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(43)));
            this.Write("\r\n\t\t<div class=\"rndInactive\" id=\"m1\"></div>\r\n\t</div>\r\n\t<div class=\"rndPanel\" i" +
                    "d=\"state_detailskey\">\r\n\t\t\t\t\t<table class=\"linebetweenrows track-list\" border=\"0\" celld" +
                    "spacing=\"0\" cellpadding=\"1\" width=\"100%\" >\r\n\t\t\t\t\t\t<tr class=\"noline\">\r\n\t\t\t\t" +
                    "\t\t\t<td width=\"80\" class=\"ast\"><b>");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(44)));
            this.Write("</b></td>\r\n\t\t\t\t\t\t\t<td class=\"ast\">");
            this.Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(NowPlayingHelper.GetString("filename"))));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td width=\"80\" class=\"ast\"><b>");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(45)));
            this.Write("</b></td>\r\n\t\t\t\t\t\t\t<td class=\"ast\"><a href=\"#\" id=\"");
            this.Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(NowPlayingHelper.GetString("path"))));
            this.Write("\" class=\"content-link\" onclick=\"window.external.ExploreSourcePath(fixPath(this.id)); return false;\">");
            this.Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(NowPlayingHelper.GetString("path"))));
            this.Write("</a></td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td width=\"80\" class=\"ast\"><b>");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(46)));
            this.Write("</b></td>\r\n\t\t\t\t\t\t\t<td class=\"ast\">");
            this.Write(ToStringHelper.ToStringWithCulture(NowPlayingHelper.ModifiedDate));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td width=\"80\" class=\"ast\"><b" +
                    ">");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(47)));
            this.Write("</b></td>\r\n\t\t\t\t\t\t\t<td class=\"ast\">");
            this.Write(ToStringHelper.ToStringWithCulture(NowPlayingHelper.ItemType));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td width=\"80\" class=\"ast\">" +
                    "<b>");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(48)));
            this.Write("</b></td>\r\n\t\t\t\t\t\t\t<td class=\"ast\">");
            this.Write(ToStringHelper.ToStringWithCulture(NowPlayingHelper.FileSize));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td width=\"80\" class=\"ast\">" +
                    "<b>");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(49)));
            this.Write("</b></td>\r\n\t\t\t\t\t\t\t<td class=\"ast\">");
            this.Write(ToStringHelper.ToStringWithCulture((object)NowPlayingHelper.GetValue("bitrate")));
            this.Write(" kBps ");
            this.Write(ToStringHelper.ToStringWithCulture(NowPlayingHelper.VBRString));
            this.Write("</td> \r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td width=\"80\" class=\"ast\">" +
                    "<b>");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(50)));
            this.Write("</b></td>\r\n\t\t\t\t\t\t\t<td class=\"ast\">");
            this.Write(ToStringHelper.ToStringWithCulture(NowPlayingHelper.Duration));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td width=\"80\" class=\"ast\">" +
                    "<b>");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(51)));
            this.Write("</b></td>\r\n\t\t\t\t\t\t\t<td class=\"ast\">");
            this.Write(ToStringHelper.ToStringWithCulture((object)NowPlayingHelper.GetValue("frequency")));
            this.Write(" Hz</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t</table>\r\n\t</div>\r\n\r\n");

	if(!String.IsNullOrEmpty(Lyrics))
	{

            this.Write("\t<div class=\"rndHeader\">\r\n\t\t");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(53)));
            this.Write("\r\n\t\t<div class=\"rndInactive\" id=\"m1\"></div>\r\n\t</div>\r\n\t<div class=\"rndPanel\" i" +
                    "d=\"state_lyricskey\">\r\n\t\t\t\t\t");
            this.Write(ToStringHelper.ToStringWithCulture(Lyrics));
            this.Write("\r\n\t</div>\r\n");

	}

            this.Write("\r\n");


	if(!String.IsNullOrEmpty(Biography))
	{

            this.Write("\t<div class=\"rndHeader\">\r\n\t\t");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(25)));
            this.Write("\r\n\t\t<div class=\"rndInactive\" id=\"m1\"></div>\r\n\t</div>\r\n\t<div class=\"rndPanel\" i" +
                    "d=\"state_biographykey\">\r\n\t\t\t\t\t<table border=\"0\" width=\"98%\">\r\n\t\t\t\t\t<tr><td>" +
                    "\r\n\t\t\t\t\t\t<img src=\"");
            this.Write(ToStringHelper.ToStringWithCulture(ArtistPicture));
            this.Write("\"/><br/>\r\n\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t");
            this.Write(ToStringHelper.ToStringWithCulture(Biography));
            this.Write("\r\n\t\t\t\t\t\t</p>\r\n\t\t\t\t\t</td></tr>\r\n\t\t\t\t\t</table>\r\n\t</div>\r\n");

	}

            this.Write("\r\n");

	if(History.Count > 0)
	{

            this.Write("\t<div class=\"rndHeader\">\r\n\t\t");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(55)));
            this.Write("   \r\n\t\t<div class=\"rndInactive\" id=\"m1\"></div>\r\n\t</div>\r\n\t<div class=\"rndPanel\"" +
                    " id=\"state_historykey\">\r\n\t\t\t\t\t\t<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\"" +
                    " class=\"linebetweenrows track-list\">\r\n");

	int itera = 0;
	foreach (DateTime dt in History) 
	{
        itera++;

            this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td>");
            this.Write(ToStringHelper.ToStringWithCulture((object)itera));
            this.Write(". ");
            this.Write(ToStringHelper.ToStringWithCulture(dt.ToString()));
            this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");

	}

            this.Write("\t\t\t\t\t\t</table>\r\n\t</div>\r\n");

	}

            this.Write("\r\n");

	if(Subtracks.Count > 0)
	{

            this.Write("\t<div class=\"rndHeader\">\r\n\t\t");
            this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedSummaryString(54)));
            this.Write("\r\n\t\t<div class=\"rndInactive\" id=\"m1\"></div> \r\n\t</div>\r\n\t<div class=\"rndPanel\"" +
                    " id=\"state_subtrackskey\">\r\n\t\t\t\t\t<table cellspacing=\"0\" cellpadding=\"0\" width=" +
                    "\"100%\" class=\"linebetweenrows track-list\">\r\n");
	    int it = 1;
	            
        foreach (TrackHelper helper in Subtracks)
        {
            WriteTrackRowSummaryEx(tplPath, helper.ArtistString, helper, it, ActiveTrack);
    		it++;
        }
	    

            this.Write("\t\t\t\t\t</table>\r\n\t</div>\r\n");

	}

            this.Write("\r\n</body>");
            return this.GenerationEnvironment.ToString();
        }
        
        #line 18 "v:\Dropbox\Documents\Data\Dev\GitHubRepo\Helium.DB\Code\Helium.DB\PageTemplates\SummaryTrackPage.tt"
 
    protected void GetTranslatedString(int index)
    {
        this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));
    }

    protected void PageHeadEx(string tplPath, string bodyID, string pageName)
    {
		string bodyTag;

		if(bodyID == string.Empty) bodyTag = "<body>";
		else bodyTag = string.Format("<body id=\"{0}\">", bodyID); 

     	this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/htm" +
        "l; charset=UTF-8\"/>\r\n\t<title>");
        this.Write(ToStringHelper.ToStringWithCulture(pageName));
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\","|")));
        this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script la" +
                "nguage=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" sr" +
                "c=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=" +
                "\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r\n\r\n" +
                "");
        this.Write(ToStringHelper.ToStringWithCulture(bodyTag));
        this.Write("\r\n");
    }

   protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
    {
		string bodyTag;

		if(bodyID == string.Empty) bodyTag = "<body>";
		else bodyTag = string.Format("<body id=\"{0}\">", bodyID); 
	
     	this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/htm" +
        "l; charset=UTF-8\"/>\r\n\t<title>");
        this.Write(ToStringHelper.ToStringWithCulture(pageName));
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\","|")));
        this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script la" +
                "nguage=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" sr" +
                "c=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=" +
                "\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link href=" +
                "\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n\r\n");


        this.Write(ToStringHelper.ToStringWithCulture(bodyTag));
        this.Write("\r\n");
    }
    
    protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
    {
		string bodyTag;

		if(bodyID == string.Empty) bodyTag = "<body class=\"no-min-width\">";
		else bodyTag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID); 
	
     	this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"text/h" +
        "tml; charset=UTF-8\"/>\r\n\t<title>");
        this.Write(ToStringHelper.ToStringWithCulture(pageName));
        this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\","|")));
        this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script lang" +
                "uage=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=" +
                "\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<script lan" +
                "guage=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
        this.Write(ToStringHelper.ToStringWithCulture( states ));
        this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideToggle" +
                "(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -" +
                "1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive\");\r\n\t\t\t\t\t\tel." +
                "removeClass('rndInactive');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass('rndActive');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.extern" +
                "al.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar " +
                "el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass('rndActive');\t\r\n\t\t\t\t\t" +
                "\tel.addClass('rndInactive');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);" +
                "\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(this)" +
                ".next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t" +
                "\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").fi" +
                "nd(\".marker\");\r\n\t\t\t\t\t\tel.addClass('active-panel');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState(" +
                "$(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelH" +
                "eader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass('active-panel');\t\r\n\t\t\t\t\t\twindow.external.SetColl" +
                "apsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction " +
                "toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {" +
                "\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(" +
                "key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";" +
                "\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunctio" +
                "n fixHeight(obj, theSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > th" +
                "eSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize" +
                ";\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.repl" +
                "ace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
        this.Write(ToStringHelper.ToStringWithCulture(bodyTag));
        this.Write("\r\n");
   }
   
    protected void PageFooter()
    {
    	this.Write("</body>\r\n</html>\r\n");
    } 

	protected void WriteTrackRowEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
	{
		string strYear = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
		if(track.Year <= 0) strYear = "<td class=\"right\" valign=\"top\">&nbsp;</td>";

		string rowClass = "";
		if(activeTrackId == track.DetailID) rowClass = "ActiveTrackRow";

        this.Write(" \r\n\t<tr id=\"");
        this.Write(ToStringHelper.ToStringWithCulture((object)track.DetailID));
        this.Write("\" class=\"");
        this.Write(ToStringHelper.ToStringWithCulture(rowClass));
        this.Write("\">   \r\n\t<td>");
        this.Write(ToStringHelper.ToStringWithCulture((object)track.CurrentTrack));
        this.Write("</td>\r\n\t");

		if(showFavourite)
		{	 
        this.Write("\t<td class=\"favourite\">");
        this.Write(ToStringHelper.ToStringWithCulture(track.FavouriteString));
        this.Write("</td>\r\n\t");
   		}
   		
        this.Write("\t<td>");
        this.Write(ToStringHelper.ToStringWithCulture(artString));
        this.Write("</td>\r\n\t<td><a title=\"");
        this.Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(track.TitleString)));
        this.Write("\" href=\"did_");
        this.Write(ToStringHelper.ToStringWithCulture((object)track.DetailID));
        this.Write("\" id=\"");
        this.Write(ToStringHelper.ToStringWithCulture((object)track.DetailID));
        this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
        this.Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(track.TitleString)));
        this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=\"");
        this.Write(ToStringHelper.ToStringWithCulture((object)track.DetailID));
        this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
        this.Write(ToStringHelper.ToStringWithCulture(strYear));
        this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images\\rating");
        this.Write(ToStringHelper.ToStringWithCulture((object)GeneralHelper.DownsizeRating(track.Rating)));
        this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
        this.Write(ToStringHelper.ToStringWithCulture(track.SongLength));
        this.Write("</td>\r\n\t</tr>\r\n");
	 	
	}
    
    protected void WriteGeneralContextMenu()
    {
        this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n\t<" +
                "ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI" +
                ".ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
        this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextByI" +
                "D(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
        this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastByID" +
                "(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
        this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMen" +
                "us(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
        this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeA" +
                "llMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
        this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
    }

    protected void WriteGeneralPublisherContextMenu()
    {
        this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox_top" +
                "\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabelProfi" +
                "le(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(2)));
        this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
    }
    
    protected void WriteGeneralAlbumContextMenu()
    {
        this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" oncli" +
                "ck=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(235)));
        this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbumNex" +
                "t(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(236)));
        this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum(MI" +
                "B.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(237)));
        this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMen" +
                "us(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(321)));
        this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeA" +
                "llMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
        this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"close" +
                "AllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
        this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeA" +
                "llMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(239)));
        this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
    }
    
    protected void WriteGeneralArtistContextMenu(bool includeDiscover)
    {
        this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onc" +
                "lick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(122)));
        this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeA" +
                "llMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(355)));
        this.Write("</a></li>\t\t\r\n\t\t");
 
		if(includeDiscover)
		{

        this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(" +
                "); window.external.DiscoverArtist('id_' + MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(322)));
        this.Write("</a></li>\r\n\t\t");

		}

        this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus();" +
                " window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(174)));
        this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"close" +
                "AllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
        this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpda" +
                "teArtistPicture(MIB.UI.ActiveId);\">");
        this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
        this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
    }
    
    
    protected void WriteGeneralAlbumPictureContextMenu(int albumId)
    {
        this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"" +
                "#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
        this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
        this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateA" +
                "lbumPicture('");
        this.Write(ToStringHelper.ToStringWithCulture((object)albumId));
        this.Write("');\">");
        this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
        this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
    }
    
    protected void WriteGeneralArtistPictureContextMenu(int artistId)
    {
        this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=" +
                "\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
        this.Write(ToStringHelper.ToStringWithCulture((object)artistId));
        this.Write("); return false;\">");
        this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(319)));
        this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpda" +
                "teArtistPicture('");
        this.Write(ToStringHelper.ToStringWithCulture((object)artistId));
        this.Write("');\">");
        this.Write(ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(219)));
        this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
    }
    
	protected void WriteTrackRowSummaryEx(string tplPath, string artString, TrackHelper track, int iterator, int activeTrackId)
	{
		string rowClass = "";
		if(activeTrackId == track.DetailID) rowClass = "ActiveTrackRow";

        this.Write("\t<tr id=\"");
        this.Write(ToStringHelper.ToStringWithCulture((object)track.DetailID));
        this.Write("\" class=\"");
        this.Write(ToStringHelper.ToStringWithCulture(rowClass));
        this.Write("\">\r\n\t\t<td class=\"favourite\">");
        this.Write(ToStringHelper.ToStringWithCulture(track.FavouriteString));
        this.Write("</td>\r\n\t\t<td>");
        this.Write(ToStringHelper.ToStringWithCulture(artString));
        this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
        this.Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(track.TitleString)));
        this.Write("\" href=\"did_");
        this.Write(ToStringHelper.ToStringWithCulture((object)track.DetailID));
        this.Write("\" id=\"");
        this.Write(ToStringHelper.ToStringWithCulture((object)track.DetailID));
        this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
        this.Write(WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(track.TitleString)));
        this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" id=" +
                "\"");
        this.Write(ToStringHelper.ToStringWithCulture((object)track.DetailID));
        this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
        this.Write(ToStringHelper.ToStringWithCulture(track.SongLength));
        this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
        this.Write(ToStringHelper.ToStringWithCulture(tplPath));
        this.Write("\\images\\rating");
        this.Write(ToStringHelper.ToStringWithCulture((object)GeneralHelper.DownsizeRating(track.Rating)));
        this.Write(".png\"/></td>\r\n\t</tr>\r\n");
     	
	}
    
    protected void WriteFavouriteIcon(bool isFavourite)
    {
    	string strIsFavourite = "&nbsp;";
    	if(isFavourite) strIsFavourite = "<div class=\"favourite\"></div>";
    	
        this.Write(" \r\n\t");
        this.Write(ToStringHelper.ToStringWithCulture(strIsFavourite));
        this.Write("\r\n");

	}

    protected void WriteReleaseType(int value)
    {
    	string txt = GeneralHelper.GetReleaseTypeText(value);
    	
        this.Write(" \r\n\t");
        this.Write(ToStringHelper.ToStringWithCulture(txt));
        this.Write("\r\n");

	}

    private string _AlbumPictureField;
    
    private RenbeZo.Helium.DB.Data.NowPlayingStateHelper _StatesField;
    
    private RenbeZo.Helium.DB.Data.NowPlayingHelper _NowPlayingHelperField;
    
    private int _DetailIDField;
    
    private string _LyricsField;
    
    private string _BiographyField;
    
    private string _ArtistPictureField;
    
    private System.Collections.Generic.List<System.DateTime> _HistoryField;
    
    private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper> _SubtracksField;
    
    private string _DefaultStatesField;
    
    private int _ActiveTrackField;
    
    /// <summary>
    /// Access the AlbumPicture parameter of the template.
    /// </summary>
    private string AlbumPicture
    {
        get
        {
            return this._AlbumPictureField;
        }
    }
    
    /// <summary>
    /// Access the States parameter of the template.
    /// </summary>
    private RenbeZo.Helium.DB.Data.NowPlayingStateHelper States
    {
        get
        {
            return this._StatesField;
        }
    }
    
    /// <summary>
    /// Access the NowPlayingHelper parameter of the template.
    /// </summary>
    private RenbeZo.Helium.DB.Data.NowPlayingHelper NowPlayingHelper
    {
        get
        {
            return this._NowPlayingHelperField;
        }
    }
    
    /// <summary>
    /// Access the DetailID parameter of the template.
    /// </summary>
    private int DetailID
    {
        get
        {
            return this._DetailIDField;
        }
    }
    
    /// <summary>
    /// Access the Lyrics parameter of the template.
    /// </summary>
    private string Lyrics
    {
        get
        {
            return this._LyricsField;
        }
    }
    
    /// <summary>
    /// Access the Biography parameter of the template.
    /// </summary>
    private string Biography
    {
        get
        {
            return this._BiographyField;
        }
    }
    
    /// <summary>
    /// Access the ArtistPicture parameter of the template.
    /// </summary>
    private string ArtistPicture
    {
        get
        {
            return this._ArtistPictureField;
        }
    }
    
    /// <summary>
    /// Access the History parameter of the template.
    /// </summary>
    private System.Collections.Generic.List<System.DateTime> History
    {
        get
        {
            return this._HistoryField;
        }
    }
    
    /// <summary>
    /// Access the Subtracks parameter of the template.
    /// </summary>
    private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper> Subtracks
    {
        get
        {
            return this._SubtracksField;
        }
    }
    
    /// <summary>
    /// Access the DefaultStates parameter of the template.
    /// </summary>
    private string DefaultStates
    {
        get
        {
            return this._DefaultStatesField;
        }
    }
    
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
    
    public virtual void Initialize()
    {
        if ((this.Errors.HasErrors == false))
        {
            bool AlbumPictureValueAcquired = false;
            if (this.Session.ContainsKey("AlbumPicture"))
            {
                if ((typeof(string).IsAssignableFrom(this.Session["AlbumPicture"].GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'AlbumPicture\' did not match the type of the" +
                            " data passed to the template.");
                }
                else
                {
                    this._AlbumPictureField = ((string)(this.Session["AlbumPicture"]));
                    AlbumPictureValueAcquired = true;
                }
            }
            if ((AlbumPictureValueAcquired == false))
            {
                object data = CallContext.LogicalGetData("AlbumPicture");
                if ((data != null))
                {
                    if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'AlbumPicture\' did not match the type of the" +
                                " data passed to the template.");
                    }
                    else
                    {
                        this._AlbumPictureField = ((string)(data));
                    }
                }
            }
            bool StatesValueAcquired = false;
            if (this.Session.ContainsKey("States"))
            {
                if ((typeof(RenbeZo.Helium.DB.Data.NowPlayingStateHelper).IsAssignableFrom(this.Session["States"].GetType()) == false))
                {
                    this.Error("The type \'RenbeZo.Helium.DB.Data.NowPlayingStateHelper\' of the parameter \'State" +
                            "s\' did not match the type of the data passed to the template.");
                }
                else
                {
                    this._StatesField = ((RenbeZo.Helium.DB.Data.NowPlayingStateHelper)(this.Session["States"]));
                    StatesValueAcquired = true;
                }
            }
            if ((StatesValueAcquired == false))
            {
                object data = CallContext.LogicalGetData("States");
                if ((data != null))
                {
                    if ((typeof(RenbeZo.Helium.DB.Data.NowPlayingStateHelper).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'RenbeZo.Helium.DB.Data.NowPlayingStateHelper\' of the parameter \'State" +
                                "s\' did not match the type of the data passed to the template.");
                    }
                    else
                    {
                        this._StatesField = ((RenbeZo.Helium.DB.Data.NowPlayingStateHelper)(data));
                    }
                }
            }
            bool NowPlayingHelperValueAcquired = false;
            if (this.Session.ContainsKey("NowPlayingHelper"))
            {
                if ((typeof(RenbeZo.Helium.DB.Data.NowPlayingHelper).IsAssignableFrom(this.Session["NowPlayingHelper"].GetType()) == false))
                {
                    this.Error("The type \'RenbeZo.Helium.DB.Data.NowPlayingHelper\' of the parameter \'NowPlayi" +
                            "ngHelper\' did not match the type of the data passed to the template.");
                }
                else
                {
                    this._NowPlayingHelperField = ((RenbeZo.Helium.DB.Data.NowPlayingHelper)(this.Session["NowPlayingHelper"]));
                    NowPlayingHelperValueAcquired = true;
                }
            }
            if ((NowPlayingHelperValueAcquired == false))
            {
                object data = CallContext.LogicalGetData("NowPlayingHelper");
                if ((data != null))
                {
                    if ((typeof(RenbeZo.Helium.DB.Data.NowPlayingHelper).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'RenbeZo.Helium.DB.Data.NowPlayingHelper\' of the parameter \'NowPlayi" +
                                "ngHelper\' did not match the type of the data passed to the template.");
                    }
                    else
                    {
                        this._NowPlayingHelperField = ((RenbeZo.Helium.DB.Data.NowPlayingHelper)(data));
                    }
                }
            }
            bool DetailIDValueAcquired = false;
            if (this.Session.ContainsKey("DetailID"))
            {
                if ((typeof(int).IsAssignableFrom(this.Session["DetailID"].GetType()) == false))
                {
                    this.Error("The type \'System.Int32\' of the parameter \'DetailID\' did not match the type of the data" +
                            " passed to the template.");
                }
                else
                {
                    this._DetailIDField = ((int)(this.Session["DetailID"]));
                    DetailIDValueAcquired = true;
                }
            }
            if ((DetailIDValueAcquired == false))
            {
                object data = CallContext.LogicalGetData("DetailID");
                if ((data != null))
                {
                    if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'DetailID\' did not match the type of the data" +
                                " passed to the template.");
                    }
                    else
                    {
                        this._DetailIDField = ((int)(data));
                    }
                }
            }
            bool LyricsValueAcquired = false;
            if (this.Session.ContainsKey("Lyrics"))
            {
                if ((typeof(string).IsAssignableFrom(this.Session["Lyrics"].GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'Lyrics\' did not match the type of the data" +
                            " passed to the template.");
                }
                else
                {
                    this._LyricsField = ((string)(this.Session["Lyrics"]));
                    LyricsValueAcquired = true;
                }
            }
            if ((LyricsValueAcquired == false))
            {
                object data = CallContext.LogicalGetData("Lyrics");
                if ((data != null))
                {
                    if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'Lyrics\' did not match the type of the data" +
                                " passed to the template.");
                    }
                    else
                    {
                        this._LyricsField = ((string)(data));
                    }
                }
            }
            bool BiographyValueAcquired = false;
            if (this.Session.ContainsKey("Biography"))
            {
                if ((typeof(string).IsAssignableFrom(this.Session["Biography"].GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'Biography\' did not match the type of the da" +
                            "ta passed to the template.");
                }
                else
                {
                    this._BiographyField = ((string)(this.Session["Biography"]));
                    BiographyValueAcquired = true;
                }
            }
            if ((BiographyValueAcquired == false))
            {
                object data = CallContext.LogicalGetData("Biography");
                if ((data != null))
                {
                    if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'Biography\' did not match the type of the da" +
                                "ta passed to the template.");
                    }
                    else
                    {
                        this._BiographyField = ((string)(data));
                    }
                }
            }
            bool ArtistPictureValueAcquired = false;
            if (this.Session.ContainsKey("ArtistPicture"))
            {
                if ((typeof(string).IsAssignableFrom(this.Session["ArtistPicture"].GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'ArtistPicture\' did not match the type of th" +
                            "e data passed to the template.");
                }
                else
                {
                    this._ArtistPictureField = ((string)(this.Session["ArtistPicture"]));
                    ArtistPictureValueAcquired = true;
                }
            }
            if ((ArtistPictureValueAcquired == false))
            {
                object data = CallContext.LogicalGetData("ArtistPicture");
                if ((data != null))
                {
                    if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'ArtistPicture\' did not match the type of th" +
                                "e data passed to the template.");
                    }
                    else
                    {
                        this._ArtistPictureField = ((string)(data));
                    }
                }
            }
            bool HistoryValueAcquired = false;
            if (this.Session.ContainsKey("History"))
            {
                if ((typeof(System.Collections.Generic.List<System.DateTime>).IsAssignableFrom(this.Session["History"].GetType()) == false))
                {
                    this.Error("The type \'System.Collections.Generic.List<System.DateTime>\' of the parameter \'History\' d" +
                            "id not match the type of the data passed to the template.");
                }
                else
                {
                    this._HistoryField = ((System.Collections.Generic.List<System.DateTime>)(this.Session["History"]));
                    HistoryValueAcquired = true;
                }
            }
            if ((HistoryValueAcquired == false))
            {
                object data = CallContext.LogicalGetData("History");
                if ((data != null))
                {
                    if ((typeof(System.Collections.Generic.List<System.DateTime>).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<System.DateTime>\' of the parameter \'History\' d" +
                                "id not match the type of the data passed to the template.");
                    }
                    else
                    {
                        this._HistoryField = ((System.Collections.Generic.List<System.DateTime>)(data));
                    }
                }
            }
            bool SubtracksValueAcquired = false;
            if (this.Session.ContainsKey("Subtracks"))
            {
                if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>).IsAssignableFrom(this.Session["Subtracks"].GetType()) == false))
                {
                    this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper" +
                            ">\' of the parameter \'Subtracks\' did not match the type of the data passed to" +
                            " the template.");
                }
                else
                {
                    this._SubtracksField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>)(this.Session["Subtracks"]));
                    SubtracksValueAcquired = true;
                }
            }
            if ((SubtracksValueAcquired == false))
            {
                object data = CallContext.LogicalGetData("Subtracks");
                if ((data != null))
                {
                    if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper" +
                                ">\' of the parameter \'Subtracks\' did not match the type of the data passed to" +
                                " the template.");
                    }
                    else
                    {
                        this._SubtracksField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackHelper>)(data));
                    }
                }
            }
            bool DefaultStatesValueAcquired = false;
            if (this.Session.ContainsKey("DefaultStates"))
            {
                if ((typeof(string).IsAssignableFrom(this.Session["DefaultStates"].GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'DefaultStates\' did not match the type of t" +
                            "he data passed to the template.");
                }
                else
                {
                    this._DefaultStatesField = ((string)(this.Session["DefaultStates"]));
                    DefaultStatesValueAcquired = true;
                }
            }
            if ((DefaultStatesValueAcquired == false))
            {
                object data = CallContext.LogicalGetData("DefaultStates");
                if ((data != null))
                {
                    if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.String\' of the parameter \'DefaultStates\' did not match the type of t" +
                                "he data passed to the template.");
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
                    this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type of the" +
                            " data passed to the template.");
                }
                else
                {
                    this._ActiveTrackField = ((int)(this.Session["ActiveTrack"]));
                    ActiveTrackValueAcquired = true;
                }
            }
            if ((ActiveTrackValueAcquired == false))
            {
                object data = CallContext.LogicalGetData("ActiveTrack");
                if ((data != null))
                {
                    if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
                    {
                        this.Error("The type \'System.Int32\' of the parameter \'ActiveTrack\' did not match the type of the" +
                                " data passed to the template.");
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

#line default
#line hidden
}
