namespace RenbeZo.Helium.DB.PageTemplates {
    using System;
    
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    #line 1 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "11.0.0.0")]
    public class BSMIBSearchPage : BSMIBSearchPageBase {
#line hidden
        private string _ArtistResultsField;
        
        private string _AlbumResultsField;
        
        private string _PublisherResultsField;
        
        private string _GenresResultsField;
        
        private string _TrackResultsField;
        
        private string _CountryResultsField;
        
        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText() {
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n\r\n");
            this.Write(" \r\n");
            this.Write(" \r\n");
            this.Write("\r\n");
            
            #line 11 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
 string templatePath = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath; 
            
            #line default
            #line hidden
            
            #line 12 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
 PageHeadEx(RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath, "fullwidth", "Search Page"); 
            
            #line default
            #line hidden
            this.Write("  \r\n");
            
            #line 13 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
 WriteGeneralContextMenu(); 
            
            #line default
            #line hidden
            
            #line 14 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
 WriteGeneralAlbumContextMenu(); 
            
            #line default
            #line hidden
            
            #line 15 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
 WriteGeneralArtistContextMenu(true); 
            
            #line default
            #line hidden
            
            #line 16 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
 WriteGeneralPublisherContextMenu(); 
            
            #line default
            #line hidden
            
            #line 17 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
 WriteNavigation(); 
            
            #line default
            #line hidden
            this.Write("    <div class=\"main\">\r\n\t\t<div class=\"container-fluid\">\t\t\r\n\r\n\t\t\t<div class=\"row-fluid" +
                    "\" style=\"height: 22px;\">\r\n\t\t\t\t<ul class=\"span12 breadcrumb\">\r\n\t\t\t\t\t<li><a href=" +
                    "\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            
            #line 20 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            
            #line default
            #line hidden
            this.Write("</span></a><span class=\"divider\">/</span></li>\r\n\t\t\t\t\t<li class=\"active\">");
            
            #line 21 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(102)));
            
            #line default
            #line hidden
            this.Write("</li>\r\n\t\t\t\t</ul>\t\t\t\r\n\t\t\t</div>\r\n\r\n            <div class=\"row-fluid\" style=\"h" +
                    "eight: 42px;\">\r\n\t\t\t\t<ul class=\"htabs span12\">     \r\n\t\t\t\t\t");
            
            #line 24 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.GetTabEx(1, 204, string.IsNullOrEmpty(ArtistResults), true)); 
            
            #line default
            #line hidden
            this.Write(" \r\n\t\t\t\t\t");
            
            #line 25 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.GetTabEx(2, 226, string.IsNullOrEmpty(AlbumResults), false)); 
            
            #line default
            #line hidden
            
            #line 26 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
this.Write("\t\t\t\t\t");
this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.GetTabEx(3, 205, string.IsNullOrEmpty(TrackResults), false)); 
            
            #line default
            #line hidden
            
            #line 27 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
this.Write("\t\t\t\t\t");
this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.GetTabEx(4, 46, string.IsNullOrEmpty(GenresResults), false)); 
            
            #line default
            #line hidden
            
            #line 28 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
this.Write("\t\t\t\t\t");
this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.GetTabEx(5, 206, string.IsNullOrEmpty(PublisherResults), false)); 
            
            #line default
            #line hidden
            
            #line 29 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
this.Write("\t\t\t\t\t");
this.WriteLine(RenbeZo.Helium.DB.Data.GeneralHelper.GetTabEx(6, 208, string.IsNullOrEmpty(CountryResults), false)); 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t</ul>\r\n\t\t\t</div>\r\n\r\n            <div class=\"row-fluid\">\r\n\t\t\t\t<div id" +
                    "=\"tabbed-content-ex\" class=\"span12\">\r\n\r\n");
            
            #line 38 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
 if (!string.IsNullOrEmpty(ArtistResults)) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<div class=\"row-fluid tab\" id=\"tab1\">\r\n\t\t\t\t\t\t<div id=\"ArtistSearchPan" +
                    "el\">\r\n\t\t\t\t\t\t\t");
            
            #line 40 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
Write(ToStringHelper.ToStringWithCulture(ArtistResults));
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</div>\r\n");
            
            #line 42 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 43 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
 if (!string.IsNullOrEmpty(AlbumResults)) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<div class=\"row-fluid tab\" id=\"tab2\">\r\n\t\t\t\t\t\t<div id=\"AlbumsSearchPane" +
                    "l\">\r\n\t\t\t\t\t\t\t");
            
            #line 45 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
Write(ToStringHelper.ToStringWithCulture(AlbumResults));
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</div>\r\n");
            
            #line 47 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 48 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
 if (!string.IsNullOrEmpty(TrackResults)) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<div class=\"row-fluid tab\" id=\"tab3\">\r\n\t\t\t\t\t\t<div id=\"TrackSearchPanel\"" +
                    ">\r\n\t\t\t\t\t\t\t");
            
            #line 50 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
Write(ToStringHelper.ToStringWithCulture(TrackResults));
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</div>\r\n");
            
            #line 52 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 53 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
 if (!string.IsNullOrEmpty(GenresResults)) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<div class=\"row-fluid tab\" id=\"tab4\">\r\n\t\t\t\t\t\t<div id=\"GenresSearchPanel" +
                    "\">\r\n\t\t\t\t\t\t\t");
            
            #line 55 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
Write(ToStringHelper.ToStringWithCulture(GenresResults));
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</div>\r\n");
            
            #line 57 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 58 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
 if (!string.IsNullOrEmpty(PublisherResults)) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<div class=\"row-fluid tab\" id=\"tab5\">\r\n\t\t\t\t\t\t<div id=\"PublishersSearch" +
                    "Panel\">\r\n\t\t\t\t\t\t\t");
            
            #line 60 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
Write(ToStringHelper.ToStringWithCulture(PublisherResults));
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</div>\r\n");
            
            #line 62 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write("\r\n");
            
            #line 63 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
 if (!string.IsNullOrEmpty(CountryResults)) { 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t\t<div class=\"row-fluid tab\" id=\"tab6\">\r\n\t\t\t\t\t\t<div class=\"tab-inner-ex\">" +
                    "\r\n\t\t\t\t\t\t\t");
            
            #line 65 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
Write(ToStringHelper.ToStringWithCulture(CountryResults));
            
            #line default
            #line hidden
            this.Write("\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</div>\r\n");
            
            #line 67 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
 } 
            
            #line default
            #line hidden
            this.Write("\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\r\n    </div>\r\n");
            
            #line 73 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
 PageFooter(); 
            
            #line default
            #line hidden
            return this.GenerationEnvironment.ToString();
        }
        
        #line 79 "D:\Helium\Helium.DB\PageTemplates\BSMIBSearchPage.tt"
        
        protected void GetTranslatedString(int index)
        {
            Write(ToStringHelper.ToStringWithCulture(Data.GeneralHelper.GetTranslatedString(index)));
        }
        
        protected void PageHeadEx(string tplPath, string bodyID, string pageName)
        {
            string bodyTag;
            if(bodyID == string.Empty)
                bodyTag = "<body>";
            else
                bodyTag = string.Format("<body id=\"{0}\">", bodyID);
             
            Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            Write(ToStringHelper.ToStringWithCulture(pageName));
            Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javas" +
                    "cript\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScri" +
                    "pt\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"" +
                    "");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n</head>" +
                    " \r\n\r\n");
            Write(ToStringHelper.ToStringWithCulture(bodyTag));
            Write("\r\n");

        }
        
        protected void PageHeadOnline(string tplPath, string bodyID, string pageName)
        {
            string bodyTag;
            if(bodyID == string.Empty)
                bodyTag = "<body>";
            else
                bodyTag = string.Format("<body id=\"{0}\">", bodyID);
            
            Write("<!DOCTYPE html>\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            Write(ToStringHelper.ToStringWithCulture(pageName));
            Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<script language=\"JavaScript\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/jquery-1.9.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script type=\"text/javas" +
                    "cript\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScri" +
                    "pt\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"" +
                    "");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\css/styles.css\"/>\r\n\t<link type=\"text/css\" href=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\t\r\n\t<link " +
                    "href=\"http://instant.7digital.com/css/sd-default.css\" rel=\"stylesheet\"/>\r\n</he" +
                    "ad> \r\n\r\n");
            Write(ToStringHelper.ToStringWithCulture(bodyTag));
            Write("\r\n");

        }
        
        protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
        {
            string bodyTag;
            if(bodyID == string.Empty)
                bodyTag = "<body class=\"no-min-width\">";
            else
                bodyTag = string.Format("<body class=\"no-min-width\" id=\"{0}\">", bodyID);

            Write(" \r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\"/>\r\n\t<title>");
            Write(ToStringHelper.ToStringWithCulture(pageName));
            Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            Write(ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<script" +
                    " language=\"JavaScript\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/jquery-1.9.1.min.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/jquery-ui-1.10.3.custom.min.js\"></script>\r\n\t<script language=\"JavaScript\"" +
                    " src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/bootstrap.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/mibui.js\"></script> \r\n\t<script language=\"JavaScript\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"" +
                    "");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\css/bootstrap.css\"/>\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\css/styles.css\">\r\n\t<link type=\"text/css\" href=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\css/ui-lightness/jquery-ui-1.10.3.custom.min.css\" rel=\"stylesheet\" />\r\n\r\n\r\n\t<sc" +
                    "ript language=\"Javascript\"> \r\n\t\t$(document).ready(function () {\r\n\t\t\t");
            Write(ToStringHelper.ToStringWithCulture(states));
            Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass('rndInactive');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.addClass('rndActive');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass('rndActive');\t\r\n\t\t\t\t\t\tel.addClass('rndInactive');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr('style');\r\n\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass('active-panel');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.removeClass('active-panel');\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = downImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( document.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n\t</script>\r\n\r\n</head>\r\n\r\n");
            Write(ToStringHelper.ToStringWithCulture(bodyTag));
            Write("\r\n");

        }
        
        protected void PageFooter()
        {
            Write("</body>\r\n</html>\r\n");
        }

        protected void WriteTrackRowEx(string tplPath, string artString, Data.TrackHelper track, int iterator, int activeTrackId, bool showFavourite)
        {
            string yearString = "<td class=\"right\" valign=\"top\"><a href=\"JavaScript: window.external.ShowYear('" + track.Year + "');\">" + track.Year + "</a></td>";
            if (track.Year <= 0)
                yearString = "<td class=\"right\" valign=\"top\">&nbsp;</td>";

            string trString = "";
            if (activeTrackId == track.DetailID)
                trString = "ActiveTrackRow";

            Write(" \r\n\t<tr id=\"");
            Write(ToStringHelper.ToStringWithCulture(track.DetailID));
            Write("\" class=\"");
            Write(ToStringHelper.ToStringWithCulture(trString));
            Write("\">   \r\n\t<td>");
            Write(ToStringHelper.ToStringWithCulture(track.CurrentTrack));
            Write("</td>\r\n\t");
 if (showFavourite) { 
            Write("\t<td class=\"favourite\">");
            Write(ToStringHelper.ToStringWithCulture(track.FavouriteString));
            Write("</td>\r\n\t");
 } 
            Write("\t<td>");
            Write(ToStringHelper.ToStringWithCulture(artString));
            Write("</td>\r\n\t<td><a title=\"");
            Write(ToStringHelper.ToStringWithCulture(track.TitleString));
            Write("\" href=\"did_");
            Write(ToStringHelper.ToStringWithCulture(track.DetailID));
            Write("\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(track.DetailID));
            Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(track.TitleString));
            Write("</a></td>\r\n\t<td>\r\n\t\t<div class=\"ctxmenu\">\r\n\t\t\t<button class=\"actionButton\"  id=\"");
            Write(ToStringHelper.ToStringWithCulture(track.DetailID));
            Write("\">\r\n\t\t\t</button>\r\n\t\t</div>\r\n\t</td>\r\n\t");
            Write(ToStringHelper.ToStringWithCulture(yearString));
            Write("\r\n\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images\\rating");
            Write(ToStringHelper.ToStringWithCulture(Data.GeneralHelper.DownsizeRating(track.Rating)));
            Write(".png\"/></td>\r\n\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(track.SongLength));
            Write("</td>\r\n\t</tr>\r\n");
 } 
        
        protected void WriteGeneralContextMenu()
        {
            Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindow\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAndPlay(MIB.UI.ActiveId); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
            Write("</a></li> \r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueNextByID(MIB.UI.ActiveId); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
            Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueLastByID(MIB.UI.ActiveId); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
            Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DiscoverSimilarTracks(MIB.UI.ActiveId); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(325)));
            Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddFileToPlaylist(MIB.UI.ActiveId); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
            Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteTrack(MIB.UI.ActiveId); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            Write("</a></li>\t\r\n\t\t\t\r\n\t</ul>\r\n</div>\r\n");
 
        }
        
        protected void WriteGeneralPublisherContextMenu()
        {
            Write("<div id=\"ctxNonClickable\"></div>\t\r\n<div id=\"actionWindowPublisher\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditLabelProfile(MIB.UI.ActiveId); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(2)));
            Write("</a></li> \r\n\t</ul>\r\n</div>\r\n");
 
        }
        
        protected void WriteGeneralAlbumContextMenu()
        {
            Write("<div id=\"actionWindowAlbum\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.PlayAlbum(MIB.UI.ActiveId); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(235)));
            Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbumNext(MIB.UI.ActiveId); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(236)));
            Write("</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EnqueueAlbum(MIB.UI.ActiveId); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(237)));
            Write("</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddAlbumToPlaylist(MIB.UI.ActiveId); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(321)));
            Write("...</a></li> \r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumPictureByID(MIB.UI.ActiveId); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            Write("...</a></li>\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteAlbum(MIB.UI.ActiveId); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            Write("</a></li>\t\t\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditAlbumTagsTESM(MIB.UI.ActiveId); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(239)));
            Write("...</a></li>\t\r\n\t\t\t\t\t\r\n\t</ul>\r\n</div>\r\n");
 
        }
        
        protected void WriteGeneralArtistContextMenu(bool includeDiscover)
        {
            Write("<div id=\"actionWindowArtist\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.EditArtistInfo(MIB.UI.ActiveId); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(122)));
            Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); UpdateFavouriteArtist(MIB.UI.ActiveId); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(355)));
            Write("</a></li>\t\t\r\n\t\t");
 if (includeDiscover){ 
            Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DiscoverArtist('id_' + MIB.UI.ActiveId); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(322)));
            Write("</a></li>\r\n\t\t");
 } 
            Write("\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistInfoByID(MIB.UI.ActiveId); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(174)));
            Write("...</a></li>\r\n\t\t<li class=\"separator\">&nbsp;</li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(MIB.UI.ActiveId); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture(MIB.UI.ActiveId);\">");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            Write("</a></li>\r\n\r\n\t</ul>\r\n</div>\r\n");
 
        }
        
        protected void WriteGeneralAlbumPictureContextMenu(int albumId)
        {
            Write("<div id=\"actionWindowAlbumPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadAlbumInfo();\">");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            Write("...</a></li>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateAlbumPicture('");
            Write(ToStringHelper.ToStringWithCulture(albumId));
            Write("');\">");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
 
        }
        
        protected void WriteGeneralArtistPictureContextMenu(int artistId)
        {
            Write("<div id=\"actionWindowArtistPicture\" class=\"arrowbox_top\">\r\n\t<ul>\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.DownloadArtistPictureByID(");
            Write(ToStringHelper.ToStringWithCulture(artistId));
            Write("); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(319)));
            Write("...</a></li>\t\t\r\n\t\t<li><a href=\"#\" onclick=\"closeAllMenus(); window.external.AddUpdateArtistPicture('");
            Write(ToStringHelper.ToStringWithCulture(artistId));
            Write("');\">");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(219)));
            Write("</a></li>\r\n\t</ul>\r\n</div>\r\n");
 
        }

        protected void WriteTrackRowSummaryEx(string tplPath, string artString, Data.TrackHelper track, int iterator, int activeTrackId)
        {
            string trString = "";
            if (activeTrackId == track.DetailID)
                trString = "ActiveTrackRow";

            Write("\t<tr id=\"");
            Write(ToStringHelper.ToStringWithCulture(track.DetailID));
            Write("\" class=\"");
            Write(ToStringHelper.ToStringWithCulture(trString));
            Write("\">\r\n\t\t<td class=\"favourite\">");
            Write(ToStringHelper.ToStringWithCulture(track.FavouriteString));
            Write("</td>\r\n\t\t<td>");
            Write(ToStringHelper.ToStringWithCulture(artString));
            Write("</td>\r\n\t\t<td valign=\"top\"><a title=\"");
            Write(ToStringHelper.ToStringWithCulture(track.TitleString));
            Write("\" href=\"did_");
            Write(ToStringHelper.ToStringWithCulture(track.DetailID));
            Write("\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(track.DetailID));
            Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(track.TitleString));
            Write("</a></td>\r\n\t\t<td>\r\n\t\t\t<div class=\"ctxmenu\">\r\n\t\t\t\t<button class=\"actionButton\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(track.DetailID));
            Write("\">\r\n\t\t\t\t</button> \r\n\t\t\t</div>\r\n\t\t</td>\r\n\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(track.SongLength));
            Write("</td>\r\n\t\t<td><img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images\\rating");
            Write(ToStringHelper.ToStringWithCulture(Data.GeneralHelper.DownsizeRating(track.Rating)));
            Write(".png\"/></td>\r\n\t</tr>\r\n");
 } 
        
        protected void WriteFavouriteIcon(bool isFavourite)
        {
            string favString = "&nbsp;";
            if (isFavourite)
                favString = "<div class=\"favourite\"></div>";
            Write(" \r\n\t");
            Write(ToStringHelper.ToStringWithCulture(favString));
            Write("\r\n");

        }

        protected void WriteReleaseType(int value)
        {
            string releaseTypeText = Data.GeneralHelper.GetReleaseTypeText(value);
            Write(" \r\n\t");
            Write(ToStringHelper.ToStringWithCulture(releaseTypeText));
            Write("\r\n");

        }

        
        protected void WriteNavigation()
        {
            Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
 
        }
        
        protected void WriteNavigationAndAlbumFilter(string Filter, System.Collections.Generic.List<string> Letters, int ReleaseTypeFilter, System.Collections.Generic.List<Data.NameIDClass> ReleaseTypes, int PageCount)
        {
            Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            Write("</span></a></li>\r\n        </ul>\r\n\r\n\t\t");
 if (PageCount > 0) { 
            Write("\t\t<div class=\"row-fluid\">\r\n\t\t\t<div class=\"letterfilter\">\r\n\t\t\t\t<ul>\r\n\t\t\t\t\t");

					string link = "";
					if (Filter == "")
						link = " class=\"span2 active\"";
					else
						link = " class=\"span2\"";
					
            Write("\t\t\t\t\t<li");
            Write(ToStringHelper.ToStringWithCulture(link));
            Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar(''); window.external.ShowAlbumDetailsEx(0, ");
            Write(ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            Write(");\">*</a></li>\r\n\t\t\t\t\t");

					foreach (string L in Letters) 
					{	
						link = "";
						if (L == Filter)
							link = " class=\"span2 active\"";
						else
							link = " class=\"span2\"";
					
            Write("\t\t\t\t\t<li");
            Write(ToStringHelper.ToStringWithCulture(link));
            Write("><a href=\"JavaScript: window.external.AlbumList_FilterByChar('");
            Write(ToStringHelper.ToStringWithCulture(L));
            Write("'); window.external.ShowAlbumDetailsEx(0, ");
            Write(ToStringHelper.ToStringWithCulture(ReleaseTypeFilter));
            Write(");\">");
            Write(ToStringHelper.ToStringWithCulture(L));
            Write("</a></li>\r\n\t\t\t\t\t");
 } 
            Write("\t\t\t\t</ul> \r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t");
 } 
            Write("\r\n\t\t");
 if (ReleaseTypes != null) { 
            Write("\t    <ul class=\"nav nav-tabs nav-stacked\">\r\n\t\t\t");

				string marker;
				foreach (Data.NameIDClass item in ReleaseTypes)
				{ 
					marker = string.Empty;
					if (item.ID == ReleaseTypeFilter)
					{
						marker = "active";
					}
												
            Write("\t\t\t<li class=\"");
            Write(ToStringHelper.ToStringWithCulture(marker));
            Write("\"><a href=\"#\" onclick=\"window.external.ShowAlbumDetailsEx(0, ");
            Write(ToStringHelper.ToStringWithCulture(item.ID));
            Write(");\">");
            Write(ToStringHelper.ToStringWithCulture(item.Name));
            Write("</a></li>\r\n\t\t\t");

				} 
            Write("\t\t</ul>\r\n\t\t");
 } 
            Write("    </div>\r\n");
 
        }
        
        protected void WriteNavigationAndArtistFilter(string Filter, System.Collections.Generic.List<string> Letters, int ArtistFilter, System.Collections.Generic.List<Data.NameIDClass> FilterTypes, int PageCount)
        {
            Write("    <div class=\"sidebar\">\r\n        <ul class=\"nav nav-tabs nav-stacked left-side-menu\">\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumArtistRoot(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(340)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowYearRoot(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(207)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPlaylistRoot(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(341)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowFavouriteRoot(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(339)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(206)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            Write("</span></a></li>\r\n\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>");
            Write(ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            Write("</span></a></li>\r\n        </ul>\r\n    </div>\r\n");
 
        }

        protected void WriteArtistGenericFluid(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
        {
            string spanClass = "favourite";
            if(!IsFavourite)
                spanClass = "favourite hidden";

            string artist_items = Data.GeneralHelper.GetTranslatedString(191);
            int ratingValue = Data.GeneralHelper.DownsizeRating(Rating);
            string ratingContainerClass = "ratingcontainer";
            if (IsFavourite == false && ratingValue == 0)
                ratingContainerClass = " ratingcontainer-hidden";
        
            Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            Write(ToStringHelper.ToStringWithCulture(ArtistName));
            Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
            Write(ToStringHelper.ToStringWithCulture(ArtistId));
            Write("');\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            Write(ToStringHelper.ToStringWithCulture(PictureFilename));
            Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            Write(ToStringHelper.ToStringWithCulture(ratingContainerClass));
            Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/rating");
            Write(ToStringHelper.ToStringWithCulture(ratingValue));
            Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            Write(ToStringHelper.ToStringWithCulture(spanClass));
            Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            Write(ToStringHelper.ToStringWithCulture(ArtistName));
            Write("\" href=\"JavaScript: window.external.ShowArtist('id_");
            Write(ToStringHelper.ToStringWithCulture(ArtistId));
            Write("');\">");
            Write(ToStringHelper.ToStringWithCulture(ArtistName));
            Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            Write(ToStringHelper.ToStringWithCulture(TotalItems));
            Write(" ");
            Write(ToStringHelper.ToStringWithCulture(artist_items));
            Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(ArtistId));
            Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
 
        }

        protected void WriteArtistGenericFluidUnavailable(string tplPath, bool IsFavourite, int Rating, string ArtistName, int ArtistId, string PictureFilename, int TotalItems)
        {
            string spanClass = "favourite";
            if(!IsFavourite)
                spanClass = "favourite hidden";

            string artist_items = Data.GeneralHelper.GetTranslatedString(191);
            int ratingValue = Data.GeneralHelper.DownsizeRating(Rating);
            string ratingContainerClass = "ratingcontainer";
            if (IsFavourite == false && ratingValue == 0)
                ratingContainerClass = " ratingcontainer-hidden";
        
            Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<span>\r\n\t\t\t\t\t\t\t\t<img src=\"");
            Write(ToStringHelper.ToStringWithCulture(PictureFilename));
            Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            Write(ToStringHelper.ToStringWithCulture(ratingContainerClass));
            Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/rating");
            Write(ToStringHelper.ToStringWithCulture(ratingValue));
            Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            Write(ToStringHelper.ToStringWithCulture(spanClass));
            Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t<span class=\"unavailable\">");
            Write(ToStringHelper.ToStringWithCulture(ArtistName));
            Write("</span>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t");
            Write(ToStringHelper.ToStringWithCulture(TotalItems));
            Write(" ");
            Write(ToStringHelper.ToStringWithCulture(artist_items));
            Write("\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(ArtistId));
            Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
 
        }
        
        protected void WriteArtistItemFluid(string tplPath, Data.TopArtistHelper item) 
        {
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }
        
        protected void WriteArtistFavItemFluid(string tplPath, Data.FavouriteArtistListPagingHelper item)
        {
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }
 
        protected void WriteArtistPagingItemFluid(string tplPath, Data.ArtistPagingItem item)
        {
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.ArtistName, item.ArtistID, item.PictureFilename, item.TotalItems);
        }
        
        protected void WriteArtistRelationItemNotInCollectionFluid(string tplPath, Imploded.APIs.APIBase.Audio.DiscographyArtistItem item) 
        {
            Write("\r\n\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            Write(HtmlText(item.Artist));
            Write("\" href=\"JavaScript: window.external.ViewOnlineArtist('");
            Write(JsStringArg(item.MBID));
            Write("'); \">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            Write(HtmlText(item.PictureFilename));
            Write("\" alt=\"");
            Write(HtmlText(item.Artist));
            Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ViewOnlineArtist('");
            Write(JsStringArg(item.MBID));
            Write("'); \">");
            Write(HtmlText(item.Artist));
            Write("</a>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
 
        }

        private string HtmlText(object value)
        {
            if (value == null)
                return string.Empty;
            return System.Net.WebUtility.HtmlEncode(ToStringHelper.ToStringWithCulture(value));
        }

        private string JsStringArg(object value)
        {
            if (value == null)
                return string.Empty;
            string text = ToStringHelper.ToStringWithCulture(value);
            System.Text.StringBuilder sb = new System.Text.StringBuilder(text.Length);
            foreach (char c in text)
            {
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '-' || c == '_' || c == '.')
                    sb.Append(c);
                else
                    sb.Append("\\u").Append(((int)c).ToString("x4", System.Globalization.CultureInfo.InvariantCulture));
            }
            return sb.ToString();
        }
        
        protected void WriteArtistSimilarItemFluid(string tplPath, Data.ArtistMIBInfo item, int i, int divId) 
        {	
            string spanClass = "favourite";
            if(!item.IsFavourite)
                spanClass = "favourite hidden";

            string artist_items = Data.GeneralHelper.GetTranslatedString(191);
            int ratingValue = Data.GeneralHelper.DownsizeRating(item.Rating);
            string ratingContainerClass = "ratingcontainer";
            if (item.IsFavourite == false && ratingValue == 0)
                ratingContainerClass = " ratingcontainer-hidden";
        
            Write("\t\t\t\t\t<li class=\"span2\">\r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(item.Artist));
            Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            Write(ToStringHelper.ToStringWithCulture(item.Artist));
            Write("\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            Write(ToStringHelper.ToStringWithCulture(item.Artist));
            Write("\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(item.PictureFilename));
            Write("\"/>\r\n\t\t\t\t\t\t\t\t<div class=\"");
            Write(ToStringHelper.ToStringWithCulture(ratingContainerClass));
            Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/rating");
            Write(ToStringHelper.ToStringWithCulture(ratingValue));
            Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            Write(ToStringHelper.ToStringWithCulture(spanClass));
            Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\r\n\t\t\t\t\t\t\t<div class=\"contentcontainer\">\r\n\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(item.Artist));
            Write("\" onclick=\"MIB.UI.GetSimilarData(this.id); return false;\" title=\"");
            Write(ToStringHelper.ToStringWithCulture(item.Artist));
            Write("\">");
            Write(ToStringHelper.ToStringWithCulture(item.Artist));
            Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t<p>\r\n\t\t\t\t\t\t\t\t\t<a href=\"#\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(item.Artist));
            Write("\" onclick=\"MIB.UI.ShowTracks(");
            Write(ToStringHelper.ToStringWithCulture(i));
            Write(", ");
            Write(ToStringHelper.ToStringWithCulture(divId));
            Write(", this.id); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(item.TotalItems));
            Write(" tracks</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"ArtistHoverButtonF\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(item.ArtistID));
            Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
 
        }
        
        protected void WriteAlbumItemGenericFluid(string tplPath, bool IsFavourite, int Rating, string AlbumName, int AlbumId, string PictureFilename, string AlbumArtist, int ReleaseYear, bool writeArtist, string spanClass) 
        {	
            string favspanClass = "favourite";
            if(!IsFavourite)
                favspanClass = "favourite hidden";

            int ratingValue = Data.GeneralHelper.DownsizeRating(Rating);
            string ratingContainerClass = "ratingcontainer";
            if (IsFavourite == false && ratingValue == 0)
                ratingContainerClass = " ratingcontainer-hidden";
        
            Write("\t\t\t\t\t<li class=\"");
            Write(ToStringHelper.ToStringWithCulture(spanClass));
            Write("\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            Write(ToStringHelper.ToStringWithCulture(AlbumName));
            Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
            Write(ToStringHelper.ToStringWithCulture(AlbumId));
            Write("')\">\r\n\t\t\t\t\t\t\t\t<img src=\"");
            Write(ToStringHelper.ToStringWithCulture(PictureFilename));
            Write("\" />\r\n\t\t\t\t\t\t\t\t<div class=\"");
            Write(ToStringHelper.ToStringWithCulture(ratingContainerClass));
            Write("\">\r\n\t\t\t\t\t\t\t\t\t<img class=\"rating\" width=\"80\" height=\"16\" border=\"0\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/rating");
            Write(ToStringHelper.ToStringWithCulture(ratingValue));
            Write(".png\"/>\r\n\t\t\t\t\t\t\t\t\t<span class=\"");
            Write(ToStringHelper.ToStringWithCulture(favspanClass));
            Write("\"></span>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
 if (writeArtist) 
						{ 
            Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\">\r\n\t\t\t\t\t\t\t");
 } 
    		            else 
						{ 
            Write("\t\t\t\t\t\t\t<div class=\"contentcontainer-alb\" style=\"height: 10px !important;\">\r\n\t\t\t\t\t\t\t");
 } 
            Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            Write(ToStringHelper.ToStringWithCulture(AlbumName));
            Write("\" href=\"JavaScript: window.external.ShowAlbumLink('");
            Write(ToStringHelper.ToStringWithCulture(AlbumId));
            Write("')\">");
            Write(ToStringHelper.ToStringWithCulture(AlbumName));
            Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 if (writeArtist) 
								{ 
            Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a title=\"");
            Write(ToStringHelper.ToStringWithCulture(AlbumArtist));
            Write("\" href=\"#\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(AlbumArtist));
            Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(AlbumArtist));
            Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } 
            Write(" \r\n\t\t\t\t\t\t\t\t");
 if (ReleaseYear > 0) { 
            Write("\t\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t\t<a href=\"JavaScript: window.external.ShowYear('");
            Write(ToStringHelper.ToStringWithCulture(ReleaseYear));
            Write("'); \">");
            Write(ToStringHelper.ToStringWithCulture(ReleaseYear));
            Write("</a>\r\n\t\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t\t");
 } 
    		    else { 
            Write("\t\t\t\t\t\t\t\t<p>&nbsp;</p>\r\n\t\t\t\t\t\t\t\t");
 } 
            Write("\t\t\t\t\t\t\t</div>\r\n\r\n\t\t\t\t\t\t\t<div class=\"AlbumHoverButtonF\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(AlbumId));
            Write("\"></div>\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n");
 
        }
        
        protected void WriteAlbumItemFluid(string tplPath, Data.TopAlbumHelper item) 
        {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2") ;
        }        
        protected void WriteAlbumRecentItemFluid(string tplPath, Data.AlbumPagingItem item, string spanClass)
        {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, spanClass);
        }

        protected void WriteAlbumFavItemFluid(string tplPath, Data.FavouriteAlbumListPagingHelper item) 
        {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, item.AlbumArtist, item.ReleaseYear, true, "span2") ;
        }

        protected void WriteAlbumItemNoArtistFluid(string tplPath, Data.TopAlbumHelper item) 
        {
            WriteAlbumItemGenericFluid(tplPath, item.IsFavourite, item.Rating, item.AlbumDisplayName, item.AlbumID, item.PictureFilename, "", item.ReleaseYear, false, "span2") ;
        }

        protected void WriteArtistRelationItemFluid(string tplPath, Data.ArtistRelationItem item)
        {
            WriteArtistGenericFluid(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        protected void WriteArtistRelationItemFluidUnavailable(string tplPath, Data.ArtistRelationItem item)
        {
            WriteArtistGenericFluidUnavailable(tplPath, item.IsFavourite, item.Rating, item.Artist, item.ArtistID, item.PictureFilename, item.TotalItems);
        }

        protected void WriteOnlineAlbumFluid(string tplPath, Imploded.APIs.APIBase.Audio.ReleaseItem7Digital item) 
        {	
            Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            Write(HtmlText(item.AlbumName));
            Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
            Write(JsStringArg(item.id));
            Write("'); \">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            Write(HtmlText(item.AlbumName));
            Write("\" src=\"");
            Write(HtmlText(item.PictureFilename));
            Write("\" />\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
            Write(HtmlText(item.AlbumName));
            Write("\" href=\"JavaScript: window.external.ViewOnlineAlbum('");
            Write(JsStringArg(item.id));
            Write("'); \">");
            Write(HtmlText(item.AlbumName));
            Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            Write(HtmlText(item.Year));
            Write("<br/>\r\n\t\t\t\t\t\t\t\t");
            Write(HtmlText(item.TotalTracks));
            Write(" tracks<br/>\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
 
        }
        
        protected void WritePublisherGenericFluid(string tplPath, Data.PublisherPagingItem item) 
        {	
            string spanClass_items = Data.GeneralHelper.GetTranslatedString(316);
            Write("\t\t\t\t\t<li class=\"span2\"> \r\n\t\t\t\t\t\t<div class=\"thumbnail\">\r\n\t\t\t\t\t\t\t<a title=\"");
            Write(ToStringHelper.ToStringWithCulture(item.PublisherName));
            Write("\" href=\"#\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(item.PublisherID));
            Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">\r\n\t\t\t\t\t\t\t\t<img alt=\"");
            Write(ToStringHelper.ToStringWithCulture(item.PublisherName));
            Write("\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(item.PictureFilename));
            Write("\"/>\r\n\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t<p class=\"text-ellipsis\">\r\n\t\t\t\t\t\t\t\t<a title=\"");
            Write(ToStringHelper.ToStringWithCulture(item.PublisherName));
            Write("\" href=\"#\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(item.PublisherID));
            Write("\" onclick=\"window.external.ShowLabel(this.id); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(item.PublisherName));
            Write("</a><br/>\r\n\t\t\t\t\t\t\t\t");
            Write(ToStringHelper.ToStringWithCulture(item.Count));
            Write(" ");
            Write(ToStringHelper.ToStringWithCulture(spanClass_items));
            Write("\r\n\t\t\t\t\t\t\t</p>\r\n\t\t\t\t\t\t\t<div class=\"PublisherHoverButtonF\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(item.PublisherName));
            Write("\"></div>\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t</div>\r\n\t\t\t\t\t</li>\r\n\r\n");
 
        }
        
        protected void TestMethodFluid() 
        {
            Write("\t<h2>test</h2>\r\n");
 
        }

        protected void WriteArtistDetailTableHead(string tplPath)
        {
            string name = Data.GeneralHelper.GetTranslatedString(17);
            string albums = Data.GeneralHelper.GetTranslatedString(205);
            string formed = Data.GeneralHelper.GetTranslatedString(144);
            string disbanded = Data.GeneralHelper.GetTranslatedString(145);
            Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(ToStringHelper.ToStringWithCulture(name));
            Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(albums));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(formed));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(disbanded));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
 
        }
        protected void WriteArtistDetailTableHeadWithSort(string tplPath, string SortName, string SortCount, string SortFormed, string SortDisbanded)
        {
            string name = Data.GeneralHelper.GetTranslatedString(17);
            string albums = Data.GeneralHelper.GetTranslatedString(205);
            string formed = Data.GeneralHelper.GetTranslatedString(144);
            string disbanded = Data.GeneralHelper.GetTranslatedString(145);
            Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchArtistList_SortByName(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            Write(ToStringHelper.ToStringWithCulture(name));
            Write(ToStringHelper.ToStringWithCulture(SortName));
            Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByCount(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            Write(ToStringHelper.ToStringWithCulture(albums));
            Write(ToStringHelper.ToStringWithCulture(SortCount));
            Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByFormed(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            Write(ToStringHelper.ToStringWithCulture(formed));
            Write(ToStringHelper.ToStringWithCulture(SortFormed));
            Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchArtistList_SortByDisbanded(0); MIBAjax.GetArtistSearchEx('ArtistSearchPanel', 0);\">");
            Write(ToStringHelper.ToStringWithCulture(disbanded));
            Write(ToStringHelper.ToStringWithCulture(SortDisbanded));
            Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
 
        }
        protected void WriteArtistDetailTableHeadNoFav(string tplPath)
        {
            string name = Data.GeneralHelper.GetTranslatedString(17);
            string albums = Data.GeneralHelper.GetTranslatedString(205);
            string formed = Data.GeneralHelper.GetTranslatedString(144);
            string disbanded = Data.GeneralHelper.GetTranslatedString(145);
            Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 105px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 32px;\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(ToStringHelper.ToStringWithCulture(name));
            Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(albums));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(formed));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(disbanded));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/picture.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t\t<th><img class=\"icon\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/bio.gif\" width=\"16\" height=\"16\" border=\"0\"/></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
 
        }

        protected void WriteAlbumDetailTableHead(string tplPath)
        {
            string name = Data.GeneralHelper.GetTranslatedString(05);
            string artist = Data.GeneralHelper.GetTranslatedString(06);
            string releaseType = Data.GeneralHelper.GetTranslatedString(97);
            string trackCount = Data.GeneralHelper.GetTranslatedString(205);
            string year = Data.GeneralHelper.GetTranslatedString(284);
            string rating = Data.GeneralHelper.GetTranslatedString(91);
            Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(ToStringHelper.ToStringWithCulture(name));
            Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(ToStringHelper.ToStringWithCulture(artist));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(ToStringHelper.ToStringWithCulture(releaseType));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(trackCount));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(year));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(ToStringHelper.ToStringWithCulture(rating));
            Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
 
        }
        
        protected void WriteAlbumDetailTableHeadWithSort(string tplPath, string sortName, string sortArtist, string sortReleaseType, string sortItems, string sortYear, string sortRating)
        {
            string name = Data.GeneralHelper.GetTranslatedString(05);
            string artist = Data.GeneralHelper.GetTranslatedString(06);
            string releaseType = Data.GeneralHelper.GetTranslatedString(97);
            string trackCount = Data.GeneralHelper.GetTranslatedString(205);
            string year = Data.GeneralHelper.GetTranslatedString(284);
            string rating = Data.GeneralHelper.GetTranslatedString(91);
            Write("\r\n\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col class=\"favourite\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>&nbsp;</th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByName(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            Write(ToStringHelper.ToStringWithCulture(name));
            Write(ToStringHelper.ToStringWithCulture(sortName));
            Write("</a></th> \r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByArtist(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            Write(ToStringHelper.ToStringWithCulture(artist));
            Write(ToStringHelper.ToStringWithCulture(sortArtist));
            Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByReleaseType(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            Write(ToStringHelper.ToStringWithCulture(releaseType));
            Write(ToStringHelper.ToStringWithCulture(sortReleaseType));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByCount(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            Write(ToStringHelper.ToStringWithCulture(trackCount));
            Write(ToStringHelper.ToStringWithCulture(sortItems));
            Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\"><a href=\"JavaScript: window.external.SearchAlbumList_SortByYear(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            Write(ToStringHelper.ToStringWithCulture(year));
            Write(ToStringHelper.ToStringWithCulture(sortYear));
            Write("</a></th>\r\n\t\t\t\t\t\t\t\t\t<th><a href=\"JavaScript: window.external.SearchAlbumList_SortByRating(0); MIBAjax.GetAlbumSearchEx('AlbumsSearchPanel', 0);\">");
            Write(ToStringHelper.ToStringWithCulture(rating));
            Write(ToStringHelper.ToStringWithCulture(sortRating));
            Write("</a></th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
 
        }
        
        protected void WriteAlbumDetailTableHeadNoFav(string tplPath)
        {
            string name = Data.GeneralHelper.GetTranslatedString(05);
            string artist = Data.GeneralHelper.GetTranslatedString(06);
            string releaseType = Data.GeneralHelper.GetTranslatedString(97);
            string albums = Data.GeneralHelper.GetTranslatedString(205);
            string year = Data.GeneralHelper.GetTranslatedString(284);
            string rating = Data.GeneralHelper.GetTranslatedString(91);
            Write("\t\t\t\t\t\t\t\t<table  width=\"100%\" class=\"tracklist\" style=\"margin-top: -5px;\">  \r\n\t\t\t\t\t\t\t\t<colgroup>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: auto;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 130px\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col style=\"width: 60px;\"/>\r\n\t\t\t\t\t\t\t\t\t<col class=\"rating\"/>\r\n\t\t\t\t\t\t\t\t</colgroup>\r\n\t\t\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(ToStringHelper.ToStringWithCulture(name));
            Write("</th> \r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(ToStringHelper.ToStringWithCulture(artist));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(ToStringHelper.ToStringWithCulture(releaseType));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(albums));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(year));
            Write("</th>\r\n\t\t\t\t\t\t\t\t\t<th>");
            Write(ToStringHelper.ToStringWithCulture(rating));
            Write("</th>\r\n\t\t\t\t\t\t\t\t</tr>  \r\n\t\t\t\t\t\t\t\t</thead>\r\n\t\t\t\t\t\t\t\t<tbody>\r\n");
 
        }
        
        protected void WriteAlbumDetailItemGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating, bool isFavourite)
        {
            string releaseTypeText = Data.GeneralHelper.GetReleaseTypeText(releaseType);
            string albYearString = Data.GeneralHelper.GetYearLink(releaseYear);
            string favString = "&nbsp;";
            if (isFavourite)
                favString = "<div class=\"favourite\"></div>";
        
            Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            Write(ToStringHelper.ToStringWithCulture(favString));
            Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
            Write(ToStringHelper.ToStringWithCulture(albumId));
            Write("')\">");
            Write(ToStringHelper.ToStringWithCulture(albumName));
            Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(albumArtist));
            Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(albumArtist));
            Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            Write(ToStringHelper.ToStringWithCulture(releaseTypeText));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(totalItems));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(albYearString));
            Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/rating");
            Write(ToStringHelper.ToStringWithCulture(Data.GeneralHelper.DownsizeRating(rating)));
            Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
 
        }
        protected void WriteAlbumDetailItem(string tplPath, Data.TopAlbumHelper item) 
        {	
            WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
        }

        protected void WriteAlbumDetailItemPg(string tplPath, Data.AlbumPagingItem item) 
        {	
            WriteAlbumDetailItemGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating, item.IsFavourite);
        }

        protected void WriteAlbumDetailItemNoFavGen(string tplPath, byte releaseType, int releaseYear, int albumId, string albumName, string albumArtist, int totalItems, int rating)
        {
            string releaseTypeText = Data.GeneralHelper.GetReleaseTypeText(releaseType);
            string albYearString = Data.GeneralHelper.GetYearLink(releaseYear);
        
            Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"JavaScript: window.external.ShowAlbumLink('");
            Write(ToStringHelper.ToStringWithCulture(albumId));
            Write("')\">");
            Write(ToStringHelper.ToStringWithCulture(albumName));
            Write("</a></td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><a href=\"#\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(albumArtist));
            Write("\" onclick=\"JavaScript: window.external.ShowArtist(this.id); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(albumArtist));
            Write("</a></td>\r\n\t\t\t\t\t\t\t<td>");
            Write(ToStringHelper.ToStringWithCulture(releaseTypeText));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(totalItems));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(albYearString));
            Write("</td>\r\n\t\t\t\t\t\t\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            Write(ToStringHelper.ToStringWithCulture(tplPath));
            Write("\\images/rating");
            Write(ToStringHelper.ToStringWithCulture(Data.GeneralHelper.DownsizeRating(rating)));
            Write(".png\"></td>\r\n\t\t\t\t\t\t</tr>\r\n");
 
        }
        
        protected void WriteAlbumDetailItemNoFav(string tplPath, Data.TopAlbumHelper item) 
        {
            WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.TotalItems, item.Rating);
        }

        protected void WriteAlbumDetailItemNoFavPl(string tplPath, Data.FavouriteAlbumListPagingHelper item) 
        {
            WriteAlbumDetailItemNoFavGen(tplPath, item.ReleaseType, item.ReleaseYear, item.AlbumID, item.AlbumName, item.AlbumArtist, item.Count, item.Rating);
        }

        protected void WriteArtistDetailItemGen(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, string country, int formed, int disbanded, bool hasPicture, bool hasBiography)
        {
            string formedString = Data.GeneralHelper.GetYearLink(formed);
            string disbandedString = Data.GeneralHelper.GetYearLink(disbanded);
            string favString = "&nbsp;";
            if (isFavourite)
                favString = "<div class=\"favourite\"></div>";
        
            Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            Write(ToStringHelper.ToStringWithCulture(favString));
            Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
            Write(ToStringHelper.ToStringWithCulture(artistId));
            Write("');\">");
            Write(ToStringHelper.ToStringWithCulture(artistName));
            Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(totalItems));
            Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"#\" id=\"");
            Write(ToStringHelper.ToStringWithCulture(country));
            Write("\" onclick=\"window.external.ShowCountry(this.id); return false;\">");
            Write(ToStringHelper.ToStringWithCulture(country));
            Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(formedString));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(disbandedString));
            Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            Write(ToStringHelper.ToStringWithCulture(Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            Write(ToStringHelper.ToStringWithCulture(Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
 
        } 
        protected void WriteArtistDetailItemPg(string tplPath, Data.ArtistPagingItem item) 
        {	
            WriteArtistDetailItemGen(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Country, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        protected void WriteArtistDetailItemGenNoCountry(string tplPath, int artistId, bool isFavourite, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
        {
            string formedString = Data.GeneralHelper.GetYearLink(formed);
            string disbandedString = Data.GeneralHelper.GetYearLink(disbanded);
            string favString = "&nbsp;";
            if (isFavourite)
                favString = "<div class=\"favourite\"></div>";
        
            Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"favourite\">");
            Write(ToStringHelper.ToStringWithCulture(favString));
            Write("</td>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
            Write(ToStringHelper.ToStringWithCulture(artistId));
            Write("');\">");
            Write(ToStringHelper.ToStringWithCulture(artistName));
            Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(totalItems));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(formedString));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(disbandedString));
            Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            Write(ToStringHelper.ToStringWithCulture(Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            Write(ToStringHelper.ToStringWithCulture(Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
 
        } 
        protected void WriteArtistDetailItemNoCountry(string tplPath, Data.TopArtistHelper item) 
        {	
            WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }
     
        protected void WriteArtistDetailItemNoCountryPg(string tplPath, Data.ArtistPagingItem item) 
        {	
            WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        protected void WriteArtistDetailItemGenNoFav(string tplPath, int artistId, string artistName, int totalItems, int formed, int disbanded, bool hasPicture, bool hasBiography)
        {
            string formedString = Data.GeneralHelper.GetYearLink(formed);
            string disbandedString = Data.GeneralHelper.GetYearLink(disbanded);
        
            Write("\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td><a href=\"JavaScript: window.external.ShowArtist('id_");
            Write(ToStringHelper.ToStringWithCulture(artistId));
            Write("');\">");
            Write(ToStringHelper.ToStringWithCulture(artistName));
            Write("</a></td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(totalItems));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(formedString));
            Write("</td>\r\n\t\t\t\t\t\t\t<td class=\"right\">");
            Write(ToStringHelper.ToStringWithCulture(disbandedString));
            Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            Write(ToStringHelper.ToStringWithCulture(Data.GeneralHelper.GetImageLinkEx(hasPicture, "images/picture.gif", 16, 16)));
            Write("</td>\r\n\t\t\t\t\t\t\t<td>");
            Write(ToStringHelper.ToStringWithCulture(Data.GeneralHelper.GetImageLinkEx(hasBiography, "images/bio.gif", 16, 16)));
            Write("</td>\r\n\t\t\t\t\t\t</tr>\r\n");
 
        } 

        protected void WriteArtistDetailItemPgNoCountry(string tplPath, Data.ArtistPagingItem item) 
        {	
            WriteArtistDetailItemGenNoCountry(tplPath, item.ArtistID, item.IsFavourite, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        protected void WriteArtistDetailItemNoCountryFav(string tplPath, Data.FavouriteArtistListPagingHelper item) 
        {	
            WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        protected void WriteArtistDetailItemNoCountryFavRoot(string tplPath, Data.TopArtistHelper item) 
        {	
            WriteArtistDetailItemGenNoFav(tplPath, item.ArtistID, item.ArtistName, item.TotalItems, item.Formed, item.Disbanded, item.HasPicture, item.HasBiography);
        }

        private string ArtistResults {
            get {
                return this._ArtistResultsField;
            }
        }
        
        private string AlbumResults {
            get {
                return this._AlbumResultsField;
            }
        }
        
        private string PublisherResults {
            get {
                return this._PublisherResultsField;
            }
        }
        
        private string GenresResults {
            get {
                return this._GenresResultsField;
            }
        }
        
        private string TrackResults {
            get {
                return this._TrackResultsField;
            }
        }
        
        private string CountryResults {
            get {
                return this._CountryResultsField;
            }
        }

        public virtual void Initialize() {
            if ((this.Errors.HasErrors == false)) {
                bool ArtistResultsValueAcquired = false;
                if (this.Session.ContainsKey("ArtistResults")) {
                    if (typeof(string).IsAssignableFrom(this.Session["ArtistResults"].GetType()) == false) {
                        this.Error("The type \'System.String\' of the parameter \'ArtistResults\' did not match the type of" +
                                " the data passed to the template.");
                    }
                    else {
                        this._ArtistResultsField = ((string)(this.Session["ArtistResults"]));
                        ArtistResultsValueAcquired = true;
                    }
                }
                if ((ArtistResultsValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ArtistResults");
                    if ((data != null)) {
                        if (typeof(string).IsAssignableFrom(data.GetType()) == false) {
                            this.Error("The type \'System.String\' of the parameter \'ArtistResults\' did not match the type of" +
                                    " the data passed to the template.");
                        }
                        else {
                            this._ArtistResultsField = ((string)(data));
                        }
                    }
                }
                bool AlbumResultsValueAcquired = false;
                if (this.Session.ContainsKey("AlbumResults")) {
                    if (typeof(string).IsAssignableFrom(this.Session["AlbumResults"].GetType()) == false) {
                        this.Error("The type \'System.String\' of the parameter \'AlbumResults\' did not match the type of " +
                                "the data passed to the template.");
                    }
                    else {
                        this._AlbumResultsField = ((string)(this.Session["AlbumResults"]));
                        AlbumResultsValueAcquired = true;
                    }
                }
                if ((AlbumResultsValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("AlbumResults");
                    if ((data != null)) {
                        if (typeof(string).IsAssignableFrom(data.GetType()) == false) {
                            this.Error("The type \'System.String\' of the parameter \'AlbumResults\' did not match the type of " +
                                    "the data passed to the template.");
                        }
                        else {
                            this._AlbumResultsField = ((string)(data));
                        }
                    }
                }
                bool PublisherResultsValueAcquired = false;
                if (this.Session.ContainsKey("PublisherResults")) {
                    if (typeof(string).IsAssignableFrom(this.Session["PublisherResults"].GetType()) == false) {
                        this.Error("The type \'System.String\' of the parameter \'PublisherResults\' did not match the type" +
                                " of the data passed to the template.");
                    }
                    else {
                        this._PublisherResultsField = ((string)(this.Session["PublisherResults"]));
                        PublisherResultsValueAcquired = true;
                    }
                }
                if ((PublisherResultsValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("PublisherResults");
                    if ((data != null)) {
                        if (typeof(string).IsAssignableFrom(data.GetType()) == false) {
                            this.Error("The type \'System.String\' of the parameter \'PublisherResults\' did not match the type" +
                                    " of the data passed to the template.");
                        }
                        else {
                            this._PublisherResultsField = ((string)(data));
                        }
                    }
                }
                bool GenresResultsValueAcquired = false;
                if (this.Session.ContainsKey("GenresResults")) {
                    if (typeof(string).IsAssignableFrom(this.Session["GenresResults"].GetType()) == false) {
                        this.Error("The type \'System.String\' of the parameter \'GenresResults\' did not match the type of" +
                                " the data passed to the template.");
                    }
                    else {
                        this._GenresResultsField = ((string)(this.Session["GenresResults"]));
                        GenresResultsValueAcquired = true;
                    }
                }
                if ((GenresResultsValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("GenresResults");
                    if ((data != null)) {
                        if (typeof(string).IsAssignableFrom(data.GetType()) == false) {
                            this.Error("The type \'System.String\' of the parameter \'GenresResults\' did not match the type of" +
                                    " the data passed to the template.");
                        }
                        else {
                            this._GenresResultsField = ((string)(data));
                        }
                    }
                }
                bool TrackResultsValueAcquired = false;
                if (this.Session.ContainsKey("TrackResults")) {
                    if (typeof(string).IsAssignableFrom(this.Session["TrackResults"].GetType()) == false) {
                        this.Error("The type \'System.String\' of the parameter \'TrackResults\' did not match the type of " +
                                "the data passed to the template.");
                    }
                    else {
                        this._TrackResultsField = ((string)(this.Session["TrackResults"]));
                        TrackResultsValueAcquired = true;
                    }
                }
                if ((TrackResultsValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("TrackResults");
                    if ((data != null)) {
                        if (typeof(string).IsAssignableFrom(data.GetType()) == false) {
                            this.Error("The type \'System.String\' of the parameter \'TrackResults\' did not match the type of " +
                                    "the data passed to the template.");
                        }
                        else {
                            this._TrackResultsField = ((string)(data));
                        }
                    }
                }
                bool CountryResultsValueAcquired = false;
                if (this.Session.ContainsKey("CountryResults")) {
                    if (typeof(string).IsAssignableFrom(this.Session["CountryResults"].GetType()) == false) {
                        this.Error("The type \'System.String\' of the parameter \'CountryResults\' did not match the type " +
                                "of the data passed to the template.");
                    }
                    else {
                        this._CountryResultsField = ((string)(this.Session["CountryResults"]));
                        CountryResultsValueAcquired = true;
                    }
                }
                if ((CountryResultsValueAcquired == false)) {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("CountryResults");
                    if ((data != null)) {
                        if (typeof(string).IsAssignableFrom(data.GetType()) == false) {
                            this.Error("The type \'System.String\' of the parameter \'CountryResults\' did not match the type " +
                                    "of the data passed to the template.");
                        }
                        else {
                            this._CountryResultsField = ((string)(data));
                        }
                    }
                }
            }
        }
    }
    
    #line default
    #line hidden
}
