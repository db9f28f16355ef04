/*
 * Process-wide static translation tables. Until LoadTranslations has run, every lookup returns the
 * "t<index>" form. Field names first go through TranslationLookup, which turns a key into a field
 * index, and then through the fieldnames table.
 */
using System;

namespace RenbeZo.Helium.DB.Helpers.Translation
{
    public class TranslationHelper
    {
        private static TranslationFactory tc = new TranslationFactory();
        private static TranslationFactory relTypes = new TranslationFactory();
        private static TranslationFactory nptc = new TranslationFactory();
        private static TranslationFactory fntc = new TranslationFactory();
        private static TranslationFactory smrytc = new TranslationFactory();

        private static TranslationLookup tlc = new TranslationLookup();

        public static string LoadTranslations(string templatePath, string npTemplatePath, string summaryTemplatePath)
        {
            string result = string.Empty;

            // These three loads are not guarded, so a failure throws to the caller and skips every
            // later load.
            tc.LoadTranslation(templatePath + @"\labeling.xml");
            relTypes.LoadTranslation(templatePath + @"\releasetypes.xml");
            fntc.LoadTranslation(templatePath + @"\fieldnames.xml");

            // The two remaining files are optional: a failure is caught and reported through the
            // return value. If both fail, only the second message is kept. An empty result means
            // every file loaded.
            try
            {
                nptc.LoadTranslation(npTemplatePath + @"\labeling.xml");
            }
            catch (Exception ex)
            {
                result = "LoadTranslations(1): " + ex.Message;
            }

            try
            {
                smrytc.LoadTranslation(summaryTemplatePath + @"\labeling.xml");
            }
            catch (Exception ex)
            {
                result = "LoadTranslations(2): " + ex.Message;
            }

            return result;
        }



        public static string GetFieldName(string key)
        {
            int index = tlc.GetFieldIndex(key);
            // A key unknown to TranslationLookup gives "empty " followed by the key, for example
            // "empty foo".
            if (index == -1)
            {
                return string.Format("empty {0}",key);
            }
            return fntc.GetTranslatedString(index);
        }


        public static string GetTranslatedString(int index)
        {
            return tc.GetTranslatedString(index);
        }

        public static string GetTranslatedNPString(int index)
        {
            return nptc.GetTranslatedString(index);
        }

        public static string GetTranslatedSummaryString(int index)
        {
            return smrytc.GetTranslatedString(index);
        }

        /// <summary>
        /// Gives callers the release-types table itself, for their own lookups by index.
        /// </summary>
        public static TranslationFactory ReleaseTypes
        {
            get
            {
                return relTypes;
            }
        }
    }
}
