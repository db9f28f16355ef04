/*
 * Holds one genre's name, rating and play count, read with the reader's typed getters from columns
 * 0, 1 and 2.
 */
using System.Data.Common;
using System.Text;

namespace RenbeZo.Helium.DB.Data
{
    public class FavGenreItem
    {
        public FavGenreItem(DbDataReader reader)
        {
            Name = reader.GetString(0);
            Rating = reader.GetInt32(1);
            Plays = reader.GetInt32(2);
        }

 
        public string Name { get; set; }
        public int Rating { get; set; }
        public int Plays { get; set; }
    }
}
