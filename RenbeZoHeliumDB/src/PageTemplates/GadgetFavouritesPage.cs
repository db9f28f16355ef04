namespace RenbeZo.Helium.DB.PageTemplates
{
    using System.Net;
    using System.Runtime.Remoting.Messaging;
    using System.Collections.Generic;
    using RenbeZo.Helium.DB.Data;
    using System.CodeDom.Compiler;
    
    
    #line 1 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetFavourites.tt"
    [GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
    public class GadgetFavouritesPage : GadgetFavouritesPageBase
    {
#line hidden
#line 14 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetFavourites.tt"
private List<TrackPagingItem> _FavouritesField;

#line default
#line hidden
        public virtual string TransformText()
        {
#line 12 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetFavourites.tt"

#line default
#line hidden
  
	List<TrackPagingItem> tracksToDisplay = Favourites;

#line 18 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetFavourites.tt"
this.Write("\r\n");

#line default
#line hidden




#line 20 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetFavourites.tt"
this.Write("\r\n<html>\r\n<body>\r\n\t<table width=\"100%\">\r\n\t<tr>\r\n\t\t<th colspan=\"3\">Favourites</th>\r\n\t" +
        "</tr>\r\n");

#line default
#line hidden
     foreach(TrackPagingItem item in tracksToDisplay) { 
#line 29 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetFavourites.tt"
this.Write("\t<tr>\r\n\t\t<td class=\"playicon\">\r\n\t\t\t<a href=\"JavaScript: window.external.P" +
        "layItem(\'");

#line default
#line hidden
#line 31 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetFavourites.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.DetailID));

#line default
#line hidden
#line 31 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetFavourites.tt"
this.Write("\');\">\r\n\t\t\t\t<img width=\"16\" height=\"16\" border=\"0\" src=\"images/play.png\"/>\r\n\t\t\t" +
        "</a>\r\n\t\t</td>\r\n\t\t<td>\r\n\t\t\t");

#line default
#line hidden
#line 35 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetFavourites.tt"
this.WriteLine(GeneralHelper.MultipleArtistString(item.Artists, "box-header-link"));

#line default
#line hidden
#line 35 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetFavourites.tt"
this.Write("\t\t\t&#160;-&#160;\r\n\t\t\t<a href=\"#\" id=\"");

#line default
#line hidden
#line 36 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetFavourites.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.DetailID));

#line default
#line hidden
#line 36 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetFavourites.tt"
this.Write("\" onclick=\" window.external.ShowTrack(this.id); return false; \">");

#line default
#line hidden
#line 36 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetFavourites.tt"
this.Write(WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(item.Title)));

#line default
#line hidden
#line 36 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetFavourites.tt"
this.Write("</a>\r\n\t\t</td>\r\n\t\t<td class=\"rating-cell\">\r\n\t\t\t<img width=\"80\" height=\"16\" bord" +
        "er=\"0\" src=\"images/rating");

#line default
#line hidden
#line 39 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetFavourites.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.AvgRating));

#line default
#line hidden
#line 39 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetFavourites.tt"
this.Write(".png\">\r\n\t\t</td>\r\n\t</tr>\r\n");

#line default
#line hidden
#line 42 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetFavourites.tt"
 } 
#line default
#line hidden
#line 43 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetFavourites.tt"
this.Write("\t</table>\r\n</body>\r\n</html>");

#line default
#line hidden
 return GenerationEnvironment.ToString(); 
#line 50 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetFavourites.tt"

#line default
#line hidden

        }
        
        #line 14 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetFavourites.tt"

List<TrackPagingItem> Favourites
{
    get
    {
        return _FavouritesField;
    }
}

        #line default
        #line hidden
        
        #line 18 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetFavourites.tt"
 
public virtual void Initialize()
{
    if(!this.Errors.HasErrors)
    {
        bool FavouritesValueAcquired = false;
        if(this.Session.ContainsKey("Favourites"))
        {
            if(!(typeof(List<TrackPagingItem>).IsAssignableFrom(this.Session["Favourites"].GetType())))
            {
                this.Error(@"The type 'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackPagingItem>' of the parameter 'Favourites' did not match the type of the data passed to the template.");
            }
            else
            {
                this._FavouritesField = ((List<TrackPagingItem>)(this.Session["Favourites"]));
                FavouritesValueAcquired = true;
            }
        }
        if((FavouritesValueAcquired == false))
        {
            object data = CallContext.LogicalGetData("Favourites");
            if((data != null))
            {
                if(!(typeof(List<TrackPagingItem>).IsAssignableFrom(data.GetType())))
                {
                    this.Error(@"The type 'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TrackPagingItem>' of the parameter 'Favourites' did not match the type of the data passed to the template.");
                    return;
                }
                this._FavouritesField = ((List<TrackPagingItem>)(data));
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
