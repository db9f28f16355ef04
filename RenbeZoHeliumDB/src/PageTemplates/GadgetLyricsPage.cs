namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Net;
    using System.Runtime.Remoting.Messaging;
    using RenbeZo.Helium.DB.Data;
    using System.CodeDom.Compiler;
    
    
    #line 1 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetLyrics.tt"
    [GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
    public class GadgetLyricsPage : GadgetLyricsPageBase
    {
#line hidden
#line 14 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetLyrics.tt"
private string _LyricsField;

#line default
#line hidden
        public virtual string TransformText()
        {
#line 12 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetLyrics.tt"

#line default
#line hidden
  
	string lyrics = Lyrics;

#line 18 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetLyrics.tt"
this.Write("\r\n");
this.Write("\r\n");

#line default
#line hidden




#line 20 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetLyrics.tt"
this.Write("\r\n<html>\r\n<body>\r\n\t<table width=\"100%\">\r\n\t<tr>\r\n\t\t<th colspan=\"3\">Lyrics</th>\r\n\t" +
        "</tr>\r\n\t<tr>\r\n\t\t<td>\r\n\t\t\t<div id=\"scroll_box\">\r\n");

#line default
#line hidden
#line 32 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetLyrics.tt"
 if(string.IsNullOrEmpty(lyrics)) { this.WriteLine("No lyrics available"); } else{ 
#line default
#line hidden
     
#line 33 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetLyrics.tt"
this.WriteLine(lyrics);
 } 
#line default
#line hidden
#line 33 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetLyrics.tt"
this.Write("\t\t\t</div>\r\n\t\t\t<div id=\"scrollCtrlUp\"><img alt=\"Scroll Up\" src=\"images/btn_up.png\" o" +
        "nmouseover=\"doScrollUp();\" onmouseout=\"doStopScroll();\"/></div>\r\n\t\t\t<div id=\"scrollCtrlD" +
        "own\"><img alt=\"Scroll Down\" class=\"pointer\" src=\"images/btn_down.png\" onmouseover=\"doScro" +
        "llDown();\" onmouseout=\"doStopScroll();\"/></div>\r\n\t\t</td>\r\n\t</tr>\r\n\t</table>\r\n</body" +
        ">\r\n</html>");

#line default
#line hidden
 return GenerationEnvironment.ToString(); 
#line 46 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetLyrics.tt"

#line default
#line hidden

        }
        
        #line 14 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetLyrics.tt"
 string Lyrics
{
    get
    {
        return _LyricsField;
    }
}

        #line default
        #line hidden
        
        #line 18 "C:\Users\builder\code\Helium\Helium.DB\PageTemplates\GadgetLyrics.tt"
 
public virtual void Initialize()
{
    if(!this.Errors.HasErrors)
    {
        bool LyricsValueAcquired = false;
        if(this.Session.ContainsKey("Lyrics"))
        {
            if(!(typeof(string).IsAssignableFrom(this.Session["Lyrics"].GetType())))
            {
                this.Error(@"The type 'System.String' of the parameter 'Lyrics' did not match the type of the data passed to the template.");
            }
            else
            {
                this._LyricsField = ((string)(this.Session["Lyrics"]));
                LyricsValueAcquired = true;
            }
        }
        if((LyricsValueAcquired == false))
        {
            object data = CallContext.LogicalGetData("Lyrics");
            if((data != null))
            {
                if(!(typeof(string).IsAssignableFrom(data.GetType())))
                {
                    this.Error(@"The type 'System.String' of the parameter 'Lyrics' did not match the type of the data passed to the template.");
                    return;
                }
                this._LyricsField = ((string)(data));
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
