/*
 * Three classes form a genre tree: a category holds styles, and each style holds named genres with
 * an ID and a count.
 */
using System.Collections.Generic;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    public class GenreCategoryItem
    {

        public string Name { get; set; }
        public int ID { get; set; }
        public List<GenreStyleItem> GenreStyles = new List<GenreStyleItem>();
    }

    public class GenreStyleItem
    {
        public string Name { get; set; }
        public int ID { get; set; }

        /// <summary>
        /// Walks Genres in order and compares names with ==, so a match is exact and
        /// case-sensitive; an empty list gives false.
        /// </summary>
        public bool GenreExistsByName(string genre)
        {
            foreach (NameIDClass geni in Genres)
            {
                if (geni.Name == genre)
                {
                    return true;
                }
            }
            return false;
        }

        public List<NameIDClass> Genres = new List<NameIDClass>();
    }

    public class NameIDClass
    {
        public string Name { get; set; }
        public int ID { get; set; }
        public int Count { get; set; }
    }
}
