/*
 * Holds a name, a value and a translation index, all set by callers.
 */
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    public class SummaryMultiHelper
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public int TranslationIndex { get; set; }

    }
}
