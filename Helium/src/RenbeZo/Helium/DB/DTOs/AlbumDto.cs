/*
 * Carries one album's fields as plain settable properties with no logic, so any caller can fill or
 * read them freely.
 */
using System.Collections.Generic;
using Helium.Models.Types;

namespace RenbeZo.Helium.DB.DTOs
{
    public class AlbumDto
    {
        public string Album { get; set; }
        public string AlbumArtist { get; set; }
        public string PicturePath { get; set; }
        public bool IsFavourite { get; set; }
        public bool HasPicture { get; set; }
        public ReleaseType ReleaseType { get; set; }
        /// <summary>
        /// Has no initializer, so Genres stays null until a caller assigns a list.
        /// </summary>
        public List<string> Genres { get; set; }
        public byte AlbumRating { get; set; }
        public int AlbumId { get; set; }
        public int TotalTracks { get; set; }
        public int ReleaseYear { get; set; }
    }
}
