namespace RenbeZo.Helium.DB.PageTemplates
{
    using System;
    using System.Net;
    using RenbeZo.Helium.DB.Data;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "10.0.0.0")]
    public class GadgetArtistPage : GadgetArtistPageBase
    {
        #region Fields
        private global::RenbeZo.Helium.DB.Data.ArtistMIBInfo _ArtistDataField;
        #endregion

        #region Transform-Text
        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText()
        {
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n");
            this.Write("\r\n\r\n");
            this.Write("\r\n<html>\r\n\t<script language=\"text/javascript\">\r\n\t\tfunction adjustHeight()\r\n\t" +
                    "\t{\r\n\t\t\tvar el = document.getElementById(\"scroll_box\"); \r\n\t\t\tel.style.height =" +
                    " 254px;\r\n\t\t}\r\n\t\twindow.onload = adjustHeight;\r\n\t</script>\r\n<body>\r\n\t<table wi" +
                    "dth=\"100%\">\r\n\t<tr>\r\n\t\t<th colspan=\"2\">\r\n\t\t\t");
            this.Write(this.EncodeText(ArtistData.Artist));
            this.Write("\r\n");
 if (!string.IsNullOrEmpty(ArtistData.WebPage)) { 
            this.Write("\t\t\t<a style=\"font-size: 8pt; font-weight: normal;\" href=\"");
            this.Write(this.EncodeText(ArtistData.WebPage));
            this.Write("\" target=\"_blank\">");
            this.Write(this.EncodeText(ArtistData.WebPage));
            this.Write("</a>\r\n");
 } 
            this.Write("\t\t</th>\r\n\t</tr>\r\n\t<tr>\r\n\t\t<td valign=\"top\">\r\n\t\t\t<img border=\"0\" src=\"");
            this.Write(this.EncodeText(ArtistData.PictureFilename));
            this.Write("\"/>\r\n\t\t</td>\r\n\t\t<td>\r\n\t\t\t<div id=\"scroll_box\">\r\n\t\t\t\t");
            this.Write(this.EncodeText(ArtistData.Biography));
            this.Write("\r\n\t\t\t</div>\r\n\t\t\t<div id=\"scrollCtrlUp\"><img alt=\"Scroll Up\" src=\"images/btn_up" +
                    ".png\" onmouseover=\"doScrollUp();\" onmouseout=\"doStopScroll();\"/></div>\r\n\t\t\t<div" +
                    " id=\"scrollCtrlDown\"><img alt=\"Scroll Down\" class=\"pointer\" src=\"images/btn_down.pn" +
                    "g\" onmouseover=\"doScrollDown();\" onmouseout=\"doStopScroll();\"/></div>\r\n\t\t</td>\r\n\t" +
                    "</tr>\r\n\t</table>\r\n\t\r\n</body>\r\n</html>\r\n");
            return this.GenerationEnvironment.ToString();
        }
        
        protected void GetTranslatedString(int index)
        {
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(index)));
        }
        
        protected void PageHeadEx(string tplPath, string bodyID, string pageName)
        {
        string bodyTag;
        if (bodyID == string.Empty) { bodyTag = "<body>"; }
        else { bodyTag = string.Format("<body id=\"{0}\">", bodyID); }
            this.Write("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html> \r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\">\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scrip" +
                    "t language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.7.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script language=\"JavaScript\"" +
                    " src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/styles.css\">\r\n</head>\r\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            this.Write("\r\n\t<div id=\"container\">\r\n\t\t<div id=\"header\">\r\n\t\t\t<div id=\"headerinner\">\r\n\t\t\t\t<u" +
                    "l id=\"nav\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return fal" +
                    "se;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); ret" +
                    "urn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); ret" +
                    "urn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRo" +
                    "ot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(224)));
            this.Write("</span></a></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreO" +
                    "verview(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t\t\t<!-- <li><a href=\"#\" onclick=\"window.external.Show" +
                    "AllCountries(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(223)));
            this.Write("</span></a></li>-->\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCha" +
                    "rts(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n\t\t\t\t</ul>\r\n\t\t\t</div> \r\n\t\t</div>\r\n");
        }
        
        protected void PageHeadWS(string tplPath, string bodyID, string pageName)
        {
        string bodyTag;
        if (bodyID == string.Empty) { bodyTag = "<body>"; }
        else { bodyTag = string.Format("<body id=\"{0}\">", bodyID); }
            this.Write("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html>\r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\">\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\t<scrip" +
                    "t language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.7.1.min.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery.scrollTo-1.4.2-min.js\"></script>\t \r\n\t<script language=\"JavaScript\"" +
                    " src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/styles.css\">\r\n</head>\r\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            this.Write("\r\n\t<div id=\"container\">\r\n");
        }
        
        protected void PageHeadCharts(string tplPath, string bodyID, string pageName)
        {
        string bodyTag;
        if (bodyID == string.Empty) { bodyTag = "<body>"; }
        else { bodyTag = string.Format("<body id=\"{0}\">", bodyID); }
            this.Write("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html>\r\n<head> \r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\">\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\"; \r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\"); \r\n\t</script>\r\n\r\n" +
                    "\t<link type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/ui-lightness/jquery-ui-1.8.16.custom.css\" rel=\"stylesheet\" />\t\r\n\t<script " +
                    "language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.7.1.min.js\"></script>\r\n\t<script type=\"text/javascript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-ui-1.8.16.custom.min.js\"></script>\r\n\r\n\t<script language=\"JavaScri" +
                    "pt\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/MIBAjaxTools.js\"></script>\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/initex.js\"></script> \r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/styles.css\">\r\n\t<script language=\"JavaScript\">\r\n\t\t$(document).ready(functio" +
                    "n () { \r\n\t\t\tif (jQuery.browser.msie && jQuery.browser.version.substr(0,3) != \"9\") " +
                    "{\r\n\t\t\t\tvar s = jQuery.browser.version.substr(0,3);\r\n\t\t\t\tvar s2 = s.substr(0, s.i" +
                    "ndexOf(\".\"));\r\n\t\t\t\tif (s2 >= 8)\r\n\t\t\t\t\t$(\".htabs\").addClass(\"padding-corr\");\r\n\t\t\t" +
                    "\telse\r\n\t\t\t\t\t$(\".htabs\").addClass(\"padding-corr-old\");\r\n\t\t\t}\r\n\t\t\t\r\n\t\t\t$(\"" +
                    "#datepicker-art\").datepicker({\r\n\t\t\t\tchangeMonth: true,\r\n\t\t\t\tchangeYear: true,\r\n" +
                    "\t\t\t\tshowButtonPanel: true\r\n\t\t\t});\r\n\t\t\t$(\"#datepicker-alb\").datepicker({\r\n\t\t\t" +
                    "\tchangeMonth: true,\r\n\t\t\t\tchangeYear: true,\r\n\t\t\t\tshowButtonPanel: true\r\n\t\t\t});\r\n" +
                    "\t\t\t$(\"#datepicker-trk\").datepicker({\r\n\t\t\t\tchangeMonth: true,\r\n\t\t\t\tchangeYear" +
                    ": true,\r\n\t\t\t\tshowButtonPanel: true\r\n\t\t\t});\r\n\t\t\t$(\"#datepicker-art\").datepicke" +
                    "r( \"option\", \"dateFormat\", \"yy-mm-dd\" );\r\n\t\t\t$(\"#datepicker-alb\").datepicker( \"optio" +
                    "n\", \"dateFormat\", \"yy-mm-dd\" );\r\n\t\t\t$(\"#datepicker-trk\").datepicker( \"option\", \"date" +
                    "Format\", \"yy-mm-dd\" );\r\n\r\n\t\t\tvar currentTime = new Date();\r\n\t\t\tvar month = curre" +
                    "ntTime.getMonth() + 1;\r\n\t\t\tvar ms = month;\r\n\t\t\tif (month < 10)\r\n\t\t\t\tms = \"0\" + m" +
                    "s;\r\n\t\t\tvar day = currentTime.getDate();\r\n\t\t\tvar ds = day;\r\n\t\t\tif (day < 10)\r\n\t\t\t" +
                    "\tds = \"0\" + ds;\r\n\t\t\tvar year = currentTime.getFullYear();\r\n\t\t\t$(\"#datepicker-art\").v" +
                    "al(year + \"-\" + ms + \"-\" + ds);\r\n\t\t\t$(\"#datepicker-alb\").val(year + \"-\" + ms + \"-\" +" +
                    " ds);\r\n\t\t\t$(\"#datepicker-trk\").val(year + \"-\" + ms + \"-\" + ds);\r\n\t\t\t$(\"#datepicker" +
                    "-div-art\").hide();\r\n\t\t\t$(\"#datepicker-div-alb\").hide();\r\n\t\t\t$(\"#datepicker-div-tr" +
                    "k\").hide();\r\n\t\t\t\r\n\t\t\t$(\".inpradio\").click(function(){\r\n\t\t\t\tvar elName = $(thi" +
                    "s).val();\r\n\t\t\t\tvar dpArt = false;\r\n\t\t\t\tvar dpAlb = false;\r\n\t\t\t\tvar dpTrk = false" +
                    ";\r\n\t\t\t\tswitch (elName)\r\n\t\t\t\t{\r\n\t\t\t\t\t/* daily-charts */\r\n\t\t\t\t\tcase \"dc-art" +
                    "\":\r\n\t\t\t\t\t\t$(\"#datepicker-hlp-art\").text(\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(288)));
            this.Write("\");\r\n\t\t\t\t\t\tdpArt = true;\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\tcase \"dc-alb\":\r\n\t\t\t\t\t\t$(\"" +
                    "#datepicker-hlp-alb\").text(\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(289)));
            this.Write("\");\r\n\t\t\t\t\t\tdpAlb = true;\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\tcase \"dc-trk\":\r\n\t\t\t\t\t\t$(\"" +
                    "#datepicker-hlp-trk\").text(\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(290)));
            this.Write("\");\r\n\t\t\t\t\t\tdpTrk = true;\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\t/* weekly */\r\n\t\t\t\t\tc" +
                    "ase \"wc-art\":\r\n\t\t\t\t\t\t$(\"#datepicker-hlp-art\").text(\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(291)));
            this.Write("\");\r\n\t\t\t\t\t\tdpArt = true;\r\n\t\t\t\t\t\tbreak; \r\n\t\t\t\t\tcase \"wc-alb\":\r\n\t\t\t\t\t\t$(" +
                    "\"#datepicker-hlp-alb\").text(\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(292)));
            this.Write("\");\r\n\t\t\t\t\t\tdpAlb = true;\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\tcase \"wc-trk\":\r\n\t\t\t\t\t\t$(" +
                    "\"#datepicker-hlp-trk\").text(\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(293)));
            this.Write("\");\r\n\t\t\t\t\t\tdpTrk = true;\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\t/* monthly */\r\n\t\t\t\t\tca" +
                    "se \"mc-art\":\r\n\t\t\t\t\t\t$(\"#datepicker-hlp-art\").text(\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(294)));
            this.Write("\");\r\n\t\t\t\t\t\tdpArt = true;\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\tcase \"mc-alb\":\r\n\t\t\t\t\t\t$" +
                    "(\"#datepicker-hlp-alb\").text(\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(295)));
            this.Write("\");\r\n\t\t\t\t\t\tdpAlb = true;\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\tcase \"mc-trk\":\r\n\t\t\t\t\t\t$" +
                    "(\"#datepicker-hlp-trk\").text(\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(296)));
            this.Write("\");\r\n\t\t\t\t\t\tdpTrk = true;\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\t/* yearly */\r\n\t\t\t\t\tca" +
                    "se \"yc-art\":\r\n\t\t\t\t\t\t$(\"#datepicker-hlp-art\").text(\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(297)));
            this.Write("\");\r\n\t\t\t\t\t\tdpArt = true;\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\tcase \"yc-alb\":\r\n\t\t\t\t\t\t$" +
                    "(\"#datepicker-hlp-alb\").text(\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(298)));
            this.Write("\");\r\n\t\t\t\t\t\tdpAlb = true;\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\tcase \"yc-trk\":\r\n\t\t\t\t\t\t$" +
                    "(\"#datepicker-hlp-trk\").text(\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(299)));
            this.Write("\");\r\n\t\t\t\t\t\tdpTrk = true;\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t}\r\n\t\t\t\tif (dpArt)\r\n\t" +
                    "\t\t\t\t$(\"#datepicker-div-art\").show();\r\n\t\t\t\telse\r\n\t\t\t\t\t$(\"#datepicker-div-art\"" +
                    ").hide();\r\n\t\t\t\tif (dpAlb)\r\n\t\t\t\t\t$(\"#datepicker-div-alb\").show();\r\n\t\t\t\telse\r\n" +
                    "\t\t\t\t\t$(\"#datepicker-div-alb\").hide();\r\n\t\t\t\tif (dpTrk)\r\n\t\t\t\t\t$(\"#datepicker-div" +
                    "-trk\").show();\r\n\t\t\t\telse\r\n\t\t\t\t\t$(\"#datepicker-div-trk\").hide();\r\n\t\t\t});\r\n\t\t\t\r\n\t" +
                    "\t\t$(\"#ShowButton\").click(function() {\t\r\n\t\t\t\tvar el = $(\'input[name=artist]:radio:" +
                    "checked\');\r\n\t\t\t\tvar dt = \"\";\r\n\t\t\t\tswitch (el.val())\r\n\t\t\t\t{\r\n\t\t\t\t\tcase \"dc-ar" +
                    "t\":\r\n\t\t\t\t\tcase \"wc-art\":\r\n\t\t\t\t\tcase \"mc-art\":\r\n\t\t\t\t\tcase \"yc-art\":\r\n\t\t\t" +
                    "\t\t\tdt = $(\"#datepicker-art\").val();\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\tcase \"dc-alb\":\r\n\t\t\t\t\tcas" +
                    "e \"wc-alb\":\r\n\t\t\t\t\tcase \"mc-alb\":\r\n\t\t\t\t\tcase \"yc-alb\":\r\n\t\t\t\t\t\tdt = $(\"#dat" +
                    "epicker-alb\").val();\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t\tcase \"dc-trk\":\r\n\t\t\t\t\tcase \"wc-tr" +
                    "k\":\r\n\t\t\t\t\tcase \"mc-trk\":\r\n\t\t\t\t\tcase \"yc-trk\":\r\n\t\t\t\t\t\tdt = $(\"#datepicker" +
                    "-trk\").val();\r\n\t\t\t\t\t\tbreak;\r\n\t\t\t\t}\r\n\t\t\t\twindow.external.ShowChart(el.val()," +
                    " dt);\r\n\t\t\t});\r\n\r\n\t\t});\t\r\n\t</script>\r\n</head>\r\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            this.Write("\r\n\t<div id=\"container\">\r\n\t\t<div id=\"header\">\r\n\t\t\t<div id=\"headerinner\">\r\n\t\t\t" +
                    "\t<ul id=\"nav\">\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.GoHome(); return fal" +
                    "se;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(220)));
            this.Write("</span></a></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowStatistics(); ret" +
                    "urn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(221)));
            this.Write("</span></a></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowArtistRoot(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(204)));
            this.Write("</span></a></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAlbumRoot(); ret" +
                    "urn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(226)));
            this.Write("</span></a></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowPublisherRo" +
                    "ot(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(224)));
            this.Write("</span></a></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowGenreO" +
                    "verview(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(222)));
            this.Write("</span></a></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowAllCountr" +
                    "ies(); return false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(223)));
            this.Write("</span></a></li>\r\n\t\t\t\t\t<li><a href=\"#\" onclick=\"window.external.ShowCharts(); re" +
                    "turn false;\"><span>");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(287)));
            this.Write("</span></a></li>\r\n\t\t\t\t</ul>\r\n\t\t\t</div>\r\n\t\t</div>\r\n");
        }
        
        protected void PageHeadEmpty(string tplPath, string bodyID, string pageName)
        {
        string bodyTag;
        if (bodyID == string.Empty) { bodyTag = "<body>"; }
        else { bodyTag = string.Format("<body id=\"{0}\">", bodyID); }
            this.Write("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\">\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<scrip" +
                    "t language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.7.1.min.js\"></script>\r\n\t<script type=\"text/javascript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\scripts/MIBAjaxTools.js\"></script>\r\n\t<script type=\"text/javascript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\scripts/initex.js\"></script>\r\n\t\t\t\r\n\t<link rel=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/styles.css\">\r\n</head>\r\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            this.Write("\r\n\t<div id=\"container\">\r\n");
        }
        
        protected void PageHeadRSB(string tplPath, string bodyID, string pageName, string states)
        {
        string bodyTag;
        if (bodyID == string.Empty) { bodyTag = "<body>"; }
        else { bodyTag = string.Format("<body id=\"{0}\">", bodyID); }
            this.Write(" \r\n");
            this.Write("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html>\r\n<head>\r\n\t<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\">\r\n\t<title>");
            this.Write(this.ToStringHelper.ToStringWithCulture(pageName));
            this.Write("</title>\r\n\t<script type=\"text/javascript\">\r\n\t\tvar templatepath = \"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath.Replace("\\", "|")));
            this.Write("\";\r\n\t\ttemplatepath = templatepath.replace(/\\|/gi, \"\\\\\");\r\n\t</script>\r\n\t<link r" +
                    "el=\"stylesheet\" type=\"text/css\" href=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\css/styles.css\">\r\n\t<script language=\"JavaScript\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("/scripts/jquery-1.7.1.min.js\"></script>\r\n\t<script language=\"Javascript\"> \r\n\t\t$(do" +
                    "cument).ready(function () {\r\n\t\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(states));
            this.Write("\r\n\r\n\t\t\t$(\".rndHeader\").click(function () {\r\n\t\t\t\t$(this).next(\".rndPanel\").sl" +
                    "ideToggle(200, function() {\r\n\t\t\t\t\tvar sb = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.i" +
                    "ndexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".rndHeader\").fin" +
                    "d(\".rndInactive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndInactive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\tel.ad" +
                    "dClass(\'rndActive\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).a" +
                    "ttr(\"id\"), 0);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev" +
                    "(\".rndHeader\").find(\".rndActive\");\r\n\t\t\t\t\t\tel.removeClass(\'rndActive\');\t\r\n\t\t\t\t" +
                    "\t\tel.addClass(\'rndInactive\');\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).att" +
                    "r(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\r\n\t\t\t$(\".panelHeader\").click(functio" +
                    "n () {\r\n\t\t\t\t$(this).next(\".panelContent\").slideToggle(200, function() {\r\n\t\t\t\t\tvar s" +
                    "b = $(this).attr(\'style\');\r\n\t\t\t\t\tif (sb.indexOf(\'block\') != -1)\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tv" +
                    "ar el = $(this).prev(\".panelHeader\").find(\".marker\");\r\n\t\t\t\t\t\tel.addClass(\'active-p" +
                    "anel\');\t\t\t\t\t\t\r\n\t\t\t\t\t\twindow.external.SetCollapsedState($(this).attr(\"id\"), 0);\r" +
                    "\n\t\t\t\t\t}\r\n\t\t\t\t\telse\r\n\t\t\t\t\t{\r\n\t\t\t\t\t\tvar el = $(this).prev(\".panelHeader\").fi" +
                    "nd(\".marker\");\r\n\t\t\t\t\t\tel.removeClass(\'active-panel\');\t\r\n\t\t\t\t\t\twindow.external.Se" +
                    "tCollapsedState($(this).attr(\"id\"), 1);\r\n\t\t\t\t\t}\r\n\t\t\t\t});\r\n\t\t\t});\r\n\t\t});\t\r\n\r\n" +
                    "\t\tfunction toggle(key, blk, upImg, downImg){ \r\n\t\t\tif (key.src.substr(key.src.length-" +
                    "8)==\"down.gif\") {\r\n\t\t\t\tkey.src = upImg;\r\n\t\t\t\tblk.style.display=\"\";\r\n\t\t\t\twindo" +
                    "w.external.SetCollapsedState(key.name, 1);\r\n\t\t\t} \r\n\t\t\telse { \r\n\t\t\t\tkey.src = do" +
                    "wnImg;\r\n\t\t\t\tblk.style.display=\"none\";\r\n\t\t\t\twindow.external.SetCollapsedState(key.n" +
                    "ame, 0);\r\n\t\t\t}\r\n\t\t};\r\n\t\r\n\t\tfunction fixHeight(obj, theSize) {\r\n\t\t\tif ( docume" +
                    "nt.getElementById ) {\r\n\t\t\t\tif ( obj.height > theSize ) {\r\n\t\t\t\t\tobj.width = (obj.wid" +
                    "th/obj.height)*theSize;\r\n\t\t\t\t\tobj.height = theSize;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t\t\t\r\n" +
                    "\t\tfunction fixPath(filename) {\r\n\t\t\treturn filename.replace(/\\\\\\\\/g, \"\\\\\");\r\n\t\t}\t\r\n" +
                    "\t</script>\r\n\r\n</head>\r\n\r\n");
            this.Write(this.ToStringHelper.ToStringWithCulture(bodyTag));
            this.Write("\r\n");
        }
        
        protected void WriteTrackRow(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator)
        {
        string lineClass = string.Empty; if (iterator == 1) { lineClass = "noline"; }
            this.Write("\t<tr class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(lineClass));
            this.Write("\">  \r\n\t<td valign=\"top\" style=\"padding-top: 2px !important;\">\r\n\t\t<span class=" +
                    "\"chkcol item-line\" style=\"width: 25px;\">\r\n\t\t\t<span class=\"checkbox\"></span>\r\n\t" +
                    "\t\t<input class=\"track-checkbox\" type=\"checkbox\" name=\"TrackCheckbox\" value=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\"/>\r\n\t\t</span>\r\n\t</td>\r\n\t<td valign=\"top\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
            this.Write("</td>\r\n\t<td width=\"208\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            this.Write("</td>\r\n\t<td width=\"208\"valign=\"top\"><a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(this.EncodeText(track.TitleString));
            this.Write("</a></td>\r\n\t<td class=\"right\" valign=\"top\"><a href=\" JavaScript: window.external.Show" +
                    "Year(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.Year));
            this.Write("\'); \">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.Year));
            this.Write("</a></td>\r\n\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images\\rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
            this.Write(".png\"/></td>\r\n\t<td class=\"right\" width=\"50\">");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write("</td>\r\n\t</tr>\r\n");
        }
        
        protected void WriteTrackRowSummary(string tplPath, string artString, RenbeZo.Helium.DB.Data.TrackHelper track, int iterator)
        {
        string jsAction = "PlayItem(";
            if (track.IsSubtrack) { jsAction = "PlaySubtrackItem(" + iterator + ","; }
        string lineClass = string.Empty; if (iterator == 1) { lineClass = "noline"; }
        lineClass = "ast";
            this.Write("\t<tr class=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(lineClass));
            this.Write("\">\r\n\t<td  valign=\"top\" style=\"padding-top: 2px !important;\">\r\n\t\t<a class=\"con" +
                    "tent-link\" href=\"JavaScript: window.external.");
            this.Write(this.ToStringHelper.ToStringWithCulture(jsAction));
            this.Write("\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\'); \" title=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.GetTranslatedString(86)));
            this.Write("\"><img height=\"16\" width=\"16\" border=\"0\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images/play.png\"></a>\r\n\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.CurrentTrack));
            this.Write(".&nbsp;\r\n\t</td>\r\n\t<td>\r\n\t\t");
            this.Write(this.ToStringHelper.ToStringWithCulture(artString));
            this.Write(" - <a href=\"#\" id=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.DetailID));
            this.Write("\" onclick=\"window.external.ShowTrack(this.id); return false;\">");
            this.Write(this.EncodeText(track.TitleString));
            this.Write("</a>\r\n\t\t(");
            this.Write(this.ToStringHelper.ToStringWithCulture(track.SongLength));
            this.Write(")\r\n\t</td>\r\n\t<td valign=\"top\"><img width=\"80\" height=\"16\" border=\"0\" alt=\"\" src=" +
                    "\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(tplPath));
            this.Write("\\images\\rating");
            this.Write(this.ToStringHelper.ToStringWithCulture(RenbeZo.Helium.DB.Data.GeneralHelper.DownsizeRating(track.Rating)));
            this.Write(".png\"/></td>\r\n\t</tr>\r\n");
        }
        
        protected void AlbumHighlightPictureRow(RenbeZo.Helium.DB.Data.TopAlbumHelper item)
        {
            this.Write("\t\t\t\t\t\t\t<td nowrap width=\"128\">\r\n\t\t\t\t\t\t\t\t<div class=\"albpic-container\">\r" +
                    "\n\t\t\t\t\t\t\t\t\t<a href=\" JavaScript: window.external.ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.AlbumID));
            this.Write("\'); \">\r\n\t\t\t\t\t\t\t\t\t\t<img class=\"art\" width=\"128\" height=\"128\" alt=\"");
            this.Write(this.EncodeText(item.AlbumName));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</td>\r\n");
        }
        
        protected void AlbumHighlightTextRow(RenbeZo.Helium.DB.Data.TopAlbumHelper item)
        {
            this.Write(" \r\n\t\t\t\t\t\t\t<td width=\"128\" valign=\"top\">\r\n\t\t\t\t\t\t\t\t<a href=\" JavaScript: " +
                    "window.external.ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.AlbumID));
            this.Write("\'); \"><div style=\"width: 128px;\">");
            this.Write(this.EncodeText(item.AlbumArtist));
            this.Write(" - ");
            this.Write(this.EncodeText(item.AlbumName));
            this.Write("</div></a>\r\n\t\t\t\t\t\t\t</td>\r\n");
        }
        
        protected void ArtistHighlightPictureRow(RenbeZo.Helium.DB.Data.TopArtistHelper item)
        {
            this.Write("\t\t\t\t\t\t\t<td nowrap width=\"128\">\r\n\t\t\t\t\t\t\t\t<div class=\"albpic-container" +
                    "\">\r\n\t\t\t\t\t\t\t\t\t<a href=\" JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
            this.Write("\');\">\r\n\t\t\t\t\t\t\t\t\t\t<img class=\"artistimg\" alt=\"");
            this.Write(this.EncodeText(item.ArtistName));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            this.Write("\">\r\n\t\t\t\t\t\t\t\t\t\t<span class=\"artistcase\"></span> \r\n\t\t\t\t\t\t\t\t\t</a>\r\n" +
                    "\t\t\t\t\t\t\t\t</div>\r\n\t\t\t\t\t\t\t</td>\r\n");
        }
        
        protected void ArtistHighlightTextRow(RenbeZo.Helium.DB.Data.TopArtistHelper item)
        {
            this.Write("\t\t\t\t\t\t\t<td width=\"128\" valign=\"top\">\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t<a href=" +
                    "\" JavaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
            this.Write("\'); \">");
            this.Write(this.EncodeText(item.ArtistName));
            this.Write("</a>\r\n\t\t\t\t\t\t\t</td>\r\n");
        }
        
        protected void AlbumHighlightExWithArtist(RenbeZo.Helium.DB.Data.TopAlbumHelper item)
        {
            this.Write("\t\t<dl>\r\n\t\t\t<dt>\r\n\t\t\t\t<div class=\"albpic-container\">\r\n\t\t\t\t\t<a href=\" J" +
                    "avaScript: window.external.ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.AlbumID));
            this.Write("\'); \">\r\n\t\t\t\t\t\t<img class=\"art\" width=\"128\" height=\"128\" alt=\"");
            this.Write(this.EncodeText(item.AlbumName));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            this.Write("\">\r\n\t\t\t\t\t</a>\r\n\t\t\t\t</div> \r\n\t\t\t</dt>\r\n\t\t\t<dd>\r\n\t\t\t\t<a href=\" JavaScr" +
                    "ipt: window.external.ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.AlbumID));
            this.Write("\'); \"><div style=\"width: 128px;\">");
            this.Write(this.EncodeText(item.AlbumArtist));
            this.Write(" - ");
            this.Write(this.EncodeText(item.AlbumName));
            this.Write("</div></a>\r\n\t\t\t</dd>\r\n\t\t</dl>\r\n");
        }
        
        protected void AlbumHighlightExWithoutArtist(RenbeZo.Helium.DB.Data.TopAlbumHelper item)
        {
            this.Write("\t\t<dl>\r\n\t\t\t<dt>\r\n\t\t\t\t<div class=\"albpic-container\">\r\n\t\t\t\t\t<a href=\" J" +
                    "avaScript: window.external.ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.AlbumID));
            this.Write("\'); \">\r\n\t\t\t\t\t\t<img class=\"art\" width=\"128\" height=\"128\" alt=\"");
            this.Write(this.EncodeText(item.AlbumName));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            this.Write("\">\r\n\t\t\t\t\t</a>\r\n\t\t\t\t</div>\r\n\t\t\t</dt>\r\n\t\t\t<dd>\r\n\t\t\t\t<a href=\" JavaScr" +
                    "ipt: window.external.ShowAlbumLink(\'");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.AlbumID));
            this.Write("\'); \"><div style=\"width: 128px;\">");
            this.Write(this.EncodeText(item.AlbumName));
            this.Write("</div></a>\r\n\t\t\t</dd>\r\n\t\t</dl>\r\n");
        }
        
        protected void ArtistHighlight(RenbeZo.Helium.DB.Data.TopArtistHelper item)
        {
            this.Write("\t\t<dl> \r\n\t\t\t<dt>\r\n\t\t\t\t<div class=\"albpic-container\"> \r\n\t\t\t\t\t<a href=\" J" +
                    "avaScript: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
            this.Write("\');\">\r\n\t\t\t\t\t\t<img alt=\"");
            this.Write(this.EncodeText(item.ArtistName));
            this.Write("\" src=\"");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.PictureFilename));
            this.Write("\">\r\n\t\t\t\t\t</a>\r\n\t\t\t\t</div>\r\n\t\t\t</dt>\r\n\t\t\t<dd>\r\n\t\t\t\t<a href=\" Java" +
                    "Script: window.external.ShowArtist(\'id_");
            this.Write(this.ToStringHelper.ToStringWithCulture(item.ArtistID));
            this.Write("\'); \"><div style=\"width: 128px;\">");
            this.Write(this.EncodeText(item.ArtistName));
            this.Write("</div></a>\r\n\t\t\t</dd>\r\n\t\t</dl>\r\n");
        }
        
        protected void PageFooter()
        {
            this.Write("</body>\r\n</html>\r\n");
        }
        
        private string EncodeText(object value)
        {
            return WebUtility.HtmlEncode(this.ToStringHelper.ToStringWithCulture(value));
        }
        #endregion

        #region Properties
        private global::RenbeZo.Helium.DB.Data.ArtistMIBInfo ArtistData
        {
            get
            {
                return this._ArtistDataField;
            }
        }
        #endregion

        #region Initialize
        /// <summary>
        /// Initialize the template
        /// </summary>
        public virtual void Initialize()
        {
            if ((this.Errors.HasErrors == false))
            {
                bool ArtistDataValueAcquired = false;
                if (this.Session.ContainsKey("ArtistData"))
                {
                    if ((typeof(global::RenbeZo.Helium.DB.Data.ArtistMIBInfo).IsAssignableFrom(this.Session["ArtistData"].GetType()) == false))
                    {
                        this.Error("The type \'RenbeZo.Helium.DB.Data.ArtistMIBInfo\' of the parameter \'ArtistData\' did not" +
                                " match the type of the data passed to the template.");
                    }
                    else
                    {
                        this._ArtistDataField = ((global::RenbeZo.Helium.DB.Data.ArtistMIBInfo)(this.Session["ArtistData"]));
                        ArtistDataValueAcquired = true;
                    }
                }
                if ((ArtistDataValueAcquired == false))
                {
                    object data = System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ArtistData");
                    if ((data != null))
                    {
                        if ((typeof(global::RenbeZo.Helium.DB.Data.ArtistMIBInfo).IsAssignableFrom(data.GetType()) == false))
                        {
                            this.Error("The type \'RenbeZo.Helium.DB.Data.ArtistMIBInfo\' of the parameter \'ArtistData\' did not" +
                                    " match the type of the data passed to the template.");
                            return;
                        }
                        this._ArtistDataField = ((global::RenbeZo.Helium.DB.Data.ArtistMIBInfo)(data));
                    }
                }
            }
        }
        #endregion
    }
}
