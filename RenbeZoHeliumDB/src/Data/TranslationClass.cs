/*
 * Loads numbered text strings from an XML file and looks them up by number. Each item element
 * under the root items element gives its number in the name attribute and its text as its content.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Web.UI;


namespace RenbeZo.Helium.DB.Data
{
    public class TranslationItem
    {
        public int Index { get; set; }
        public string Content { get; set; }
    }

    public class TranslationClass
    {
        private List<TranslationItem> _translation = new List<TranslationItem>();

        public void loadTranslation(string langFile)
        {
            // The list is emptied first, so a reload replaces entries rather than adding to them,
            // and a load that fails leaves the list empty or only partly filled.
            _translation.Clear();
            XDocument doc = XDocument.Load(langFile);

            var items = from c in doc.Element("items").Elements("item")
                        select new
                        {
                            index = (int)c.Attribute("name"),
                            text = c.Value
                        };

            foreach (var item in items)
            {
                TranslationItem translation = new TranslationItem();
                translation.Index = item.index;
                translation.Content = item.text;
                _translation.Add(translation);
            }
        }

        public string GetTranslatedString(int index)
        {
            // Searches in file order, so the first item with a given index wins; an unknown index
            // gives "t" plus the number, such as "t66".
            foreach (TranslationItem ti in _translation)
            {
                if (ti.Index == index)
                {
                    return ti.Content;
                }
            }
            return @"t" + index.ToString();
        }

        public int Count
        {
            get
            {
                return _translation.Count;
            }
        }


    }
}
