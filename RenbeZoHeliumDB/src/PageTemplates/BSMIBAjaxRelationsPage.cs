namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using RenbeZo.Helium.DB.Data;

    /// <summary>
    /// The artist relations as thumbnails: the layout AjaxArtistRelations picks when items are not
    /// shown as details. BSMIBAjaxRelationsListPage shows the same two session entries as tables.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBAjaxRelationsPage : BSMIBAjaxRelationsPageBase
    {
	private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistRelationItem> _RelationsListField;

	private System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.DiscographyArtistItem> _ArtistsNotInCollectionField;

	private System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistRelationItem> RelationsList
	{
		get
		{
			return this._RelationsListField;
		}
	}

	private System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.DiscographyArtistItem> ArtistsNotInCollection
	{
		get
		{
			return this._ArtistsNotInCollectionField;
		}
	}

        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText()
        {
            string tplPath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath;

            // One heading and one row of thumbnails per relation type; the list comes sorted by
            // relation type.
            int relationType = -1;
            foreach (RenbeZo.Helium.DB.Data.ArtistRelationItem item in RelationsList)
            {
                if (relationType != item.RelationType)
                {
                    if (relationType != -1)
                    {
                        WriteLine("\t\t\t</ul>");
                        WriteLine("\t\t\t<div class=\"clear\"></div>");
                    }
                    relationType = item.RelationType;
                    this.Write("\t\t\t<h2>");
                    this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetRelationText(relationType));
                    this.Write("</h2>\r\n\t\t\t<ul class=\"thumbnails span12\">\r\n");
                }
                if (item.Available == true)
                {
                    WriteArtistRelationItemFluid(tplPath, item);
                }
                else
                {
                    WriteArtistRelationItemFluidUnavailable(tplPath, item);
                }
            }
            if (relationType != -1)
            {
                this.Write("\t\t\t</ul>\r\n\t\t\t<div class=\"clear\"></div>\r\n");
            }

            if (ArtistsNotInCollection.Count > 0)
            {
                this.Write("\t\t\t<h2>");
                this.GetTranslatedString(366);
                this.Write("</h2>\r\n\t\t\t<ul class=\"thumbnails span12\">\r\n");
                foreach (Imploded.APIs.APIBase.Audio.DiscographyArtistItem item in ArtistsNotInCollection)
                {
                    WriteArtistRelationItemNotInCollectionFluid(tplPath, item);
                }
                this.Write("\t\t\t</ul>\r\n");
            }
            return this.GenerationEnvironment.ToString();
        }

	protected void GetTranslatedString(int index)
	{
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index)));
	}

	protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
	{
		ArtistName = System.Net.WebUtility.HtmlEncode(ArtistName);
		string favClass = "favourite";
		if (IsFavourite == false)
		{
			favClass = "favourite hidden";
		}

		string text = GeneralHelper.GetTranslatedString(191); // "tracks";
		int ArtistRating = GeneralHelper.DownsizeRating(Rating);
		string divClass = "ratingcontainer";
		if ((IsFavourite == false) && (ArtistRating == 0))
		{
			divClass = " ratingcontainer-hidden";
		}
		this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
		this.Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
		this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
		this.Write("');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
		this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(divClass));
		this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/rating");
		this.Write(this.ToStringHelper.ToStringWithCulture(ArtistRating));
		this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
		this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
		this.Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
		this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
		this.Write("');\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
		this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
		this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
		this.Write(" ");
		this.Write(this.ToStringHelper.ToStringWithCulture(text));
		this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
		this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
	}

	protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
	{
		ArtistName = System.Net.WebUtility.HtmlEncode(ArtistName);
		string favClass = "favourite";
		if (IsFavourite == false)
		{
			favClass = "favourite hidden";
		}

		string text = GeneralHelper.GetTranslatedString(191); // "tracks";
		int ArtistRating = GeneralHelper.DownsizeRating(Rating);
		string divClass = "ratingcontainer";
		if ((IsFavourite == false) && (ArtistRating == 0))
		{
			divClass = " ratingcontainer-hidden";
		}
		this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r\n\t\t\t\t\t\t\t\t<img src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
		this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(divClass));
		this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/rating");
		this.Write(this.ToStringHelper.ToStringWithCulture(ArtistRating));
		this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
		this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<span class=\"unavailable\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(ArtistName));
		this.Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
		this.Write(this.ToStringHelper.ToStringWithCulture(TotalItems));
		this.Write(" ");
		this.Write(this.ToStringHelper.ToStringWithCulture(text));
		this.Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(ArtistId));
		this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
	}

	protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item)
	{
		string artist = System.Net.WebUtility.HtmlEncode(item.Artist);
		this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(artist));
		this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist('");
		this.Write(GeneralHelper.EncodeJsString(item.MBID));
		this.Write("'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
		this.Write("\" alt=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(artist));
		this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ViewOnlineArtist('");
		this.Write(GeneralHelper.EncodeJsString(item.MBID));
		this.Write("'); \">");
		this.Write(this.ToStringHelper.ToStringWithCulture(artist));
		this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
	}

	protected void WriteArtistRelationItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistRelationItem item)
	{
		WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
	}

	protected void WriteArtistRelationItemFluidUnavailable(string tplPath, RenbeZo.Helium.DB.Data.ArtistRelationItem item)
	{
		WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
	}

	public virtual void Initialize()
	{
		if (this.Errors.HasErrors)
		{
			return;
		}

		this.LoadParameter("RelationsList", "System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistRelationItem>", ref this._RelationsListField);
		this.LoadParameter("ArtistsNotInCollection", "System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.DiscographyArtistItem>", ref this._ArtistsNotInCollectionField);
	}

	private void LoadParameter<T>(string name, string typeName, ref T field)
	{
		string typeError = "The type '" + typeName + "' of the parameter '" + name + "' did not match the type of the data passed to the template.";
		bool found = false;

		if (this.Session.ContainsKey(name))
		{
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

		if (!found)
		{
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
