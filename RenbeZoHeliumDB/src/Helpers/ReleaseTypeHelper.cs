/*
 * Translates stored release-type codes 1-14 into the ReleaseType enum and into label text from the
 * main translation table. Any other code gives ReleaseType.Unknown or label 68. The two switches
 * list the codes in the same order, so a new release type has to be added to both.
 */
using RenbeZo.Helium.DB.Helpers.Translation;
using Helium.Models.Types;

namespace RenbeZo.Helium.DB.Helpers
{
    public class ReleaseTypeHelper
    {
        /// <summary>
        /// The code is a byte, so 0 and 15-255 all give Unknown.
        /// </summary>
        public static ReleaseType GetReleaseTypeById(byte id)
        {
            switch (id)
            {
                case 1:
                    return ReleaseType.SingleMaxi;
                case 2:
                    return ReleaseType.Album;
                case 3:
                    return ReleaseType.Anthology;
                case 4:
                    return ReleaseType.Bootleg;
                case 5:
                    return ReleaseType.Sampler;
                case 6:
                    return ReleaseType.Soundtrack;
                case 7:
                    return ReleaseType.LivePerformance;
                case 8:
                    return ReleaseType.Compilation;
                case 9:
                    return ReleaseType.AudioBook;
                case 10:
                    return ReleaseType.SoundEffects;
                case 11:
                    return ReleaseType.Video;
                case 12:
                    return ReleaseType.DVD;
                case 13:
                    return ReleaseType.Digital;
                case 14:
                    return ReleaseType.EP;
                default:
                    return ReleaseType.Unknown;
            }
        }

        /// <summary>
        /// Labels come from the main labeling table through TranslationHelper. A label missing
        /// there shows up as "t" followed by its index, for example "t106".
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
                    // Any code outside 1-14 shows the label at index 68.
                    return TranslationHelper.GetTranslatedString(68);
            }
        }
    }
}
