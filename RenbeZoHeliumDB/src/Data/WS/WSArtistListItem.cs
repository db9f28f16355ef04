/*
 * Data holder for an artist's profile details, ratings and counts, plus two lists of WSAlbumItem
 * objects.
 */
using System.Collections.Generic;

namespace RenbeZo.Helium.DB.Data.WS
{
	public class WSArtistListItem
	{
        public int ArtistID { get; set; }
        public string ArtistName { get; set; }
        public int TotalItems { get; set; }
        public int Rating { get; set; }
        public bool IsFavourite { get; set; }
        public string Country { get; set; }
        public string Name { get; set; }
        public string BornName { get; set; }
        public string WebPage { get; set; }
        public string Biography { get; set; }
        public int IsArtist { get; set; }
        public int Formed { get; set; }
        public int Disbanded { get; set; }
        public int AvgRating { get; set; }
        public List<WSAlbumItem> Discography { get; set; }

        public List<WSAlbumItem> Apperences { get; set; } 

        /// <summary>
        /// Both lists start empty rather than null, so callers can add albums to Discography and
        /// Apperences without null checks.
        /// </summary>
        public WSArtistListItem()
		{
            Discography = new List<WSAlbumItem>();
            Apperences = new List<WSAlbumItem>();
		}
	}
}
