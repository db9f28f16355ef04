namespace RenbeZo.Helium.DB.PageTemplates
{
    using System.Net;
    using System.Runtime.Remoting.Messaging;
    using System.Collections.Generic;
    using RenbeZo.Helium.DB.Data;
    using System.CodeDom.Compiler;
    
    
    #line 1 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetSuggested.tt"
    [GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
    public class GadgetSuggestedPage : GadgetSuggestedPageBase
    {
#line hidden
#line 14 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetSuggested.tt"
private List<TrackPagingItem> _SuggestedTracksField;

#line default
#line hidden
        public virtual string TransformText()
        {
#line 12 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetSuggested.tt"

#line default
#line hidden
  
	List<TrackPagingItem> tracksToDisplay = SuggestedTracks;

#line 18 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetSuggested.tt"
this.Write("\r\n");
this.Write("\r\n");

#line default
#line hidden




#line 20 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetSuggested.tt"
this.Write("\r\n<html>\r\n<body>\r\n\t<table width=\"100%\">\r\n\t<tr>\r\n\t\t<th colspan=\"3\">Suggested track" +
        "s</th>\r\n\t</tr>\r\n");

#line default
#line hidden
     foreach(TrackPagingItem item in tracksToDisplay) { 
#line 30 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetSuggested.tt"
this.Write("\t<tr>\r\n\t\t<td class=\"playicon\">\r\n\t\t\t<a href=\"JavaScript: window.external.Pl" +
        "ayItem(\'");

#line default
#line hidden
#line 32 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetSuggested.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.DetailID));

#line default
#line hidden
#line 32 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetSuggested.tt"
this.Write("\');\">\r\n\t\t\t\t<img width=\"16\" height=\"16\" border=\"0\" src=\"images/play.png\"/>\r\n\t\t\t" +
        "</a>\r\n\t\t</td>\r\n\t\t<td>\r\n\t\t\t");

#line default
#line hidden
#line 36 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetSuggested.tt"
this.WriteLine(GeneralHelper.MultipleArtistString(item.Artists, "box-header-link"));

#line default
#line hidden
#line 36 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetSuggested.tt"
this.Write("\t\t\t&#160;-&#160;\r\n\t\t\t<a href=\"#\" id=\"");

#line default
#line hidden
#line 37 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetSuggested.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.DetailID));

#line default
#line hidden
#line 37 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetSuggested.tt"
this.Write("\" onclick=\" window.external.ShowTrack(this.id); return false; \">");

#line default
#line hidden
#line 37 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetSuggested.tt"
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.Title)));

#line default
#line hidden
#line 37 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetSuggested.tt"
this.Write("</a>\r\n\t\t</td>\r\n\t\t<td class=\"rating-cell\">\r\n\t\t\t<img width=\"80\" height=\"16\" bord" +
        "er=\"0\" src=\"images/rating");

#line default
#line hidden
#line 40 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetSuggested.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.AvgRating));

#line default
#line hidden
#line 40 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetSuggested.tt"
this.Write(".png\">\r\n\t\t</td>\r\n\t</tr>\r\n");

#line default
#line hidden
#line 43 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetSuggested.tt"
 } 
#line default
#line hidden
#line 44 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetSuggested.tt"
this.Write("\t</table>\r\n</body>\r\n</html>");

#line default
#line hidden
 return GenerationEnvironment.ToString(); 
#line 51 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetSuggested.tt"

#line default
#line hidden

        }
        
        #line 14 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetSuggested.tt"

List<TrackPagingItem> SuggestedTracks
{
    get
    {
        return _SuggestedTracksField;
    }
}

        #line default
        #line hidden
        
        #line 18 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetSuggested.tt"
 
public virtual void Initialize()
{
    if(!this.Errors.HasErrors)
    {
        bool SuggestedTracksValueAcquired = false;
        if(this.Session.ContainsKey("SuggestedTracks"))
        {
            if(!(typeof(List<TrackPagingItem>).IsAssignableFrom(this.Session["SuggestedTracks"].GetType())))
            {
                this.Error(@"The type 'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackPagingItem>' of the parameter 'SuggestedTracks' did not match the type of the data passed to the template.");
            }
            else
            {
                this._SuggestedTracksField = ((List<TrackPagingItem>)(this.Session["SuggestedTracks"]));
                SuggestedTracksValueAcquired = true;
            }
        }
        if((SuggestedTracksValueAcquired == false))
        {
            object data = CallContext.LogicalGetData("SuggestedTracks");
            if((data != null))
            {
                if(!(typeof(List<TrackPagingItem>).IsAssignableFrom(data.GetType())))
                {
                    this.Error(@"The type 'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackPagingItem>' of the parameter 'SuggestedTracks' did not match the type of the data passed to the template.");
                    return;
                }
                this._SuggestedTracksField = ((List<TrackPagingItem>)(data));
            }
        }
    }
}

#line default
#line hidden
    }
    #line default
    #line hidden
}
