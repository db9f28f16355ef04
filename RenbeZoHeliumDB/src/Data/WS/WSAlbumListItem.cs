/*
 * Plain data holder for an album summary (id, name, artist, year, rating, favourite flag and item
 * count) with no logic of its own.
 */
namespace RenbeZo.Helium.DB.Data.WS
{
	public class WSAlbumListItem
	{
        public int AlbumID { get; set; }
        public int Rating { get; set; }
        public bool IsFavourite { get; set; }
        public int TotalItems { get; set; }
        public string AlbumName { get; set; }
        public int Year { get; set; }
        public string AlbumArtist { get; set; }

        public WSAlbumListItem()
        { }
	}
}
