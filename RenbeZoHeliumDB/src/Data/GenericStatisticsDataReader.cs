/*
 * Renders one ranked statistics page for a user as HTML text. GetGenericStatisticsDocument uses
 * the statistic type to choose translated labels, a script action string, a cell width and one of
 * the five list getters. Each getter hands the query to a new StatisticsDataReader built on the
 * stored connection. The list's ID values are then rescaled into Count as bar widths, and
 * everything is passed through the page's Session dictionary before Initialize and TransformText
 * produce the output.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using RenbeZo.Helium.DB.PageTemplates;

namespace RenbeZo.Helium.DB.Data
{
    public class GenericStatisticsDataReader
    {
        /// <summary>
        /// Keeps the result of conn.Clone() cast with as, so _conn is null if Clone returns
        /// something that is not a Connection; every getter below builds on it.
        /// </summary>
        public GenericStatisticsDataReader(Connection conn)
        {
            _conn = conn.Clone() as Connection;
        }

        /// <summary>
        /// Each getter creates a fresh StatisticsDataReader on _conn per call, passes the user ID
        /// with 100 as the second argument, and returns the resulting list as is.
        /// </summary>
        public List<NameIDClass> GetTopGenres(int userID)
        {
            StatisticsDataReader sdr = new StatisticsDataReader(_conn);
            return sdr.GetTopGenres(userID, 100);
        }

        public List<NameIDClass> GetMostPlayedGenres(int userID)
        {
            StatisticsDataReader sdr = new StatisticsDataReader(_conn);
            return sdr.GetMostPlayedGenres(userID, 100);
        }

        public List<NameIDClass> GetTopYears(int userID)
        {
            StatisticsDataReader sdr = new StatisticsDataReader(_conn);
            return sdr.GetTopYears(userID, 100);
        }

        public List<NameIDClass> GetTopPublishers(int userID)
        {
            StatisticsDataReader sdr = new StatisticsDataReader(_conn);
            return sdr.GetTopPublishers(userID, 100);
        }

        public List<NameIDClass> GetTopCountries(int userID)
        {
            StatisticsDataReader sdr = new StatisticsDataReader(_conn);
            return sdr.GetTopCountries(userID, 100);
        }

        public string GetGenericStatisticsDocument(int userID, GenericStatisticsType statType)
        {

            string title = string.Empty, verb = string.Empty, verb2 = string.Empty, verb3 = string.Empty;
            string strJSAction = string.Empty;
            // cellWidth starts at 80, and only the TopYears case keeps it; the other four cases
            // set 140.
            int cellWidth = 80;
            List<NameIDClass> genericStatList = null;

            // Each case fills four translated strings looked up by fixed indexes, a script string
            // that the template receives as JavaScriptAction, and the list. The cases differ in
            // the window.external method named: ShowGenre for both genre types, ShowYear,
            // ShowLabel for publishers and ShowCountry.
            switch (statType)
            {
                case GenericStatisticsType.TopGenres:
                    title = GeneralHelper.GetTranslatedString(112);
                    verb = GeneralHelper.GetTranslatedString(164);
                    verb2 = GeneralHelper.GetTranslatedString(191);
                    verb3 = GeneralHelper.GetTranslatedString(120);
                    strJSAction = "window.external.ShowGenre(this.id); return false;";
                    genericStatList = GetTopGenres(userID);
                    cellWidth = 140;
                    break;
                case GenericStatisticsType.MostPlayedGenres:
                    title = GeneralHelper.GetTranslatedString(162);
                    verb = GeneralHelper.GetTranslatedString(164);
                    verb2 = GeneralHelper.GetTranslatedString(192);
                    verb3 = GeneralHelper.GetTranslatedString(232);
                    strJSAction = "window.external.ShowGenre(this.id); return false;";
                    genericStatList = GetMostPlayedGenres(userID);
                    cellWidth = 140;
                    break;
                case GenericStatisticsType.TopYears:
                    title = GeneralHelper.GetTranslatedString(114);
                    verb = GeneralHelper.GetTranslatedString(284);
                    verb2 = GeneralHelper.GetTranslatedString(118);
                    verb3 = GeneralHelper.GetTranslatedString(120);
                    strJSAction = "window.external.ShowYear(this.id); return false;";
                    genericStatList = GetTopYears(userID);
                    break;
                case GenericStatisticsType.TopPublishers:
                    title = GeneralHelper.GetTranslatedString(113);
                    verb = GeneralHelper.GetTranslatedString(88);
                    verb2 = GeneralHelper.GetTranslatedString(226);
                    verb3 = GeneralHelper.GetTranslatedString(13);
                    strJSAction = "window.external.ShowLabel(this.id); return false;";
                    genericStatList = GetTopPublishers(userID);
                    cellWidth = 140;
                    break;
                case GenericStatisticsType.TopCountries:
                    title = GeneralHelper.GetTranslatedString(177);
                    verb = GeneralHelper.GetTranslatedString(34);
                    verb2 = GeneralHelper.GetTranslatedString(118);
                    verb3 = GeneralHelper.GetTranslatedString(120);
                    strJSAction = "window.external.ShowCountry(this.id); return false;";
                    genericStatList = GetTopCountries(userID);
                    cellWidth = 140;
                    break;
            }

            // The first pass finds the smallest and largest ID in the list, and the scaling below
            // works from ID, not from any Count value. With an empty list neither bound changes
            // and the second loop does nothing, so the page gets an empty DataList.
            int minNum = 9999999, maxNum = 0;
            foreach (NameIDClass si in genericStatList)
            {
                if (si.ID < minNum)
                {
                    minNum = si.ID;
                }
                if (si.ID > maxNum)
                {
                    maxNum = si.ID;
                }
            }
            // Worked case: IDs 10, 12 and 50 give a spread of 40, and 12 maps to 2/40 = 0.05, so
            // Count becomes 5.
            int difference = maxNum - minNum;
            foreach (NameIDClass si in genericStatList)
            {
                // Divides the value's distance from the minimum by the spread. With values 10 to 50
                // the spread is 40, so 10 gives 0 and 50 gives 100; equal values give 100.
                double d = difference > 0 ? ((double)(si.ID - minNum) / (double)difference) : 1.0;
                // The cast truncates toward zero, so 0.999 becomes 99 and 0.015 becomes 1, which
                // the floor below lifts to 2.
                si.Count = (int)(d * 100.0);
                // Results are kept between 2 and 99, so 100 becomes 99 and every bar stays
                // visible. Count holds this display width in place of any earlier value.
                if (si.Count < 2)
                {
                    si.Count = 2;
                }
                if (si.Count > 99)
                {
                    si.Count = 99;
                }
            }

            // The page reads these Session keys. The same list object is passed, now carrying the
            // rescaled Count values. Session is assigned before Initialize, and TransformText
            // returns the generated HTML string.
            BSMIBGenericStatisticsPage page = new BSMIBGenericStatisticsPage();
            page.Session = new Dictionary<string, object>()
                    { 
                        { "DataList", genericStatList },
                        { "Title", title },
                        { "Verb", verb },
                        { "Verb2", verb2 },
                        { "Verb3", verb3 },
                        { "CellWidth", cellWidth },
                        { "JavaScriptAction", strJSAction }
                    };
            page.Initialize();

            return page.TransformText();
        }

        #region fields

        /// <summary>
        /// Set from the constructor's Clone call and shared by every StatisticsDataReader this
        /// instance creates.
        /// </summary>
        private Connection _conn;

        #endregion

        #region properties
        #endregion
    }
}
