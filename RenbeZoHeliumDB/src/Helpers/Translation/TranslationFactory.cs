/*
 * Holds one translation table loaded from an XML file of item elements under an items root, each
 * with a numeric name attribute, and looks text up by that number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace RenbeZo.Helium.DB.Helpers.Translation
{
    public class TranslationFactory
    {
        private readonly List<TranslationItem> _translation = new List<TranslationItem>();

        public void LoadTranslation(string langFile)
        {
            // Clearing first makes a reload replace the table rather than add to it. If Load then
            // throws, the table is left empty.
            _translation.Clear();

            var doc = XDocument.Load(langFile);

            var items =
                from c in doc.Element("items").Elements("item")
                select new { index = (int)c.Attribute("name"), text = c.Value };

            foreach (var item in items)
            {
                var tl = new TranslationItem
                {
                    Index = item.index,
                    Content = item.text
                };
                _translation.Add(tl);
            }
        }

        /// <summary>
        /// A linear scan where the first entry with a matching index wins. An index not in the
        /// table gives "t" plus the number, so 334 gives "t334".
        /// </summary>
        public string GetTranslatedString(int index)
        {
            foreach (TranslationItem tli in _translation)
            {
                if (tli.Index == index)
                {
                    return tli.Content;
                }
            }
            return "t" + index.ToString();
        }

        public int Count
        {
            get { return _translation.Count; }
        }
    }
}
