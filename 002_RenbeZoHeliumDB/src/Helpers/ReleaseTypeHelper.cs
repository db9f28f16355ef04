using RenbeZo.Helium.DB.Helpers.Translation;
using Helium.Models.Types;

namespace RenbeZo.Helium.DB.Helpers
{
    public class ReleaseTypeHelper
    {
        /// <summary>
        /// Unknown ids, including 0, fall back to MIB_Default.
        /// </summary>
        public static ReleaseType GetReleaseTypeById(byte id)
        {
            switch (id)
            {
                case 1:
                    return ReleaseType.MIB_IndieLabel;
                case 2:
                    return ReleaseType.MIB_MajorLabel;
                case 3:
                    return ReleaseType.Stream_Download;
                case 4:
                    return ReleaseType.MIB_DemoDraft;
                case 5:
                    return ReleaseType.MIB_Mixtape;
                case 6:
                    return ReleaseType.MIB_VinylOnly;
                case 7:
                    return ReleaseType.MIB_Promotional;
                case 8:
                    return ReleaseType.Personal;
                case 9:
                    return ReleaseType.CASE_AUDIO;
                case 10:
                    return ReleaseType.CASE_VIDEO;
                case 11:
                    return ReleaseType.CASE_IMAGE;
                case 12:
                    return ReleaseType.CASE_WEBSITE;
                case 13:
                    return ReleaseType.CASE_DOCUMENT;
                case 14:
                    return ReleaseType.CASE_INSTALLER;
                default:
                    return ReleaseType.MIB_Default;
            }
        }

        /// <summary>
        /// The numbers are label indexes in labeling.xml. Unknown types use label 68.
        /// </summary>
        public static string GetReleaseTypeText(int relType)
        {
            switch (relType)
            {
                case 1:
                    return TranslationHelper.GetTranslatedString(106);
                case 2:
                    return TranslationHelper.GetTranslatedString(5);
                case 3:
                    return TranslationHelper.GetTranslatedString(15);
                case 4:
                    return TranslationHelper.GetTranslatedString(29);
                case 5:
                    return TranslationHelper.GetTranslatedString(101);
                case 6:
                    return TranslationHelper.GetTranslatedString(108);
                case 7:
                    return TranslationHelper.GetTranslatedString(50);
                case 8:
                    return TranslationHelper.GetTranslatedString(33);
                case 9:
                    return TranslationHelper.GetTranslatedString(185);
                case 10:
                    return TranslationHelper.GetTranslatedString(186);
                case 11:
                    return TranslationHelper.GetTranslatedString(188);
                case 12:
                    return TranslationHelper.GetTranslatedString(189);
                case 13:
                    return TranslationHelper.GetTranslatedString(217);
                case 14:
                    return TranslationHelper.GetTranslatedString(218);
                default:
                    return TranslationHelper.GetTranslatedString(68);
            }
        }
    }
}
