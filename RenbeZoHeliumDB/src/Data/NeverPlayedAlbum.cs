/*
 * Builds an album record from the current row of an open data reader: album ID, title and artist
 * come from columns 0 to 2, and the play count comes from column 3.
 */
using System;
using System.Web;
using System.Text;
using System.Data.Common;

namespace RenbeZo.Helium.DB.Data
{
    public class NeverPlayedAlbum
    {
        public string Title { get; set; }
        public string Artist { get; set; }
        public int AlbumID { get; set; }
        public int PlayCount { get; set; }

        public NeverPlayedAlbum(DbDataReader reader)
        {
            FillData(reader);
        }

        public void FillData(DbDataReader reader)
        {
            this.AlbumID = reader.GetInt32(0);
            this.Title = reader.GetString(1);
            this.Artist = reader.GetString(2);

            // Column 3 can arrive as int or Int64. A null Int64 becomes 0, and a non-null one is
            // cast to int. Any other column type leaves PlayCount unchanged.
            if ( reader.GetFieldType(3) == typeof(int) )
                this.PlayCount = HelperFunctions.GetDBInt(reader, 3);
            else if ( reader.GetFieldType(3) == typeof(Int64) )
            {
                if (reader.IsDBNull(3))
                    this.PlayCount = 0;
                else
                    this.PlayCount = (int)reader.GetInt64(3);

            }
        }
    }
}
