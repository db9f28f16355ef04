namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using RenbeZo.Helium.DB.Data;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBAjaxRelationsListPage : BSMIBAjaxRelationsListPageBase
    {
#line 1 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"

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
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");

#line default
#line hidden
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n\r\n");
            this.Write("\r\n");
            
            #line 19 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
 string tplPath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath; 
            
            #line default
            #line hidden
            this.Write("\r\n\r\n");
            
            #line 20 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
 
        int relationType = -1;
		foreach (RenbeZo.Helium.DB.Data.ArtistRelationItem item in RelationsList)
		{
			if (relationType != item.RelationType)  
			{
				if (relationType != -1)
				{
					WriteLine("</tbody>");
					WriteLine("</table>");		    	
			    	WriteLine("<div class=\"clear\"></div>");	
			    }
			    
			    relationType = item.RelationType;
 			    	
            
            #line default
            #line hidden
            this.Write("\t\t\t<h2>");
            
            #line 36 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
            this.Write(RenbeZo.Helium.DB.Data.GeneralHelper.GetRelationText(relationType));
            
            #line default
            #line hidden
            this.Write("</h2> \r\n\t\t\t<table width=\"100%\" class=\"tracklist\">  \r\n\t\t\t<colgroup>\r\n\t\t\t\t<col class=" +
                    "\"favourite\"/>\r\n\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t<col style=\"width: 70px" +
                    "\"/>\r\n\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t</colgroup>\r\n\t\t\t<thead>\r\n\t\t\t<tr>\r\n" +
                    "\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t<th>");
            
            #line 46 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17)));
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t<th class=\"right\">");
            
            #line 47 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205)));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t<th>");
            
            #line 48 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91)));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t</tr>  \r\n\t\t\t</thead>\r\n\t\t\t<tbody>\r\n");
            
            #line 51 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
			}

            
            #line default
            #line hidden
            this.Write("\t\t<tr>\r\n\t\t\t<td>");
            
            #line 56 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
this.WriteFavouriteIcon(item.IsFavourite); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t<td>\r\n\t\t\t\t");
            
            #line 57 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
 if (item.Available == true) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t<a href=\"JavaScript: window.external.ShowArtist('id_");
            
            #line 58 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
            
            #line default
            #line hidden
            this.Write("');\">");
            
            #line 58 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.Artist)));
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t");
            
            #line 59 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
 } else { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t<span class=\"unavailable\">");
            
            #line 60 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.Artist)));
            
            #line default
            #line hidden
            this.Write("</span>\r\n\t\t\t\t");
            
            #line 61 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
 } 
            
            #line default
            #line hidden
            this.Write("\t\t\t</td>\r\n\t\t\t<td class=\"right\">");
            
            #line 63 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            
            #line 64 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 64 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(item.Rating) ));
            
            #line default
            #line hidden
            this.Write(".png\"></td>\r\n\t\t</tr>\t\t\r\n");
            
            #line 66 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
		}

            
            #line default
            #line hidden
            this.Write("\t</tbody>\r\n\t</table>\r\n\t<div class=\"clear\"/> \r\n\r\n\t\t\t\t");
            
            #line 74 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
           if (ArtistsNotInCollection.Count > 0) 
            { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t<h2>");
            
            #line 75 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
 this.GetTranslatedString(366); 
            
            #line default
            #line hidden
            this.Write("</h2>\r\n\t\t\t\t<table width=\"100%\" class=\"tracklist\">  \r\n\t\t\t\t<colgroup>\r\n\t\t\t\t\t<col class=\"fav" +
                    "ourite\"/>\r\n\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t<col style=\"width: 70px\"/>\r\n" +
                    "\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t</colgroup>\r\n\t\t\t\t<thead>\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t" +
                    "<th>&nbsp;</th>\r\n\t\t\t\t\t<th>");
            
            #line 85 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(17)));
            
            #line default
            #line hidden
            this.Write("</th> \r\n\t\t\t\t\t<th class=\"right\">");
            
            #line 86 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(205)));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t\t<th>");
            
            #line 87 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(91)));
            
            #line default
            #line hidden
            this.Write("</th>\r\n\t\t\t\t</tr>  \r\n\t\t\t\t</thead>\r\n\t\t\t\t<tbody>\r\n\t\t\t\t");
            
            #line 90 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
 
				foreach (Imploded.APIs.APIBase.Audio.DiscographyArtistItem item in ArtistsNotInCollection)
				{

            
            #line default
            #line hidden
            this.Write("\t\t\t\t<tr>\r\n\t\t\t\t\t<td>");
            
            #line 93 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
this.WriteFavouriteIcon( item.IsFavourite ); 
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t<td>");
            
            #line 94 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
this.Write(this.ToStringHelper.ToStringWithCulture( System.Net.WebUtility.HtmlEncode(item.Artist) ));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t<td class=\"right\">");
            
            #line 95 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
this.Write(this.ToStringHelper.ToStringWithCulture( item.TotalItems ));
            
            #line default
            #line hidden
            this.Write("</td>\r\n\t\t\t\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" " +
                    "src=\"");
            
            #line 96 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            
            #line default
            #line hidden
            this.Write("\\images/rating");
            
            #line 96 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
this.Write(this.ToStringHelper.ToStringWithCulture( RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(item.Rating) ));
            
            #line default
            #line hidden
            this.Write(".png\"></td>\r\n\t\t\t\t</tr>\t\t\r\n\t\t\t\t");
            
            #line 98 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
	 			}

            
            #line default
            #line hidden
            this.Write("\t</tbody>\r\n\t</table>\r\n\t\t\t\t");
            
            #line 104 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
    } 
            
            #line default
            #line hidden
            
            #line 106 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
 
 

#line default
#line hidden
 
            return this.GenerationEnvironment.ToString();
        }
        
        #line 114 ".\PageTemplates\BSMIBAjaxRelationsListPage.cs.tt"
 
	protected void GetTranslatedString(int index)
	{
		this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.GetTranslatedString(index)));	
	}	
	
	protected void PageHeadEx(string tplPath, string bodyID, string pageName)
	{
		string body = (bodyID == string.Empty) ? "<body>" : String.Format("<body id=\"{0}\">", bodyID);
		this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
		this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
		this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
		this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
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
		this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head> \r\n\r\n");
		this.Write(this.ToStringHelper.ToStringWithCulture(body));
		this.Write("\r\n");
	}

	protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
	{
		string body = (bodyID == string.Empty) ? "<body>" : String.Format("<body id=\"{0}\">", bodyID);
		this.Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
		this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
		this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
		this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javascript\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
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
		this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</head> \r\n\r\n");
		this.Write(this.ToStringHelper.ToStringWithCulture(body));
		this.Write("\r\n");
	}
	
	protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
	{
		string body = (bodyID == string.Empty) ? "<body class=\"no-min-width\">" : String.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);
		this.Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
		this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
		this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
		this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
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
		this.Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<script language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
		this.Write(this.ToStringHelper.ToStringWithCulture(states));
		this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass('rndInactive');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass('rndActive');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass('rndActive');\t\r\n\t\t\t\t\t\tel.addClass('rndInactive');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass('active-panel');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass('active-panel');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
		this.Write(this.ToStringHelper.ToStringWithCulture(body));
		this.Write("\r\n");
	}
		
	protected void PageFooter()
	{
		this.Write("</body>\r\n</html>\r\n");
	}

	protected void WriteTrackRowEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId, bool showFavourite) 
	{
        string year = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";

		if (track.Year <= 0)
		{
			year = "<td class=\"right\" valign=\"top\">&nbsp;</td>";			
		}

		if (track.IsSubtrack == true)
		{
			String.Concat("PlaySubtrackItem(", iterator, ",");
		}

		string sClass = "";
		if (activeTrackId == track.DetailID) 
		{
			sClass = "ActiveTrackRow";	
		}
				
		this.Write(" \r\n\t<tr id=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		this.Write("\" class=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(sClass));
		this.Write("\">   \r\n\t<td>");
		this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
		this.Write("</td>\r\n\t");
 if (showFavourite) { 
		this.Write("\t<td class=\"favourite\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
		this.Write("</td>\r\n\t");
 } 
		this.Write("\t<td>");
		this.Write(this.ToStringHelper.ToStringWithCulture(artString));
		this.Write("</td>\r\n\t<td><a title=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
		this.Write("\" href=\"did_");
		this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		this.Write("\" id=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
		this.Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		this.Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
		this.Write(this.ToStringHelper.ToStringWithCulture(year));
		this.Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images\\rating");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
		this.Write(".png\"/></td>\r\n\t<td class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
		this.Write("</td>\r\n\t</tr>\r\n");
	}


	protected void WriteGeneralContextMenu() 
	{
		this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI.ActiveId); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
		this.Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextByID(MIB.UI.ActiveId); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
		this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastByID(MIB.UI.ActiveId); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
		this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
		this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
		this.Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
	}
	
	protected void WriteGeneralPublisherContextMenu() 
	{
		this.Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabelProfile(MIB.UI.ActiveId); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2)));
		this.Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
	}
	
	protected void WriteGeneralAlbumContextMenu() 
	{
		this.Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
		this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbumNext(MIB.UI.ActiveId); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
		this.Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum(MIB.UI.ActiveId); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
		this.Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
		this.Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
		this.Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
		this.Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239)));
		this.Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
	}
	
	protected void WriteGeneralArtistContextMenu(bool includeDiscover) 
	{
		this.Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122)));
		this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
		this.Write("</a></li>\t\t\r\n\t\t");
 if (includeDiscover) { 
		this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DiscoverArtist('id_' + MIB.UI.ActiveId); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322)));
		this.Write("</a></li>\r\n\t\t");
 } 
		this.Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174)));
		this.Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
		this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture(MIB.UI.ActiveId);\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
		this.Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
	}
	
	protected void WriteGeneralAlbumPictureContextMenu(int albumId)
	{
		this.Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
		this.Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateAlbumPicture('");
		this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
		this.Write("');\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
		this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
	}
	
	protected void WriteGeneralArtistPictureContextMenu(int artistId)
	{
		this.Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
		this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
		this.Write("); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
		this.Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture('");
		this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
		this.Write("');\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
		this.Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
	}

	protected void WriteTrackRowSummaryEx(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator, int activeTrackId) 
	{
		string sClass = "";
		if (activeTrackId == track.DetailID) 
		{
			sClass = "ActiveTrackRow";	
		}

		if (track.IsSubtrack == true)
		{
			String.Concat("PlaySubtrackItem(", iterator, ",");
		}
	
		this.Write("\t<tr id=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		this.Write("\" class=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(sClass));
		this.Write("\">\r\n\t\t<td class=\"favourite\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(track.FavouriteString));
		this.Write("</td>\r\n\t\t<td>");
		this.Write(this.ToStringHelper.ToStringWithCulture(artString));
		this.Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
		this.Write("\" href=\"did_");
		this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		this.Write("\" id=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(track.TitleString));
		this.Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" id=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
		this.Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
		this.Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images\\rating");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
		this.Write(".png\"/></td>\r\n\t</tr>\r\n");
	}
	
	protected void WriteFavouriteIcon(bool isFavourite)
	{
		string sValue = "&nbsp;";
		if (isFavourite) 
		{
			sValue = "<div class=\"favourite\"></div>";
		}
		
		this.Write(" \r\n\t");
		this.Write(this.ToStringHelper.ToStringWithCulture(sValue));
		this.Write("\r\n");
	}
	
	protected void WriteReleaseType(int value)
	{
		string sValue = RenbeZo.Helium.DB.Data.GeneralHelper.GetReleaseTypeText(value);
		this.Write(" \r\n\t");
		this.Write(this.ToStringHelper.ToStringWithCulture(sValue));
		this.Write("\r\n");
	}

	protected void WriteNavigation()
	{
		this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
		this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
	}

	protected void WriteNavigationAndAlbumFilter(string Filter, System.Collections.Generic.List<string> Letters, int ReleaseTypeFilter, System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> ReleaseTypes, int PageCount)
	{
		this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
		this.Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
 if (PageCount > 0) { 
		this.Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t");
 string filterClass = ""; if (Filter == "") { filterClass = " class=\"span2 active\""; } else { filterClass = " class=\"span2\""; } 
		this.Write("\t\t\t\t\t<li");
		this.Write(this.ToStringHelper.ToStringWithCulture(filterClass));
		this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(''); window.external.ShowAlbumDetailsEx(0, ");
		this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
		this.Write(");\">*</a></li>\r\n\t\t\t\t\t");
 foreach (string letter in Letters) { filterClass = ""; if (letter == Filter) { filterClass = " class=\"span2 active\""; } else { filterClass = " class=\"span2\""; } 
		this.Write("\t\t\t\t\t<li");
		this.Write(this.ToStringHelper.ToStringWithCulture(filterClass));
		this.Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar('");
		this.Write(this.ToStringHelper.ToStringWithCulture(letter));
		this.Write("'); window.external.ShowAlbumDetailsEx(0, ");
		this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
		this.Write(");\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(letter));
		this.Write("</a></li>\r\n\t\t\t\t\t");
 } 
		this.Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
 } 
		this.Write("\r\n\t\t");
 if (ReleaseTypes != null) { 
		this.Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");
 foreach (RenbeZo.Helium.DB.Data.NameIDClass type in ReleaseTypes) { string filterClass = String.Empty; if (type.ID == ReleaseTypeFilter) { filterClass = "active"; } 
		this.Write("\t\t\t<li class=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(filterClass));
		this.Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
		this.Write(this.ToStringHelper.ToStringWithCulture( type.ID ));
		this.Write(");\">");
		this.Write(this.ToStringHelper.ToStringWithCulture( type.Name ));
		this.Write("</a></li>\r\n\t\t\t");
 } 
		this.Write("\t\t</ul>\r\n\t\t");
 } 
		this.Write("    </div>\r\n");
	}

	protected void WriteNavigationAndArtistFilter(string Filter, System.Collections.Generic.List<string> Letters, int ArtistFilter, System.Collections.Generic.List<RenbeZo.Helium.DB.Data.NameIDClass> FilterTypes, int PageCount)
	{
		this.Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
		this.Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
		this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
		this.Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
	}

	/*
		Artist write routines
	*/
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

	protected void WriteArtistItemFluid(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item)
	{
		WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
	}

	protected void WriteArtistFavItemFluid(string tplPath, RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item)
	{
		WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
	}

	protected void WriteArtistPagingItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item)
	{
		WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
	}

	/*
		Artist relation write routines
	*/

	protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item)
	{
		string artist = System.Net.WebUtility.HtmlEncode(item.Artist);
		this.Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(artist));
		this.Write("\" href=\"JavaScript: window.external.ViewOnlineArtist('");
		this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
		this.Write("'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
		this.Write("\" alt=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(artist));
		this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ViewOnlineArtist('");
		this.Write(this.ToStringHelper.ToStringWithCulture(item.MBID));
		this.Write("'); \">");
		this.Write(this.ToStringHelper.ToStringWithCulture(artist));
		this.Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
	}

	/*
		Artist similar write routines
	*/

	protected void WriteArtistSimilarItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistMIBInfo item, int i, int divId)
	{
		string favClass = "favourite";
		if (item.IsFavourite == false)
		{
			favClass = "favourite hidden";
		}

		GeneralHelper.GetTranslatedString(191);
		int ArtistRating = GeneralHelper.DownsizeRating(item.Rating);
		string divClass = "ratingcontainer";
		if ((item.IsFavourite == false) && (ArtistRating == 0))
		{
			divClass = " ratingcontainer-hidden";
		}
		string artist = System.Net.WebUtility.HtmlEncode(item.Artist);
		this.Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href=\"#\" id=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(artist));
		this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(artist));
		this.Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(artist));
		this.Write("\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
		this.Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(divClass));
		this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/rating");
		this.Write(this.ToStringHelper.ToStringWithCulture(ArtistRating));
		this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
		this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(artist));
		this.Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(artist));
		this.Write("\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(artist));
		this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(artist));
		this.Write("\" onclick=\"MIB.UI.ShowTracks(");
		this.Write(this.ToStringHelper.ToStringWithCulture(i));
		this.Write(", ");
		this.Write(this.ToStringHelper.ToStringWithCulture(divId));
		this.Write(", this.id); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalItems));
		this.Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
		this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
	}

	/*
		Album item write routines
	*/

	protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass)
	{
		AlbumArtist = System.Net.WebUtility.HtmlEncode(AlbumArtist);
		AlbumName = System.Net.WebUtility.HtmlEncode(AlbumName);
		string favClass = "favourite";
		if (IsFavourite == false)
		{
			favClass = "favourite hidden";
		}
		int AlbumRating = GeneralHelper.DownsizeRating(Rating);
		string divClass = "ratingcontainer";
		if ((IsFavourite == false) && (AlbumRating == 0))
		{
			divClass = " ratingcontainer-hidden";
		}
		this.Write("\t\t\t\t\t<li class=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(spanClass));
		this.Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(AlbumName));
		this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
		this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
		this.Write("')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(PictureFilename));
		this.Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(divClass));
		this.Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/rating");
		this.Write(this.ToStringHelper.ToStringWithCulture(AlbumRating));
		this.Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(favClass));
		this.Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
 if (writeArtist) { 
		this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
 } else { 
		this.Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t\t\t\t\t\t\t");
 } 
		this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(AlbumName));
		this.Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
		this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
		this.Write("')\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(AlbumName));
		this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 if (writeArtist) { 
		this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(AlbumArtist));
		this.Write("\" href=\"#\" id=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(AlbumArtist));
		this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(AlbumArtist));
		this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } 
		this.Write(" \r\n\t\t\t\t\t\t\t\t");
 if (ReleaseYear > 0) 
				{
		this.Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ShowYear('");
		this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
		this.Write("'); \">");
		this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseYear));
		this.Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 }
				else
				{
		this.Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");

				} 
		this.Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(AlbumId));
		this.Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
	}

	protected void WriteAlbumItemFluid(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item)
	{
		WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
	}

	protected void WriteAlbumRecentItemFluid(string tplPath, RenbeZo.Helium.DB.Data.AlbumPagingItem item, string spanClass) 
	{
		WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);
	}

	protected void WriteAlbumFavItemFluid(string tplPath, RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper item)
	{
		WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2");
	}

	protected void WriteAlbumItemNoArtistFluid(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item)
	{
		WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2");
	}

	/*
		Artist relation write routines
	*/
	protected void WriteArtistRelationItemFluid(string tplPath, RenbeZo.Helium.DB.Data.ArtistRelationItem item)
	{
		WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
	}

	protected void WriteArtistRelationItemFluidUnavailable(string tplPath, RenbeZo.Helium.DB.Data.ArtistRelationItem item)
	{
		WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
	}

	protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item)
	{
		this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.AlbumName)));
		this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
		this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
		this.Write("'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.AlbumName)));
		this.Write("\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
		this.Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.AlbumName)));
		this.Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
		this.Write(this.ToStringHelper.ToStringWithCulture(item.id));
		this.Write("'); \">");
		this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.AlbumName)));
		this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
		this.Write(this.ToStringHelper.ToStringWithCulture(item.Year));
		this.Write("<br/>\r\n\t\t\t\t\t\t\t\t");
		this.Write(this.ToStringHelper.ToStringWithCulture(item.TotalTracks));
		this.Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
	}
	
	/*
		Publisher write routines
	*/
	protected void WritePublisherGenericFluid(string tplPath, RenbeZo.Helium.DB.Data.PublisherPagingItem item) 
	{
		string text = GeneralHelper.GetTranslatedString(316); // "albums";
		this.Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.PublisherName)));
		this.Write("\" href=\"#\" id=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
		this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.PublisherName)));
		this.Write("\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
		this.Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.PublisherName)));
		this.Write("\" href=\"#\" id=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(item.PublisherID));
		this.Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.PublisherName)));
		this.Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
		this.Write(this.ToStringHelper.ToStringWithCulture(item.Count));
		this.Write(" ");
		this.Write(this.ToStringHelper.ToStringWithCulture(text));
		this.Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(System.Net.WebUtility.HtmlEncode(item.PublisherName)));
		this.Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
 	}

	protected void TestMethodFluid()
	{
		this.Write("\t<h2>test</h2>\r\n");
	}

	/*
		Artist List
	*/

	protected void WriteArtistDetailTableHead(string tplPath) 
	{
		string Name = GeneralHelper.GetTranslatedString(17);
		string Count = GeneralHelper.GetTranslatedString(205);
		string Formed = GeneralHelper.GetTranslatedString(144);
		string Disbanded = GeneralHelper.GetTranslatedString(145);
		this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
		this.Write(this.ToStringHelper.ToStringWithCulture(Name));
		this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Count));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Formed));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Disbanded));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
	}

	protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded) 
	{
		string Name = GeneralHelper.GetTranslatedString(17);
		string Count = GeneralHelper.GetTranslatedString(205);
		string Formed = GeneralHelper.GetTranslatedString(144);
		string Disbanded = GeneralHelper.GetTranslatedString(145);
		this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Name));
		this.Write(this.ToStringHelper.ToStringWithCulture(SortName));
		this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Count));
		this.Write(this.ToStringHelper.ToStringWithCulture(SortCount));
		this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Formed));
		this.Write(this.ToStringHelper.ToStringWithCulture(SortFormed));
		this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Disbanded));
		this.Write(this.ToStringHelper.ToStringWithCulture(SortDisbanded));
		this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
	}
	
	protected void WriteArtistDetailTableHeadNoFav(string tplPath) 
	{
		string Name = GeneralHelper.GetTranslatedString(17);
		string Count = GeneralHelper.GetTranslatedString(205);
		string Formed = GeneralHelper.GetTranslatedString(144);
		string Disbanded = GeneralHelper.GetTranslatedString(145);
		this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
		this.Write(this.ToStringHelper.ToStringWithCulture(Name));
		this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Count));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Formed));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Disbanded));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
	}
	
	protected void WriteAlbumDetailTableHead(string tplPath) 
	{
		string Name = GeneralHelper.GetTranslatedString(5);
		string Artist = GeneralHelper.GetTranslatedString(6);
		string ReleaseType = GeneralHelper.GetTranslatedString(97);
		string Count = GeneralHelper.GetTranslatedString(205);
		string Released = GeneralHelper.GetTranslatedString(284);
		string Rating = GeneralHelper.GetTranslatedString(91);
		this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
		this.Write(this.ToStringHelper.ToStringWithCulture(Name));
		this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
		this.Write(this.ToStringHelper.ToStringWithCulture(Artist));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
		this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseType));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Count));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Released));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
		this.Write(this.ToStringHelper.ToStringWithCulture(Rating));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
	}

	protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
	{
		string Name = GeneralHelper.GetTranslatedString(5);
		string Artist = GeneralHelper.GetTranslatedString(6);
		string ReleaseType = GeneralHelper.GetTranslatedString(97);
		string Count = GeneralHelper.GetTranslatedString(205);
		string Released = GeneralHelper.GetTranslatedString(284);
		string Rating = GeneralHelper.GetTranslatedString(91);
		this.Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Name));
		this.Write(this.ToStringHelper.ToStringWithCulture(sortName));
		this.Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByArtist(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Artist));
		this.Write(this.ToStringHelper.ToStringWithCulture(sortArtist));
		this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseType));
		this.Write(this.ToStringHelper.ToStringWithCulture(sortReleaseType));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Count));
		this.Write(this.ToStringHelper.ToStringWithCulture(sortItems));
		this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Released));
		this.Write(this.ToStringHelper.ToStringWithCulture(sortYear));
		this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByRating(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Rating));
		this.Write(this.ToStringHelper.ToStringWithCulture(sortRating));
		this.Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
	}
	
	protected void WriteAlbumDetailTableHeadNoFav(string tplPath) 
	{
		string Name = GeneralHelper.GetTranslatedString(5);
		string Artist = GeneralHelper.GetTranslatedString(6);
		string ReleaseType = GeneralHelper.GetTranslatedString(97);
		string Count = GeneralHelper.GetTranslatedString(205);
		string Released = GeneralHelper.GetTranslatedString(284);
		string Rating = GeneralHelper.GetTranslatedString(91);
		this.Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 50px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
		this.Write(this.ToStringHelper.ToStringWithCulture(Name));
		this.Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
		this.Write(this.ToStringHelper.ToStringWithCulture(Artist));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
		this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseType));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Count));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Released));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
		this.Write(this.ToStringHelper.ToStringWithCulture(Rating));
		this.Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
	}
	
	protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
	{
		albumArtist = System.Net.WebUtility.HtmlEncode(albumArtist);
		albumName = System.Net.WebUtility.HtmlEncode(albumName);
		string ReleaseType = GeneralHelper.GetReleaseTypeText(releaseType);
		string Year = GeneralHelper.GetYearLink(releaseYear);
		
		string sValue = "&nbsp;";
		if (isFavourite) 
		{
			sValue = "<div class=\"favourite\"></div>";
		}
		
		this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(sValue));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
		this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
		this.Write("')\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(albumName));
		this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
		this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
		this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
		this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseType));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Year));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/rating");
		this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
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
	
	protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating)
	{
		albumArtist = System.Net.WebUtility.HtmlEncode(albumArtist);
		albumName = System.Net.WebUtility.HtmlEncode(albumName);
		string ReleaseType = GeneralHelper.GetReleaseTypeText(releaseType);
		string Year = GeneralHelper.GetYearLink(releaseYear);
	
		this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
		this.Write(this.ToStringHelper.ToStringWithCulture(albumId));
		this.Write("')\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(albumName));
		this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
		this.Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(albumArtist));
		this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
		this.Write(this.ToStringHelper.ToStringWithCulture(ReleaseType));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Year));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
		this.Write("\\images/rating");
		this.Write(this.ToStringHelper.ToStringWithCulture(GeneralHelper.DownsizeRating(rating)));
		this.Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
	}
	
	protected void WriteAlbumDetailItemNoFav(string tplPath, RenbeZo.Helium.DB.Data.TopAlbumHelper item)
	{
		WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
	}
	
	protected void WriteAlbumDetailItemNoFavPl(string tplPath, RenbeZo.Helium.DB.Data.FavouriteAlbumListPagingHelper item) 
	{
		WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);	
	}
		
	protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography)
	{
		artistName = System.Net.WebUtility.HtmlEncode(artistName);
		country = System.Net.WebUtility.HtmlEncode(country);
		string Formed = GeneralHelper.GetYearLink(formed);
		string Disbanded = GeneralHelper.GetYearLink(disbanded);
				
		string sValue = "&nbsp;";
		if (isFavourite) 
		{
			sValue = "<div class=\"favourite\"></div>";
		}

		this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(sValue));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
		this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
		this.Write("');\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
		this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
		this.Write(this.ToStringHelper.ToStringWithCulture(country));
		this.Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(country));
		this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Formed));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Disbanded));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
 		this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16) ));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
 		this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16) ));
		this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
	}

	protected void WriteArtistDetailItemPg(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) 
	{
		WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
	}

	protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
	{
		artistName = System.Net.WebUtility.HtmlEncode(artistName);
		string Formed = GeneralHelper.GetYearLink(formed);
		string Disbanded = GeneralHelper.GetYearLink(disbanded);
				
		string sValue = "&nbsp;";
		if (isFavourite) 
		{
			sValue = "<div class=\"favourite\"></div>";
		}

		this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(sValue));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
		this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
		this.Write("');\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
		this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Formed));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Disbanded));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
 		this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16) ));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
 		this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16) ));
		this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
	}
	
	protected void WriteArtistDetailItemNoCountry(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item)
	{
		WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
	}
	
	protected void WriteArtistDetailItemNoCountryPg(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item) 
	{
		WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
	}
	
	protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
	{
		artistName = System.Net.WebUtility.HtmlEncode(artistName);
		string Formed = GeneralHelper.GetYearLink(formed);
		string Disbanded = GeneralHelper.GetYearLink(disbanded);

		this.Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
		this.Write(this.ToStringHelper.ToStringWithCulture(artistId));
		this.Write("');\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(artistName));
		this.Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(totalItems));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Formed));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
		this.Write(this.ToStringHelper.ToStringWithCulture(Disbanded));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
 		this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16) ));
		this.Write("</td>\r\n\t\t\t\t\t\t\t<td>");
 		this.Write(this.ToStringHelper.ToStringWithCulture( GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16) ));
		this.Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
	}

	protected void WriteArtistDetailItemPgNoCountry(string tplPath, RenbeZo.Helium.DB.Data.ArtistPagingItem item)
	{
		WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
	}

	protected void WriteArtistDetailItemNoCountryFav(string tplPath, RenbeZo.Helium.DB.Data.FavouriteArtistListPagingHelper item)
	{
		WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
	}

	protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, RenbeZo.Helium.DB.Data.TopArtistHelper item)
	{
		WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
	}

#line default
#line hidden

        /// <summary>
        /// Initialize the template
        /// </summary>
        public virtual void Initialize()
        {
            if ((this.Errors.HasErrors == false))
            {
                bool RelationsListValueAcquired = false;
                if (this.Session.ContainsKey("RelationsList"))
                {
                    if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistRelationItem>).IsAssignableFrom(this.Session["RelationsList"].GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistRelationItem>\' of the parameter \'RelationsList\' did not match the type of the data passed to the template.");
                    }
                    else
                    {
                        this._RelationsListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistRelationItem>)(this.Session["RelationsList"]));
                        RelationsListValueAcquired = true;
                    }
                }
                if ((RelationsListValueAcquired == false))
                {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("RelationsList");
                    if ((data != null))
                    {
                        if ((typeof(System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistRelationItem>).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistRelationItem>\' of the parameter \'RelationsList\' did not match the type of the data passed to the template.");
                        }
                        else
                        {
                            this._RelationsListField = ((System.Collections.Generic.List<RenbeZo.Helium.DB.Data.ArtistRelationItem>)(data));
                        }
                    }
                }
                bool ArtistsNotInCollectionValueAcquired = false;
                if (this.Session.ContainsKey("ArtistsNotInCollection"))
                {
                    if ((typeof(System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.DiscographyArtistItem>).IsAssignableFrom(this.Session["ArtistsNotInCollection"].GetType()) == false))
                    {
                        this.Error("The type \'System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.DiscographyArtistItem>\' of the parameter \'ArtistsNotInCollection\' did not match the type of the data passed to the template.");
                    }
                    else
                    {
                        this._ArtistsNotInCollectionField = ((System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.DiscographyArtistItem>)(this.Session["ArtistsNotInCollection"]));
                        ArtistsNotInCollectionValueAcquired = true;
                    }
                }
                if ((ArtistsNotInCollectionValueAcquired == false))
                {
                    object data = global::System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ArtistsNotInCollection");
                    if ((data != null))
                    {
                        if ((typeof(System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.DiscographyArtistItem>).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.DiscographyArtistItem>\' of the parameter \'ArtistsNotInCollection\' did not match the type of the data passed to the template.");
                        }
                        else
                        {
                            this._ArtistsNotInCollectionField = ((System.Collections.Generic.List<Imploded.APIs.APIBase.Audio.DiscographyArtistItem>)(data));
                        }
                    }
                }
            }
        }
    }
    
    #line default
    #line hidden
}
