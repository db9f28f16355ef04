/*
 * Runs GeneralHelper methods through the start program on the helium_t_general database and checks
 * their printed output: a translated label after the shipped templates load, and the HTML paging
 * bar.
 */
using System;
using System.IO;
using Xunit;

namespace Helium.Tests
{
    public class GeneralHelperTests
    {
        [Fact]
        public void ShippedLabelsLoadAndMissingIndexShowsItsMarker()
        {
            string tpl = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "templates");
            string output;
            // Loading must run first and prints nothing. Only after it does index 334 print its
            // marker, t334.
            Assert.Equal(0, StartRunner.Run("helium_t_general", out output, "TranslationHelper", "LoadTranslations", tpl, tpl, tpl));
            Assert.Equal("", output.Trim());
            Assert.Equal(0, StartRunner.Run("helium_t_general", out output, "GeneralHelper", "GetTranslatedString", "334"));
            Assert.Equal("t334", output.Trim());
        }

        [Fact]
        public void PagingBarReachesPartialLastPage()
        {
            string output;
            // 45 items at 20 a page: pages 0..2, page 1 active, the verb called with the page.
            Assert.Equal(0, StartRunner.Run("helium_t_general", out output, "GeneralHelper", "PagingStringEx", "1", "2", "45", "20", "", "MIBAjax.GetArtistSearchEx('P',{0});", ""));
            // The active entry is labelled 2 for page index 1. Labels count from one, while the
            // call written into each link gets the zero-based index.
            Assert.Contains("<li class=\"active\"><a href=\"JavaScript: MIBAjax.GetArtistSearchEx('P',1);\">2</a></li>", output);
            Assert.Contains("GetArtistSearchEx('P',2);\">3</a>", output);
        }
    }
}
