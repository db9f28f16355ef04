/*
 * Holds one podcast's title, comment and episode count from reader columns 0 to 2; PictureFile is
 * not set by the constructor and stays null until assigned.
 */
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    public class PodcastHelper
    {
        public PodcastHelper(DbDataReader reader)
        {
            Title = DatabaseHelper.GetDbString(reader, 0);
            Comment = DatabaseHelper.GetDbString(reader, 1);
            Episodes = reader.GetInt32(2);
        }

        public string Title { get; set; }
        public string Comment { get; set; }
        public int Episodes { get; set; }
        public string PictureFile { get; set; }

    }
}
