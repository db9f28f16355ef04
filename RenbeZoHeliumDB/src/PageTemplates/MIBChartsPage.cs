namespace RenbeZo.Helium.DB.PageTemplates {
    using System;
    using System.Net;
    using RenbeZo.Helium.DB.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
    public class MIBChartsPage : MIBChartsPageBase {
        private string _TempField;
        
        public virtual string TransformText() {
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n\r\n");
            
            #line 5 "MIBCharts.tt"
 _ = RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath; 
            
            #line default
            #line hidden
            
            #line 6 "MIBCharts.tt"
 PageHeadCharts(RenbeZo.Helium.DB.Data.GeneralHelper.TemplatePath, "fullwidth", "Charts Page"); 
            
            #line default
            #line hidden
            this.Write(" \r\n<div id=\"maincontent-ex\">\r\n\t<h1>");
            
            #line 8 "MIBCharts.tt"
GetTranslatedString(287); 
            
            #line default
            #line hidden
            this.Write("</h1>\r\n\r\n\t<div id=\"tabbed-content-ex\"> \r\n\t\t<div id=\"tab1\" class=\"tab\">\r\n\t\t\t<" +
                    "div class=\"tab-inner-ex\">\r\n\r\n\t\t\t\t<div class=\"chart-container\"> \r\n\t\t\t\t\t<div" +
                    " class=\"artist-chart\">\r\n\t\t\t\t\t\t<div class=\"secondline\">");
            
            #line 13 "MIBCharts.tt"
GetTranslatedString(300); 
            
            #line default
            #line hidden
            this.Write("</div>\r\n\t\t\t\t\t\t<input type=\"radio\" name=\"artist\" value=\"r3mc-art\" class=\"inprad" +
                    "io\" checked>");
            
            #line 14 "MIBCharts.tt"
GetTranslatedString(301); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t<input type=\"radio\" name=\"artist\" value=\"r6mc-art\" class=\"inpradio\">" +
                    "");
            
            #line 15 "MIBCharts.tt"
GetTranslatedString(302); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t<input type=\"radio\" name=\"artist\" value=\"rymc-art\" class=\"inpradio\">" +
                    "");
            
            #line 16 "MIBCharts.tt"
GetTranslatedString(303); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t<input type=\"radio\" name=\"artist\" value=\"oc-art\" class=\"inpradio\">");
            
            #line 17 "MIBCharts.tt"
GetTranslatedString(304); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t<input type=\"radio\" name=\"artist\" value=\"dc-art\" class=\"inpradio\">");
            
            #line 18 "MIBCharts.tt"
GetTranslatedString(305); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t<input type=\"radio\" name=\"artist\" value=\"wc-art\" class=\"inpradio\">");
            
            #line 19 "MIBCharts.tt"
GetTranslatedString(306); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t<input type=\"radio\" name=\"artist\" value=\"mc-art\" class=\"inpradio\">");
            
            #line 20 "MIBCharts.tt"
GetTranslatedString(307); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t<input type=\"radio\" name=\"artist\" value=\"yc-art\" class=\"inpradio\">");
            
            #line 21 "MIBCharts.tt"
GetTranslatedString(308); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t<div id=\"datepicker-div-art\">\r\n\t\t\t\t\t\t\t<span class=\"chart-leftcol" +
                    "\" id=\"datepicker-hlp-art\">Date:</span><br/>\r\n\t\t\t\t\t\t\t<span class=\"chart-rightcol\"" +
                    ">\r\n\t\t\t\t\t\t\t\t<input id=\"datepicker-art\">\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t</div>\r" +
                    "\n\t\t\t\t\t</div>\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t<div class=\"album-chart\">\r" +
                    "\n\t\t\t\t\t\t<div class=\"secondline\">");
            
            #line 28 "MIBCharts.tt"
GetTranslatedString(309); 
            
            #line default
            #line hidden
            this.Write("</div>\r\n\t\t\t\t\t\t<input type=\"radio\" name=\"artist\" value=\"r3mc-alb\" class=\"inprad" +
                    "io\">");
            
            #line 29 "MIBCharts.tt"
GetTranslatedString(301); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t<input type=\"radio\" name=\"artist\" value=\"r6mc-alb\" class=\"inpradio\">" +
                    "");
            
            #line 30 "MIBCharts.tt"
GetTranslatedString(302); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t<input type=\"radio\" name=\"artist\" value=\"rymc-alb\" class=\"inpradio\">" +
                    "");
            
            #line 31 "MIBCharts.tt"
GetTranslatedString(303); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t<input type=\"radio\" name=\"artist\" value=\"oc-alb\" class=\"inpradio\">");
            
            #line 32 "MIBCharts.tt"
GetTranslatedString(304); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t<input type=\"radio\" name=\"artist\" value=\"dc-alb\" class=\"inpradio\">");
            
            #line 33 "MIBCharts.tt"
GetTranslatedString(305); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t<input type=\"radio\" name=\"artist\" value=\"wc-alb\" class=\"inpradio\">");
            
            #line 34 "MIBCharts.tt"
GetTranslatedString(306); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t<input type=\"radio\" name=\"artist\" value=\"mc-alb\" class=\"inpradio\">");
            
            #line 35 "MIBCharts.tt"
GetTranslatedString(307); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t<input type=\"radio\" name=\"artist\" value=\"yc-alb\" class=\"inpradio\">");
            
            #line 36 "MIBCharts.tt"
GetTranslatedString(308); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t<div id=\"datepicker-div-alb\">\r\n\t\t\t\t\t\t\t<span class=\"chart-leftcol" +
                    "\" id=\"datepicker-hlp-alb\">Date:</span><br/>\r\n\t\t\t\t\t\t\t<span class=\"chart-rightcol\"" +
                    ">\r\n\t\t\t\t\t\t\t\t<input id=\"datepicker-alb\">\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t</div>\r" +
                    "\n\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\r\n\t\t\t\t\t<div class=\"track-chart\">\r\n\t\t\t\t\t\t<div " +
                    "class=\"secondline\">");
            
            #line 43 "MIBCharts.tt"
GetTranslatedString(310); 
            
            #line default
            #line hidden
            this.Write("</div>\r\n\t\t\t\t\t\t<input type=\"radio\" name=\"artist\" value=\"r3mc-trk\" class=\"inprad" +
                    "io\">");
            
            #line 44 "MIBCharts.tt"
GetTranslatedString(301); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t<input type=\"radio\" name=\"artist\" value=\"r6mc-trk\" class=\"inpradio\">" +
                    "");
            
            #line 45 "MIBCharts.tt"
GetTranslatedString(302); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t<input type=\"radio\" name=\"artist\" value=\"rymc-trk\" class=\"inpradio\">" +
                    "");
            
            #line 46 "MIBCharts.tt"
GetTranslatedString(303); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t<input type=\"radio\" name=\"artist\" value=\"oc-trk\" class=\"inpradio\">");
            
            #line 47 "MIBCharts.tt"
GetTranslatedString(304); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t<input type=\"radio\" name=\"artist\" value=\"dc-trk\" class=\"inpradio\">");
            
            #line 48 "MIBCharts.tt"
GetTranslatedString(305); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t<input type=\"radio\" name=\"artist\" value=\"wc-trk\" class=\"inpradio\">");
            
            #line 49 "MIBCharts.tt"
GetTranslatedString(306); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t<input type=\"radio\" name=\"artist\" value=\"mc-trk\" class=\"inpradio\">");
            
            #line 50 "MIBCharts.tt"
GetTranslatedString(307); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t<input type=\"radio\" name=\"artist\" value=\"yc-trk\" class=\"inpradio\">");
            
            #line 51 "MIBCharts.tt"
GetTranslatedString(308); 
            
            #line default
            #line hidden
            this.Write("<br/>\r\n\t\t\t\t\t\t<div id=\"datepicker-div-trk\">\r\n\t\t\t\t\t\t\t<span class=\"chart-leftcol" +
                    "\" id=\"datepicker-hlp-trk\">Date:</span><br/>\r\n\t\t\t\t\t\t\t<span class=\"chart-rightcol\"" +
                    ">\r\n\t\t\t\t\t\t\t\t<input id=\"datepicker-trk\">\r\n\t\t\t\t\t\t\t</span>\r\n\t\t\t\t\t\t</div>\r" +
                    "\n\t\t\t\t\t</div>\r\n\t\t\t\t</div>\r\n\r\n\t\t\t\t<div class=\"show-chart-button\">\r\n\t\t\t\t\t<a h" +
                    "ref=\"#\" id=\"ShowButton\">");
            
            #line 58 "MIBCharts.tt"
GetTranslatedString(311); 
            
            #line default
            #line hidden
            this.Write("</a>\r\n\t\t\t\t</div>\r\n\r\n\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t</div>\r\n\r\n\t</div>\r\n</div>\r\n\r\n");
            
            #line 69 "MIBCharts.tt"
 PageFooter(); 
            
            #line default
            #line hidden
            return this.GenerationEnvironment.ToString();
        }
        
        #line 74 "MIBCharts.tt"

protected void GetTranslatedString(int index)
{ Write(GeneralHelper.GetTranslatedString(index)); }

private static string HtmlEncode(object value)
{
    return value == null ? null : WebUtility.HtmlEncode(value.ToString());
}

protected void PageHeadEx(string tplPath, string bodyID, string pageName)
{
    string sbody;
    if (bodyID == string.Empty)
        sbody = "<body>";
    else
        sbody = string.Format("<body id=\"{0}\">", bodyID);

    Write("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n");
    Write("<html> \r\n");

    Write("<head> \r\n");
        Write("\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\">\r\n");
        Write("\t<title>{0}</title>\r\n", pageName);

        Write("\t<script type=\"text/javascript\">\r\n");
        Write("\t\tvar templatepath = \"{0}\"; \r\n", tplPath.Replace("\\", "|"));
        Write("\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n");

        Write("\t<script language=\"JavaScript\" src=\"{0}/scripts/jquery-1.7.1.min.js\"></script>\r\n", tplPath);
        Write("\t<script language=\"JavaScript\" src=\"{0}/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n", tplPath);
        Write("\t<script language=\"JavaScript\" src=\"{0}/scripts/MIBAjaxTools.js\"></script>\r\n", tplPath);
        Write("\t<script language=\"JavaScript\" src=\"{0}/scripts/initex.js\"></script> \r\n", tplPath);
        Write("\t<link rel=\"stylesheet\" type=\"text/css\" href=\"{0}\\css/styles.css\">\r\n", tplPath);
    Write("</head>\r\n\r\n");

    Write("{0}\r\n", sbody);
    
    Write("\t<div id=\"container\">\r\n");
    
    Write("\t\t<div id=\"header\">\r\n");
    Write("\t\t\t<div id=\"headerinner\">\r\n");
    Write("\t\t\t\t<ul id=\"nav\">\r\n");
    Write("\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>{0}</span></a></li>\r\n",
        GeneralHelper.GetTranslatedString(220)); 
    Write("\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>{0}</span></a></li>\r\n",
        GeneralHelper.GetTranslatedString(221));
    Write("\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>{0}</span></a></li>\r\n",
        GeneralHelper.GetTranslatedString(204));
    Write("\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>{0}</span></a></li>\r\n",
        GeneralHelper.GetTranslatedString(226));
    Write("\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>{0}</span></a></li>\r\n",
        GeneralHelper.GetTranslatedString(224));
    Write("\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>{0}</span></a></li>\r\n",
        GeneralHelper.GetTranslatedString(222));
    Write("\t\t\t\t\t<!-- <li><a href=\"#\" onclick=\"window.external.ShowAllCountries(); return false;\"><span>{0}</span></a></li>-->\r\n",
        GeneralHelper.GetTranslatedString(223));
    Write("\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>{0}</span></a></li>\r\n",
        GeneralHelper.GetTranslatedString(287));
    Write("\t\t\t\t</ul>\r\n");
    Write("\t\t\t</div> \r\n");
    Write("\t\t</div>\r\n");
}

protected void PageHeadWS(string tplPath, string bodyID, string pageName)
{
    string sbody;
    if (bodyID == string.Empty)
        sbody = "<body>";
    else
        sbody = string.Format("<body id=\"{0}\">", bodyID);

    Write("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n");
    Write("<html>\r\n");

    Write("<head> \r\n");
        Write("\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\">\r\n");
        Write("\t<title>{0}</title>\r\n", pageName);

        Write("\t<script type=\"text/javascript\">\r\n");
        Write("\t\tvar templatepath = \"{0}\"; \r\n", tplPath.Replace("\\", "|"));
        Write("\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n");

        Write("\t<script language=\"JavaScript\" src=\"{0}/scripts/jquery-1.7.1.min.js\"></script>\r\n", tplPath);
        Write("\t<script language=\"JavaScript\" src=\"{0}/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n", tplPath);
        Write("\t<script language=\"JavaScript\" src=\"{0}/scripts/MIBAjaxTools.js\"></script>\r\n", tplPath);
        Write("\t<script language=\"JavaScript\" src=\"{0}/scripts/initex.js\"></script> \r\n", tplPath);
        Write("\t<link rel=\"stylesheet\" type=\"text/css\" href=\"{0}\\css/styles.css\">\r\n", tplPath);
    Write("</head>\r\n\r\n");

    Write("{0}\r\n", sbody);
    
    Write("\t<div id=\"container\">\r\n");
}

protected void PageHeadCharts(string tplPath, string bodyID, string pageName)
{
    string sbody;
    if (bodyID == string.Empty)
        sbody = "<body>";
    else
        sbody = string.Format("<body id=\"{0}\">", bodyID);

    Write("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n");
    Write("<html>\r\n");

    Write("<head> \r\n");
        Write("\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\">\r\n");
        Write("\t<title>{0}</title>\r\n", pageName);

        Write("\t<script type=\"text/javascript\">\r\n");
            Write("\t\tvar templatepath = \"{0}\"; \r\n", tplPath.Replace("\\", "|"));
            Write("\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n");
        Write("\t</script>\r\n\r\n");

        Write("\t<link type=\"text/css\" href=\"{0}\\css/ui-lightness/jquery-ui-1.8.16.custom.css\" rel=\"stylesheet\" />\t\r\n", tplPath);
        Write("\t<script language=\"JavaScript\" src=\"{0}/scripts/jquery-1.7.1.min.js\"></script>\r\n", tplPath);
        Write("\t<script type=\"text/javascript\" src=\"{0}/scripts/jquery-ui-1.8.16.custom.min.js\"></script>\r\n\r\n", tplPath);

        Write("\t<script language=\"JavaScript\" src=\"{0}/scripts/MIBAjaxTools.js\"></script>\r\n", tplPath);
        Write("\t<script language=\"JavaScript\" src=\"{0}/scripts/initex.js\"></script> \r\n", tplPath);
        Write("\t<link rel=\"stylesheet\" type=\"text/css\" href=\"{0}\\css/styles.css\">\r\n", tplPath);
        Write("\t<script language=\"JavaScript\">\r\n");
        Write("\t\t$(document).ready(function () { \r\n");
        Write("\t\t\tif (jQuery.browser.msie && jQuery.browser.version.substr(0,3) != \"9\") {\r\n");
        Write("\t\t\t\tvar s = jQuery.browser.version.substr(0,3);\r\n");
        Write("\t\t\t\tvar s2 = s.substr(0, s.indexOf(\".\"));\r\n");
        Write("\t\t\t\tif (s2 >= 8)\r\n");
        Write("\t\t\t\t\t$(\".htabs\").addClass(\"padding-corr\");\r\n");
        Write("\t\t\t\telse\r\n");
        Write("\t\t\t\t\t$(\".htabs\").addClass(\"padding-corr-old\");\r\n");
        Write("\t\t\t}\r\n");
        Write("\t\t\t\r\n");
        Write("\t\t\t$(\"#datepicker-art\").datepicker({\r\n");
        Write("\t\t\t\tchangeMonth: true,\r\n");
        Write("\t\t\t\tchangeYear: true,\r\n");
        Write("\t\t\t\tshowButtonPanel: true\r\n");
        Write("\t\t\t});\r\n");
        Write("\t\t\t$(\"#datepicker-alb\").datepicker({\r\n");
        Write("\t\t\t\tchangeMonth: true,\r\n");
        Write("\t\t\t\tchangeYear: true,\r\n");
        Write("\t\t\t\tshowButtonPanel: true\r\n");
        Write("\t\t\t});\r\n");
        Write("\t\t\t$(\"#datepicker-trk\").datepicker({\r\n");
        Write("\t\t\t\tchangeMonth: true,\r\n");
        Write("\t\t\t\tchangeYear: true,\r\n");
        Write("\t\t\t\tshowButtonPanel: true\r\n");
        Write("\t\t\t});\r\n");
        Write("\t\t\t$(\"#datepicker-art\").datepicker( \"option\", \"dateFormat\", \"yy-mm-dd\" );\r\n");
        Write("\t\t\t$(\"#datepicker-alb\").datepicker( \"option\", \"dateFormat\", \"yy-mm-dd\" );\r\n");
        Write("\t\t\t$(\"#datepicker-trk\").datepicker( \"option\", \"dateFormat\", \"yy-mm-dd\" );\r\n");
        Write("\r\n");

        Write("\t\t\tvar currentTime = new Date();\r\n");
        Write("\t\t\tvar month = currentTime.getMonth() + 1;\r\n");
        Write("\t\t\tvar ms = month;\r\n");
        Write("\t\t\tif (month < 10)\r\n");
        Write("\t\t\t\tms = \"0\" + ms;\r\n");
        Write("\t\t\tvar day = currentTime.getDate();\r\n");
        Write("\t\t\tvar ds = day;\r\n");
        Write("\t\t\tif (day < 10)\r\n");
        Write("\t\t\t\tds = \"0\" + ds;\r\n");
        Write("\t\t\tvar year = currentTime.getFullYear();\r\n");
        Write("\t\t\t$(\"#datepicker-art\").val(year + \"-\" + ms + \"-\" + ds);\r\n");
        Write("\t\t\t$(\"#datepicker-alb\").val(year + \"-\" + ms + \"-\" + ds);\r\n");
        Write("\t\t\t$(\"#datepicker-trk\").val(year + \"-\" + ms + \"-\" + ds);\r\n");
        Write("\t\t\t$(\"#datepicker-div-art\").hide();\r\n");
        Write("\t\t\t$(\"#datepicker-div-alb\").hide();\r\n");
        Write("\t\t\t$(\"#datepicker-div-trk\").hide();\r\n");
        Write("\t\t\t\r\n");

        Write("\t\t\t$(\".inpradio\").click(function(){\r\n");
        Write("\t\t\t\tvar elName = $(this).val();\r\n");
        Write("\t\t\t\tvar dpArt = false;\r\n");
        Write("\t\t\t\tvar dpAlb = false;\r\n");
        Write("\t\t\t\tvar dpTrk = false;\r\n");
        Write("\t\t\t\tswitch (elName)\r\n");
        Write("\t\t\t\t{\r\n");
        Write("\t\t\t\t\t/* daily-charts */\r\n");
        Write("\t\t\t\t\tcase \"dc-art\":\r\n");
        Write("\t\t\t\t\t\t$(\"#datepicker-hlp-art\").text(\"{0}\");\r\n", GeneralHelper.GetTranslatedString(288));
        Write("\t\t\t\t\t\tdpArt = true;\r\n");
        Write("\t\t\t\t\t\tbreak;\r\n");
        Write("\t\t\t\t\tcase \"dc-alb\":\r\n");
        Write("\t\t\t\t\t\t$(\"#datepicker-hlp-alb\").text(\"{0}\");\r\n", GeneralHelper.GetTranslatedString(289));
        Write("\t\t\t\t\t\tdpAlb = true;\r\n");
        Write("\t\t\t\t\t\tbreak;\r\n");
        Write("\t\t\t\t\tcase \"dc-trk\":\r\n");
        Write("\t\t\t\t\t\t$(\"#datepicker-hlp-trk\").text(\"{0}\");\r\n", GeneralHelper.GetTranslatedString(290));
        Write("\t\t\t\t\t\tdpTrk = true;\r\n");
        Write("\t\t\t\t\t\tbreak;\r\n");

        Write("\t\t\t\t\t/* weekly */\r\n");
        Write("\t\t\t\t\tcase \"wc-art\":\r\n");
        Write("\t\t\t\t\t\t$(\"#datepicker-hlp-art\").text(\"{0}\");\r\n", GeneralHelper.GetTranslatedString(291));
        Write("\t\t\t\t\t\tdpArt = true;\r\n");
        Write("\t\t\t\t\t\tbreak; \r\n");
        Write("\t\t\t\t\tcase \"wc-alb\":\r\n");
        Write("\t\t\t\t\t\t$(\"#datepicker-hlp-alb\").text(\"{0}\");\r\n", GeneralHelper.GetTranslatedString(292));
        Write("\t\t\t\t\t\tdpAlb = true;\r\n");
        Write("\t\t\t\t\t\tbreak;\r\n");
        Write("\t\t\t\t\tcase \"wc-trk\":\r\n");
        Write("\t\t\t\t\t\t$(\"#datepicker-hlp-trk\").text(\"{0}\");\r\n", GeneralHelper.GetTranslatedString(293));
        Write("\t\t\t\t\t\tdpTrk = true;\r\n");
        Write("\t\t\t\t\t\tbreak;\r\n");

        Write("\t\t\t\t\t/* monthly */\r\n");
        Write("\t\t\t\t\tcase \"mc-art\":\r\n");
        Write("\t\t\t\t\t\t$(\"#datepicker-hlp-art\").text(\"{0}\");\r\n", GeneralHelper.GetTranslatedString(294));
        Write("\t\t\t\t\t\tdpArt = true;\r\n");
        Write("\t\t\t\t\t\tbreak;\r\n");
        Write("\t\t\t\t\tcase \"mc-alb\":\r\n");
        Write("\t\t\t\t\t\t$(\"#datepicker-hlp-alb\").text(\"{0}\");\r\n", GeneralHelper.GetTranslatedString(295));
        Write("\t\t\t\t\t\tdpAlb = true;\r\n");
        Write("\t\t\t\t\t\tbreak;\r\n");
        Write("\t\t\t\t\tcase \"mc-trk\":\r\n");
        Write("\t\t\t\t\t\t$(\"#datepicker-hlp-trk\").text(\"{0}\");\r\n", GeneralHelper.GetTranslatedString(296));
        Write("\t\t\t\t\t\tdpTrk = true;\r\n");
        Write("\t\t\t\t\t\tbreak;\r\n");

        Write("\t\t\t\t\t/* yearly */\r\n");
        Write("\t\t\t\t\tcase \"yc-art\":\r\n");
        Write("\t\t\t\t\t\t$(\"#datepicker-hlp-art\").text(\"{0}\");\r\n", GeneralHelper.GetTranslatedString(297));
        Write("\t\t\t\t\t\tdpArt = true;\r\n");
        Write("\t\t\t\t\t\tbreak;\r\n");
        Write("\t\t\t\t\tcase \"yc-alb\":\r\n");
        Write("\t\t\t\t\t\t$(\"#datepicker-hlp-alb\").text(\"{0}\");\r\n", GeneralHelper.GetTranslatedString(298));
        Write("\t\t\t\t\t\tdpAlb = true;\r\n");
        Write("\t\t\t\t\t\tbreak;\r\n");
        Write("\t\t\t\t\tcase \"yc-trk\":\r\n");
        Write("\t\t\t\t\t\t$(\"#datepicker-hlp-trk\").text(\"{0}\");\r\n", GeneralHelper.GetTranslatedString(299));
        Write("\t\t\t\t\t\tdpTrk = true;\r\n");
        Write("\t\t\t\t\t\tbreak;\r\n");

        Write("\t\t\t\t}\r\n");

        Write("\t\t\t\tif (dpArt)\r\n");
        Write("\t\t\t\t\t$(\"#datepicker-div-art\").show();\r\n");
        Write("\t\t\t\telse\r\n");
        Write("\t\t\t\t\t$(\"#datepicker-div-art\").hide();\r\n");

        Write("\t\t\t\tif (dpAlb)\r\n");
        Write("\t\t\t\t\t$(\"#datepicker-div-alb\").show();\r\n");
        Write("\t\t\t\telse\r\n");
        Write("\t\t\t\t\t$(\"#datepicker-div-alb\").hide();\r\n");

        Write("\t\t\t\tif (dpTrk)\r\n");
        Write("\t\t\t\t\t$(\"#datepicker-div-trk\").show();\r\n");
        Write("\t\t\t\telse\r\n");
        Write("\t\t\t\t\t$(\"#datepicker-div-trk\").hide();\r\n");
        Write("\t\t\t});\r\n");
        Write("\t\t\t\r\n");

        Write("\t\t\t$(\"#ShowButton\").click(function() {\t\r\n");
        Write("\t\t\t\tvar el = $('input[name=artist]:radio:checked');\r\n");
        Write("\t\t\t\tvar dt = \"\";\r\n");
        Write("\t\t\t\tswitch (el.val())\r\n");
        Write("\t\t\t\t{\r\n");
        Write("\t\t\t\t\tcase \"dc-art\":\r\n");
        Write("\t\t\t\t\tcase \"wc-art\":\r\n");
        Write("\t\t\t\t\tcase \"mc-art\":\r\n");
        Write("\t\t\t\t\tcase \"yc-art\":\r\n");
        Write("\t\t\t\t\t\tdt = $(\"#datepicker-art\").val();\r\n");
        Write("\t\t\t\t\t\tbreak;\r\n");
        Write("\t\t\t\t\tcase \"dc-alb\":\r\n");
        Write("\t\t\t\t\tcase \"wc-alb\":\r\n");
        Write("\t\t\t\t\tcase \"mc-alb\":\r\n");
        Write("\t\t\t\t\tcase \"yc-alb\":\r\n");
        Write("\t\t\t\t\t\tdt = $(\"#datepicker-alb\").val();\r\n");
        Write("\t\t\t\t\t\tbreak;\r\n");
        Write("\t\t\t\t\tcase \"dc-trk\":\r\n");
        Write("\t\t\t\t\tcase \"wc-trk\":\r\n");
        Write("\t\t\t\t\tcase \"mc-trk\":\r\n");
        Write("\t\t\t\t\tcase \"yc-trk\":\r\n");
        Write("\t\t\t\t\t\tdt = $(\"#datepicker-trk\").val();\r\n");
        Write("\t\t\t\t\t\tbreak;\r\n");
        Write("\t\t\t\t}\r\n");
        Write("\t\t\t\twindow.external.ShowChart(el.val(), dt);\r\n");
        Write("\t\t\t});\r\n");
        
        Write("\r\n");
        
        Write("\t\t});\t\r\n");
        Write("\t</script>\r\n");
    Write("</head>\r\n\r\n");

    
    Write("{0}\r\n", sbody);

    Write("\t<div id=\"container\">\r\n");
    
    Write("\t\t<div id=\"header\">\r\n");
    Write("\t\t\t<div id=\"headerinner\">\r\n");
    Write("\t\t\t\t<ul id=\"nav\">\r\n");
    Write("\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return false;\"><span>{0}</span></a></li>\r\n",
        GeneralHelper.GetTranslatedString(220)); 
    Write("\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); return false;\"><span>{0}</span></a></li>\r\n",
        GeneralHelper.GetTranslatedString(221));
    Write("\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); return false;\"><span>{0}</span></a></li>\r\n",
        GeneralHelper.GetTranslatedString(204));
    Write("\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); return false;\"><span>{0}</span></a></li>\r\n",
        GeneralHelper.GetTranslatedString(226));
    Write("\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRoot(); return false;\"><span>{0}</span></a></li>\r\n",
        GeneralHelper.GetTranslatedString(224));
    Write("\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreOverview(); return false;\"><span>{0}</span></a></li>\r\n",
        GeneralHelper.GetTranslatedString(222));
    Write("\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAllCountries(); return false;\"><span>{0}</span></a></li>\r\n",
        GeneralHelper.GetTranslatedString(223));
    Write("\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); return false;\"><span>{0}</span></a></li>\r\n",
        GeneralHelper.GetTranslatedString(287));
    Write("\t\t\t\t</ul>\r\n");
    Write("\t\t\t</div>\r\n");
    Write("\t\t</div>\r\n");
}


protected void PageHeadEmpty(string tplPath, string bodyID, string pageName)
{
    string sbody;
    if (bodyID == string.Empty)
        sbody = "<body>";
    else
        sbody = string.Format("<body id=\"{0}\">", bodyID);

    Write("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n");
    Write("<html>\r\n");

    Write("<head>\r\n");
        Write("\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\">\r\n");
        Write("\t<title>{0}</title>\r\n", pageName);

        Write("\t<script type=\"text/javascript\">\r\n");
        Write("\t\tvar templatepath = \"{0}\";\r\n", tplPath.Replace("\\", "|"));
        Write("\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n");
    
        Write("\t</script>\r\n");
    
        Write("\t<script language=\"JavaScript\" src=\"{0}/scripts/jquery-1.7.1.min.js\"></script>\r\n", tplPath);
        Write("\t<script type=\"text/javascript\" src=\"{0}\\scripts/MIBAjaxTools.js\"></script>\r\n", tplPath);
        Write("\t<script type=\"text/javascript\" src=\"{0}\\scripts/initex.js\"></script>\r\n", tplPath);
        Write("\t\t\t\r\n");
        
        Write("\t<link rel=\"stylesheet\" type=\"text/css\" href=\"{0}\\css/styles.css\">\r\n", tplPath);
    Write("</head>\r\n\r\n");

    Write("{0}\r\n", sbody);

    Write("\t<div id=\"container\">\r\n");
}


protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
{
    string sbody;
    if (bodyID == string.Empty)
        sbody = "<body>";
    else
        sbody = string.Format("<body id=\"{0}\">", bodyID);

    Write(" \r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n");
    Write("<html>\r\n");

    Write("<head>\r\n");
        Write("\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\">\r\n");
        Write("\t<title>{0}</title>\r\n", pageName);
        
        Write("\t<script type=\"text/javascript\">\r\n");
        Write("\t\tvar templatepath = \"{0}\";\r\n", tplPath.Replace("\\", "|"));
        Write("\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n");
        Write("\t</script>\r\n");
        Write("\t<link rel=\"stylesheet\" type=\"text/css\" href=\"{0}\\css/styles.css\">\r\n", tplPath);
        
        Write("\t<script language=\"JavaScript\" src=\"{0}/scripts/jquery-1.7.1.min.js\"></script>\r\n", tplPath);
        Write("\t<script language=\"Javascript\"> \r\n");
		Write("\t\t$(document).ready(function () {\r\n");
        Write("\t\t\t{0}\r\n\r\n", states);
        
        Write("\t\t\t$(\".rndHeader\").click(function () {\r\n");
        Write("\t\t\t\t$(this).next(\".rndPanel\").slideToggle(200, function() {\r\n");
        Write("\t\t\t\t\tvar sb = $(this).attr('style');\r\n");
        Write("\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n");
        Write("\t\t\t\t\t{\r\n");
        Write("\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndInactive\");\r\n");
        Write("\t\t\t\t\t\tel.removeClass('rndInactive');\t\t\t\t\t\t\r\n");
        Write("\t\t\t\t\t\tel.addClass('rndActive');\t\t\t\t\t\t\r\n");
        Write("\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n");
        Write("\t\t\t\t\t}\r\n");
        Write("\t\t\t\t\telse\r\n");
        Write("\t\t\t\t\t{\r\n");
        Write("\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").find(\".rndActive\");\r\n");
        Write("\t\t\t\t\t\tel.removeClass('rndActive');\t\r\n");
        Write("\t\t\t\t\t\tel.addClass('rndInactive');\r\n");
        Write("\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n");
        Write("\t\t\t\t\t}\r\n");
        Write("\t\t\t\t});\r\n");
        Write("\t\t\t});\r\n");
        Write("\r\n");

        Write("\t\t\t$(\".panelHeader\").click(function () {\r\n");
        Write("\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n");
        Write("\t\t\t\t\tvar sb = $(this).attr('style');\r\n");
        Write("\t\t\t\t\tif (sb.indexOf('block') != -1)\r\n");
        Write("\t\t\t\t\t{\r\n");
        Write("\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n");
        Write("\t\t\t\t\t\tel.addClass('active-panel');\t\t\t\t\t\t\r\n");
        Write("\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r\n");
        Write("\t\t\t\t\t}\r\n");
        Write("\t\t\t\t\telse\r\n");
        Write("\t\t\t\t\t{\r\n");
        Write("\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n");
        Write("\t\t\t\t\t\tel.removeClass('active-panel');\t\r\n");
        Write("\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 1);\r\n");
        Write("\t\t\t\t\t}\r\n");
        Write("\t\t\t\t});\r\n");
        Write("\t\t\t});\r\n");

        Write("\t\t});\t\r\n");

        Write("\r\n");
        Write("\t\tfunction toggle(key, blk, upImg, downImg){ \r\n"); 
            Write("\t\t\tif (key.src.substr(key.src.length-8)==\"down.gif\") {\r\n"); 
                Write("\t\t\t\tkey.src = upImg;\r\n"); 
                Write("\t\t\t\tblk.style.display=\"\";\r\n");
                Write("\t\t\t\twindow.external.SetCollapsedState(key.name, 1);\r\n");
            Write("\t\t\t} \r\n"); 
            Write("\t\t\telse { \r\n"); 
                Write("\t\t\t\tkey.src = downImg;\r\n"); 
                Write("\t\t\t\tblk.style.display=\"none\";\r\n");
                Write("\t\t\t\twindow.external.SetCollapsedState(key.name, 0);\r\n");
            Write("\t\t\t}\r\n");
        Write("\t\t};\r\n");
        
        Write("\t\r\n");
        Write("\t\tfunction fixHeight(obj, theSize) {\r\n");
            Write("\t\t\tif ( document.getElementById ) {\r\n");
                Write("\t\t\t\tif ( obj.height > theSize ) {\r\n");
                    Write("\t\t\t\t\tobj.width = (obj.width/obj.height)*theSize;\r\n");
                    Write("\t\t\t\t\tobj.height = theSize;\r\n");
                Write("\t\t\t\t}\r\n");
            Write("\t\t\t}\r\n");
        Write("\t\t}\r\n");
        
        Write("\t\t\t\r\n");
        Write("\t\tfunction fixPath(filename) {\r\n");
            Write("\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n");
            Write("\t\t}\t\r\n");
    Write("\t</script>\r\n\r\n");

Write("</head>\r\n\r\n");

Write("{0}\r\n", sbody);
}


protected void WriteTrackRow(string tplPath, string artString, TrackHelper track, int iterator)
{
    string outline = string.Empty;
    if (iterator == 1)
        outline = "noline";

    Write("\t<tr class=\"{0}\">  \r\n", outline);
    Write("\t<td valign=\"top\" style=\"padding-top: 2px !important;\">\r\n");
        Write("\t\t<span class=\"chkcol item-line\" style=\"width: 25px;\">\r\n");
        Write("\t\t\t<span class=\"checkbox\"></span>\r\n");
        Write("\t\t\t<input class=\"track-checkbox\" type=\"checkbox\" name=\"TrackCheckbox\" value=\"{0}\"/>\r\n", track.DetailID);
        Write("\t\t</span>\r\n");
        Write("\t</td>\r\n");

    Write("\t<td valign=\"top\">{0}</td>\r\n", track.CurrentTrack);
    Write("\t<td width=\"208\">{0}</td>\r\n", artString);

    Write("\t<td width=\"208\"valign=\"top\"><a href=\"#\" id=\"{0}\" onclick=\"window.external.ShowTrack(this.id); return false;\">{1}</a></td>\r\n",
            track.DetailID, HtmlEncode(track.TitleString));
    Write("\t<td class=\"right\" valign=\"top\"><a href=\" JavaScript: window.external.ShowYear('{0}'); \">{0}</a></td>\r\n", track.Year);

    Write("\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"{0}\\images\\rating{1}.png\"/></td>\r\n", tplPath,
            GeneralHelper.DownsizeRating(track.Rating));

    Write("\t<td class=\"right\" width=\"50\">{0}</td>\r\n", track.SongLength);

	Write("\t</tr>\r\n");
}

protected void WriteTrackRowSummary(string tplPath, string artString, TrackHelper track, int iterator)
{
    string sb = "PlayItem(";
    if (track.IsSubtrack)
        sb = string.Concat("PlaySubtrackItem(", iterator, ",");
    
    string outline = string.Empty;
    
    outline = "ast";
    Write("\t<tr class=\"{0}\">\r\n", outline);

    Write("\t<td  valign=\"top\" style=\"padding-top: 2px !important;\">\r\n");
        Write("\t\t<a class=\"content-link\" href=\"JavaScript: window.external.{0}'{1}'); \" title=\"{2}\"><img height=\"16\" width=\"16\" border=\"0\" src=\"{3}\\images/play.png\"></a>\r\n",
                sb, track.DetailID, GeneralHelper.GetTranslatedString(86), tplPath);
        Write("\t\t{0}.&nbsp;\r\n", track.CurrentTrack);
    Write("\t</td>\r\n");

    Write("\t<td>\r\n");
        Write("\t\t{0} - <a href=\"#\" id=\"{1}\" onclick=\"window.external.ShowTrack(this.id); return false;\">{2}</a>\r\n",
            artString, track.DetailID, HtmlEncode(track.TitleString));
        Write("\t\t({0})\r\n", track.SongLength);
    Write("\t</td>\r\n");

    Write("\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"{0}\\images\\rating{1}.png\"/></td>\r\n", tplPath,
            GeneralHelper.DownsizeRating(track.Rating));

	Write("\t</tr>\r\n");
}

protected void AlbumHighlightPictureRow(TopAlbumHelper item)
{
    Write("\t\t\t\t\t\t\t<td nowrap width=\"128\">\r\n");
	    Write("\t\t\t\t\t\t\t\t<div class=\"albpic-container\">\r\n");
		    Write("\t\t\t\t\t\t\t\t\t<a href=\" JavaScript: window.external.ShowAlbumLink('{0}'); \">\r\n", 
                item.AlbumID);
			    Write("\t\t\t\t\t\t\t\t\t\t<img class=\"art\" width=\"128\" height=\"128\" alt=\"{0}\" src=\"{1}\">\r\n",
                HtmlEncode(item.AlbumName), HtmlEncode(item.PictureFilename));
		    Write("\t\t\t\t\t\t\t\t\t</a>\r\n");
	    Write("\t\t\t\t\t\t\t\t</div>\r\n");
    Write("\t\t\t\t\t\t\t</td>\r\n");
}

protected void AlbumHighlightTextRow(TopAlbumHelper item)
{
    Write(" \r\n\t\t\t\t\t\t\t<td width=\"128\" valign=\"top\">\r\n");
		Write("\t\t\t\t\t\t\t\t<a href=\" JavaScript: window.external.ShowAlbumLink('{0}'); \"><div style=\"width: 128px;\">{1} - {2}</div></a>\r\n",
            item.AlbumID, HtmlEncode(item.AlbumArtist), HtmlEncode(item.AlbumName));
	Write("\t\t\t\t\t\t\t</td>\r\n");
}

protected void ArtistHighlightPictureRow(TopArtistHelper item)
{
    Write("\t\t\t\t\t\t\t<td nowrap width=\"128\">\r\n");
		Write("\t\t\t\t\t\t\t\t<div class=\"albpic-container\">\r\n");
			Write("\t\t\t\t\t\t\t\t\t<a href=\" JavaScript: window.external.ShowArtist('id_{0}');\">\r\n", item.ArtistID);
				Write("\t\t\t\t\t\t\t\t\t\t<img class=\"artistimg\" alt=\"{0}\" src=\"{1}\">\r\n", 
                    HtmlEncode(item.ArtistName), HtmlEncode(item.PictureFilename));
				Write("\t\t\t\t\t\t\t\t\t\t<span class=\"artistcase\"></span> \r\n");
			Write("\t\t\t\t\t\t\t\t\t</a>\r\n");
		Write("\t\t\t\t\t\t\t\t</div>\r\n");
    Write("\t\t\t\t\t\t\t</td>\r\n");
}

protected void ArtistHighlightTextRow(TopArtistHelper item)
{
    Write("\t\t\t\t\t\t\t<td width=\"128\" valign=\"top\">\t\t\t\t\t\t\t\t\r\n");
		Write("\t\t\t\t\t\t\t\t<a href=\" JavaScript: window.external.ShowArtist('id_{0}'); \">{1}</a>\r\n", 
            item.ArtistID, HtmlEncode(item.ArtistName));
	Write("\t\t\t\t\t\t\t</td>\r\n");
}

protected void AlbumHighlightExWithArtist(TopAlbumHelper item)
{
    Write("\t\t<dl>\r\n");
		Write("\t\t\t<dt>\r\n");
			Write("\t\t\t\t<div class=\"albpic-container\">\r\n");
				Write("\t\t\t\t\t<a href=\" JavaScript: window.external.ShowAlbumLink('{0}'); \">\r\n", item.AlbumID);
					Write("\t\t\t\t\t\t<img class=\"art\" width=\"128\" height=\"128\" alt=\"{0}\" src=\"{1}\">\r\n", 
                    HtmlEncode(item.AlbumName), HtmlEncode(item.PictureFilename));
				Write("\t\t\t\t\t</a>\r\n");
			Write("\t\t\t\t</div> \r\n");
		Write("\t\t\t</dt>\r\n");
		Write("\t\t\t<dd>\r\n");
			Write("\t\t\t\t<a href=\" JavaScript: window.external.ShowAlbumLink('{0}'); \"><div style=\"width: 128px;\">{1} - {2}</div></a>\r\n",
                item.AlbumID, HtmlEncode(item.AlbumArtist), HtmlEncode(item.AlbumName));
		Write("\t\t\t</dd>\r\n");
	Write("\t\t</dl>\r\n");
}

protected void AlbumHighlightExWithoutArtist(TopAlbumHelper item)
{
    Write("\t\t<dl>\r\n");
		Write("\t\t\t<dt>\r\n");
			Write("\t\t\t\t<div class=\"albpic-container\">\r\n");
				Write("\t\t\t\t\t<a href=\" JavaScript: window.external.ShowAlbumLink('{0}'); \">\r\n", item.AlbumID);
					Write("\t\t\t\t\t\t<img class=\"art\" width=\"128\" height=\"128\" alt=\"{0}\" src=\"{1}\">\r\n", 
                    HtmlEncode(item.AlbumName), HtmlEncode(item.PictureFilename));
				Write("\t\t\t\t\t</a>\r\n");
			Write("\t\t\t\t</div>\r\n");
		Write("\t\t\t</dt>\r\n");
        Write("\t\t\t<dd>\r\n");
			Write("\t\t\t\t<a href=\" JavaScript: window.external.ShowAlbumLink('{0}'); \"><div style=\"width: 128px;\">{1}</div></a>\r\n", 
                item.AlbumID, HtmlEncode(item.AlbumName));
		Write("\t\t\t</dd>\r\n");
	Write("\t\t</dl>\r\n");
}

protected void ArtistHighlight(TopArtistHelper item)
{
    Write("\t\t<dl> \r\n");
		Write("\t\t\t<dt>\r\n");
			Write("\t\t\t\t<div class=\"albpic-container\"> \r\n");
				Write("\t\t\t\t\t<a href=\" JavaScript: window.external.ShowArtist('id_{0}');\">\r\n", item.ArtistID);
					Write("\t\t\t\t\t\t<img alt=\"{0}\" src=\"{1}\">\r\n", HtmlEncode(item.ArtistName), HtmlEncode(item.PictureFilename));
				Write("\t\t\t\t\t</a>\r\n");
			Write("\t\t\t\t</div>\r\n");
		Write("\t\t\t</dt>\r\n");
        Write("\t\t\t<dd>\r\n");
			Write("\t\t\t\t<a href=\" JavaScript: window.external.ShowArtist('id_{0}'); \"><div style=\"width: 128px;\">{1}</div></a>\r\n", 
                item.ArtistID, HtmlEncode(item.ArtistName));
		Write("\t\t\t</dd>\r\n");
	Write("\t\t</dl>\r\n");
}

protected void PageFooter()
{
    Write("</body>\r\n");
    Write("</html>\r\n");
}

#line default
#line hidden

private string Temp
{
    get { return this._TempField; }
}


public virtual void Initialize()
{
    if ((this.Errors.HasErrors == false))
    {
        bool TempValueAssigned = false;
        if (this.Session.ContainsKey("Temp"))
        {
            if ((typeof(string).IsAssignableFrom(this.Session["Temp"].GetType()) == false))
            {
                this.Error("The type \'System.String\' of the parameter \'Temp\' did not match the type of the data passe" +
                        "d to the template.");
            }
            else
            {
                this._TempField = ((string)(this.Session["Temp"]));
                TempValueAssigned = true;
            }
        }
        if ((TempValueAssigned == false))
        {
            object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("Temp");
            if ((data != null))
            {
                if ((typeof(string).IsAssignableFrom(data.GetType()) == false))
                {
                    this.Error("The type \'System.String\' of the parameter \'Temp\' did not match the type of the data passe" +
                            "d to the template.");
                    return;
                }
                this._TempField = ((string)(data));
            }
        }
    }
}

#line 755 "MIBCharts.tt"

#line default
#line hidden
    }
}
