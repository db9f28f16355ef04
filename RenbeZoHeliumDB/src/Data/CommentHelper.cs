/*
 * Holds one description-and-comment pair, read from columns 0 and 1 of the current reader row.
 */
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    public class CommentHelper
    {
        public CommentHelper(DbDataReader reader)
        {
            Description = DatabaseHelper.GetDbString(reader, 0);
            Comment = DatabaseHelper.GetDbString(reader, 1);
        }

        public string Description { get; set; }
        public string Comment { get; set; }
    }
}
