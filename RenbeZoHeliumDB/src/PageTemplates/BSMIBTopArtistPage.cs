/*
 * Builds the full HTML of the top artists page as one string. Initialize copies five named
 * parameters into private fields, looking in Session first and in the logical call context second.
 * TransformText then writes the head, the sidebar, a breadcrumb and heading, a row of artist
 * pictures, the bar table and the closing tags. Initialize has to run before TransformText,
 * because both loops walk lists that stay null until loaded, and a foreach over null throws
 * NullReferenceException. Every link calls a method on window.external, so the page needs a host
 * that exposes those methods to script.
 */
namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// The top or most played artists: the pictures of the first artists, then the statistics
    /// table of BSMIBGenericStatisticsPage with a bar per artist (Count is the bar width in
    /// percent, ID the number shown).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBTopArtistPage : BSMIBTopArtistPageBase
    {
/// <summary>
/// Backing fields for the read-only properties below. Only LoadParameter assigns them, and a
/// parameter found in neither source stays null.
/// </summary>
private List<RenbeZo.Helium.DB.Data.NameIDClass> _ArtistsField;
private List<RenbeZo.Helium.DB.Data.TopArtistHelper> _ImagesField;
private string _TitleField;
private string _VerbField;
private string _Verb2Field;

public virtual string TransformText()
{
    	// Read once and handed to PageHeadEx, which builds every script and stylesheet URL from
    	// it.
    	string templatepath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath;
	// Gives the page <body id="fullwidth"> and the title "Top Artists Page".
	PageHeadEx(templatepath, "fullwidth", "Top Artists Page");
	WriteNavigation();

    this.Write(" \r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\t\t\r\n\r\n\t\t\t<div class" +
            "=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n\t" +
            "\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
    // Text ids 220 and 221 are the same ones the sidebar uses for its GoHome and ShowStatistics
    // links, so the breadcrumb and the sidebar show matching labels.
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
    this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"win" +
            "dow.external.ShowStatistics(); return false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
    this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
    // Title appears twice, as the active breadcrumb item and as the h1.
    this.Write(this.ToStringHelper.ToStringWithCulture(Title));
    this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t<d" +
            "iv id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t" +
            "<h1>");
    this.Write(this.ToStringHelper.ToStringWithCulture(Title));
    this.Write("</h1> \r\n\t\t\t\t\t\t<div class=\"smallicons\">\r\n");

	// One 64x64 picture link per entry, in list order. An empty Images list leaves the smallicons
	// div empty.
	foreach (RenbeZo.Helium.DB.Data.TopArtistHelper image in Images)
	{

    this.Write("\t\t\t\t\t\t\t<div class=\"albpic-container-med\">\r\n\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
    // The name fills id, title and alt. The browser decodes entities in attributes, so this.id
    // hands ShowArtist the plain name: "A & B" is written as "A &amp; B" but arrives as "A & B".
    this.Write(this.HtmlEncoded(image.ArtistName));
    this.Write("\" onclick=\" window.external.ShowArtist(this.id); return false; \" title=\"");
    this.Write(this.HtmlEncoded(image.ArtistName));
    this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img width=\"64\" height=\"64\" alt=\"");
    this.Write(this.HtmlEncoded(image.ArtistName));
    this.Write("\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(image.PictureFilename));
    this.Write("\">\r\n\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t</div>\r\n");
 	}

    this.Write("\t\t\t\t\t\t</div>\r\n\t\t\t\t\t<table class=\"stats linebetweenrows\">\r\n\t\t\t\t\t<colgroup>\r\n\t\t\t\t" +
            "\t\t<col style=\"width: 200px;\"/>\r\n\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t<col style=\"width: 20px;" +
            "\"/>\r\n\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t<thead>\r\n\t\t\t\t\t<tr class=\"noline\">\r\n\t\t\t\t\t" +
            "\t<th>");
    // Verb and Verb2 head the name and bar columns. The third column is an empty 20px spacer.
    this.Write(this.ToStringHelper.ToStringWithCulture(Verb));
    this.Write("</th>\r\n\t\t\t\t\t\t<th>");
    this.Write(this.ToStringHelper.ToStringWithCulture(Verb2));
    this.Write("</th>\r\n\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t\t</thead>\r\n\t\t\t\t\t<tbody>" +
            "\r\n");

    	// One row per Artists entry. There is no sorting or limit here, so the caller decides the
    	// order and the length.
    	foreach (RenbeZo.Helium.DB.Data.NameIDClass item in Artists)
	{

    this.Write("\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
    this.Write(this.HtmlEncoded(item.Name));
    this.Write("\" href=\"#\" id=\"");
    this.Write(this.HtmlEncoded(item.Name));
    this.Write("\" onclick=\"window.external.ShowArtist(this.id); return false;\">");
    this.Write(this.HtmlEncoded(item.Name));
    this.Write("</a>\t\t\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t<div class=\"st" +
            "apel-ex-large\" style=\"width: ");
    // Count becomes the CSS width in percent, so Count 40 gives "width: 40%;" and the bar fills 40
    // percent of its cell. ID is printed inside the bar.
    this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
    this.Write("%;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(item.ID));
    this.Write("</span></div>\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>&nbsp;</td>\r\n\t\t\t\t\t\t\t</tr>\r\n" +
            "");
 	}


    this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\r\n\t" +
            "\t\t</div>\r\n\t\t</div>\r\n\r\n\r\n    </div>\r\n\r\n");
 // Closes the body and html elements that PageHeadEx opened, so the two calls must stay paired.
 PageFooter();

    return this.GenerationEnvironment.ToString();
}

/// <summary>
/// Converts the value with the same culture-aware ToStringWithCulture as the other writes. It then
/// escapes &lt;, &gt;, &amp; and quotes, so a name cannot end the attribute or element it is
/// written into.
/// </summary>
private string HtmlEncoded(object value)
{
    return System.Net.WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
}

protected void PageHeadEx (string tplPath, string bodyID, string pageName)
{			
	string bodyTag = "";
	// A null bodyID is not equal to string.Empty. It takes the else branch, where string.Format
	// writes null as empty, giving <body id="">.
	if (bodyID == string.Empty)
	{
		bodyTag = "<body>";
	}
	else
	{
		bodyTag = string.Format("<body id=\"{0}\">", bodyID);
	}
	
    this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text" +
            "/html; charset=UTF-8\"/>\r\n\t<title>");
    this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
    this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
    // Backslashes are swapped for | before the path goes into a JavaScript string literal, and the
    // script swaps them back. This stops "C:\tpl" from being read as an escape sequence. tplPath
    // must not be null, since Replace is called on it.
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
    this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scrip" +
            "t language=\"JavaScript\" src=\"");
    // jQuery is loaded first because scrollTo, jQuery UI and Bootstrap's script attach to the
    // jQuery object as they load.
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" s" +
            "rc=\"");
    this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
    this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=" +
            "\"");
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
    this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r\n" +
            "\r\n");
    // Opens the body; the navigation and page content written next land inside it.
    this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
    this.Write("\r\n");
    
}

protected void PageFooter ()
{
    this.Write("</body>\r\n</html>\r\n");
    
}

/// <summary>
/// Writes the sidebar menu. Each label is looked up by its numeric text id through
/// GetTranslatedString, and "return false" keeps the "#" href from navigating after the host call.
/// </summary>
protected void WriteNavigation()
{
    this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-me" +
            "nu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>" +
            "");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return" +
            " false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); re" +
            "turn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return f" +
            "alse;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); retu" +
            "rn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false" +
            ";\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return " +
            "false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); retu" +
            "rn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); retu" +
            "rn false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return" +
            " false;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
    this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return fals" +
            "e;\"><span>");
    this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
    this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
    
}

/// <summary>
/// Getter only and private, so its value comes solely from Initialize through the backing field.
/// </summary>
private List<RenbeZo.Helium.DB.Data.NameIDClass> Artists
{
    get
    {
        return this._ArtistsField;
    }
}

private List<RenbeZo.Helium.DB.Data.TopArtistHelper> Images
{
    get
    {
        return this._ImagesField;
    }
}

private string Title
{
    get
    {
        return this._TitleField;
    }
}

private string Verb
{
    get
    {
        return this._VerbField;
    }
}

private string Verb2
{
    get
    {
        return this._Verb2Field;
    }
}

        public virtual void Initialize()
        {
            // When errors are already recorded, nothing is loaded and every field stays null.
            if (this.Errors.HasErrors)
            {
                return;
            }

            // The string type name serves only in the error text; the actual check uses the
            // generic type of the field.
            this.LoadParameter("Artists", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>", ref this._ArtistsField);
            this.LoadParameter("Images", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>", ref this._ImagesField);
            this.LoadParameter("Title", "System.String", ref this._TitleField);
            this.LoadParameter("Verb", "System.String", ref this._VerbField);
            this.LoadParameter("Verb2", "System.String", ref this._Verb2Field);
        }

        /// <summary>
        /// Sets field from the first source holding a value of a compatible type. A value of the
        /// wrong type is reported through Error. When no source has the name, field is left
        /// unchanged.
        /// </summary>
        private void LoadParameter<T>(string name, string typeName, ref T field)
        {
            string typeError = "The type '" + typeName + "' of the parameter '" + name + "' did not match the type of the data passed to the template.";
            bool found = false;

            if (this.Session.ContainsKey(name))
            {
                // The runtime type of the stored value must be assignable to T. A
                // List<NameIDClass> fits Artists, but an int stored under "Title" records an
                // error.
                if (!typeof(T).IsAssignableFrom(this.Session[name].GetType()))
                {
                    this.Error(typeError);
                }
                else
                {
                    field = (T)this.Session[name];
                    found = true;
                }
            }

            // found is false both when the key is missing and when its type is wrong. A mismatched
            // Session value therefore still lets the call context supply the field, though the
            // error stays recorded.
            if (!found)
            {
                // Reads the logical call context, which flows with the execution context into
                // calls made from it. A null result counts as absent and leaves field unchanged.
                object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData(name);
                if (data != null)
                {
                    if (!typeof(T).IsAssignableFrom(data.GetType()))
                    {
                        this.Error(typeError);
                    }
                    else
                    {
                        field = (T)data;
                    }
                }
            }
        }
    }
}
