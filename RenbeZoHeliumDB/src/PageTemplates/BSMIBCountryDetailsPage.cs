#pragma warning disable 1591

namespace RenbeZo.Helium.DB.PageTemplates {
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "BSMIBCountryDetailsPage.tt"
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public partial class BSMIBCountryDetailsPage : BSMIBCountryDetailsPageBase
    {
#line hidden

        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> _TopArtistsField;

        private string _CountryField;

        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> _ArtistsFromCountryField;

        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> _PublishersFromCountryField;

        private int _TotalArtistCountField;

        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText()
        {
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n \r\n");
            this.Write("\r\n");
 string tplPath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath; 
 PageHeadEx(tplPath, "fullwidth", "Favourite Page"); 
 WriteGeneralArtistContextMenu(true); 
 WriteNavigation(); 
            this.Write("\r\n    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\t\t\r\n\r\n\t\t\t<div class=\"row-fluid\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t\t\t<li class=\"active\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(34)));
            this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t<div id=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n\t\t\t\t\t");
 if (TopArtists.Count > 0) { 
            this.Write("\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t<h2>");
 GetTranslatedString(138); 
            this.Write("</h2>   \r\n\t\t\t\t\t\t<ul class=\"thumbnails span12\">\r\n\t\t\t\t\t\t");
 foreach (var item in TopArtists) { WriteArtistItemFluid(tplPath, item); } 
            this.Write("\t\t\t\t\t\t</ul> \r\n\t\t\t\t\t\t<div class=\"clear\"></div> \r\n\t\t\t\t\t</div>\r\n\t\t\t\t\t");
 } 
            this.Write("\r\n\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t<h2>");
 GetTranslatedString(23); 
            this.Write(" (");
            this.Write(this.ToStringHelper.ToStringWithCulture(TotalArtistCount));
            this.Write(" ");
 GetTranslatedString(131); 
            this.Write(")</h2>\r\n\t\t\t\t\t\t");
 WriteArtistDetailTableHead(tplPath); 
 foreach (var item in ArtistsFromCountry) { WriteArtistDetailItemNoCountry(tplPath, item); } 
            this.Write("\t\t\t\t\t\t</tbody>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t</ul>  \r\n\t\t\t\t\t</div>\r\n\r\n\r\n");
 if (PublishersFromCountry.Count > 0) { 
            this.Write("\t\t\t\t\t\r\n\t\t\t\t\t<div class=\"row-fluid\">\r\n\t\t\t\t\t\t<h2>");
 GetTranslatedString(181); 
            this.Write(" (");
            this.Write(this.ToStringHelper.ToStringWithCulture(PublishersFromCountry.Count));
            this.Write(" ");
 GetTranslatedString(182); 
            this.Write(")</h2>\r\n\t\t\t\t\t\t<ul class=\"standard-list\">\r\n");
 foreach (var item in PublishersFromCountry) { 
            this.Write("\t\t\t\t\t\t\t<li class=\"standard-list\">\r\n\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(item.Name)));
            this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(HtmlText(item.Name)));
            this.Write("</a>\r\n\t\t\t\t\t\t\t</li>\r\n");
 } 
            this.Write("\t\t\t\t\t\t</ul>\r\n\t\t\t\t\t</div>\r\n");
 } 
            this.Write("\r\n\r\n\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\r\n\r\n    </div>\r\n\r\n");
 PageFooter(); 
            return this.GenerationEnvironment.ToString();
        }

        #region Class Property Definitions

        /// <summary>
        /// Access the TopArtists parameter of the template.
        /// </summary>
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> TopArtists
        {
            get
            {
                return this._TopArtistsField;
            }
        }

        /// <summary>
        /// Access the Country parameter of the template.
        /// </summary>
        private string Country
        {
            get
            {
                return this._CountryField;
            }
        }

        /// <summary>
        /// Access the ArtistsFromCountry parameter of the template.
        /// </summary>
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper> ArtistsFromCountry
        {
            get
            {
                return this._ArtistsFromCountryField;
            }
        }

        /// <summary>
        /// Access the PublishersFromCountry parameter of the template.
        /// </summary>
        private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> PublishersFromCountry
        {
            get
            {
                return this._PublishersFromCountryField;
            }
        }

        /// <summary>
        /// Access the TotalArtistCount parameter of the template.
        /// </summary>
        private int TotalArtistCount
        {
            get
            {
                return this._TotalArtistCountField;
            }
        }

        #endregion

        /// <summary>
        /// Initialize the template
        /// </summary>
        public virtual void Initialize()
        {
            if ((this.Errors.HasErrors == false))
            {
    bool TopArtistsValueAcquired = false;
    if (this.Session.ContainsKey("TopArtists"))
    {
        if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>).IsAssignableFrom(this.Session["TopArtists"].GetType()) == false))
        {
            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>\' of th" +
                    "e parameter \'TopArtists\' did not match the type of the data passed to the templa" +
                    "te.");
        }
        else
        {
            this._TopArtistsField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>)(this.Session["TopArtists"]));
            TopArtistsValueAcquired = true;
        }
    }
    if ((TopArtistsValueAcquired == false))
    {
        object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("TopArtists");
        if ((data != null))
        {
            if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>).IsAssignableFrom(data.GetType()) == false))
            {
                this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>\' of th" +
                        "e parameter \'TopArtists\' did not match the type of the data passed to the templa" +
                        "te.");
            }
            else
            {
                this._TopArtistsField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>)(data));
            }
        }
    }

    bool CountryValueAcquired = false;
    if (this.Session.ContainsKey("Country"))
    {
        if ((typeof(string).IsAssignableFrom(this.Session["Country"].GetType()) == false))
        {
            this.Error("The type \'System.String\' of the parameter \'Country\' did not match the type of the data " +
                    "passed to the template.");
        }
        else
        {
            this._CountryField = ((string)(this.Session["Country"]));
            CountryValueAcquired = true;
        }
    }
    if ((CountryValueAcquired == false))
    {
        object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Country");
        if ((data != null))
        {
            if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
            {
                this.Error("The type \'System.String\' of the parameter \'Country\' did not match the type of the data " +
                        "passed to the template.");
            }
            else
            {
                this._CountryField = ((string)(data));
            }
        }
    }

    bool ArtistsFromCountryValueAcquired = false;
    if (this.Session.ContainsKey("ArtistsFromCountry"))
    {
        if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>).IsAssignableFrom(this.Session["ArtistsFromCountry"].GetType()) == false))
        {
            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>\' of th" +
                    "e parameter \'ArtistsFromCountry\' did not match the type of the data passed to th" +
                    "e template.");
        }
        else
        {
            this._ArtistsFromCountryField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>)(this.Session["ArtistsFromCountry"]));
            ArtistsFromCountryValueAcquired = true;
        }
    }
    if ((ArtistsFromCountryValueAcquired == false))
    {
        object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ArtistsFromCountry");
        if ((data != null))
        {
            if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>).IsAssignableFrom(data.GetType()) == false))
            {
                this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>\' of th" +
                        "e parameter \'ArtistsFromCountry\' did not match the type of the data passed to th" +
                        "e template.");
            }
            else
            {
                this._ArtistsFromCountryField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.TopArtistHelper>)(data));
            }
        }
    }

    bool PublishersFromCountryValueAcquired = false;
    if (this.Session.ContainsKey("PublishersFromCountry"))
    {
        if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(this.Session["PublishersFromCountry"].GetType()) == false))
        {
            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>\' of the " +
                    "parameter \'PublishersFromCountry\' did not match the type of the data passed to t" +
                    "he template.");
        }
        else
        {
            this._PublishersFromCountryField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(this.Session["PublishersFromCountry"]));
            PublishersFromCountryValueAcquired = true;
        }
    }
    if ((PublishersFromCountryValueAcquired == false))
    {
        object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PublishersFromCountry");
        if ((data != null))
        {
            if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>).IsAssignableFrom(data.GetType()) == false))
            {
                this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>\' of the " +
                        "parameter \'PublishersFromCountry\' did not match the type of the data passed to t" +
                        "he template.");
            }
            else
            {
                this._PublishersFromCountryField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass>)(data));
            }
        }
    }

    bool TotalArtistCountValueAcquired = false;
    if (this.Session.ContainsKey("TotalArtistCount"))
    {
        if ((typeof(int).IsAssignableFrom(this.Session["TotalArtistCount"].GetType()) == false))
        {
            this.Error("The type \'System.Int32\' of the parameter \'TotalArtistCount\' did not match the type of" +
                    " the data passed to the template.");
        }
        else
        {
            this._TotalArtistCountField = ((int)(this.Session["TotalArtistCount"]));
            TotalArtistCountValueAcquired = true;
        }
    }
    if ((TotalArtistCountValueAcquired == false))
    {
        object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("TotalArtistCount");
        if ((data != null))
        {
            if ((typeof(int).IsAssignableFrom(data.GetType()) == false))
            {
                this.Error("The type \'System.Int32\' of the parameter \'TotalArtistCount\' did not match the type of" +
                        " the data passed to the template.");
                return;
            }
            this._TotalArtistCountField = ((int)(data));
        }
    }
            }
        }
    }
}

#line default
#line hidden
#pragma warning restore 1591
