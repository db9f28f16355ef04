/*
 * One translation entry, pairing a numeric index with its text.
 */
using System;

namespace RenbeZo.Helium.DB.Helpers.Translation
{
    public class TranslationItem
    {
        public int Index { get; set; }
        public string Content { get; set; }
    }
}
