namespace Helium.Models.DTOs
{
    using System.Collections.Generic;
    using Helium.Models.Types;
    using Helium.Models.ViewModels.Partial;

    /// <summary>
    /// The album DTO
    /// </summary>
    public class AlbumDto
    {
        /// <summary>
        /// The album title
        /// </summary>
        public string Album { get; set; }
        
        /// <summary>
        /// The album artist
        /// </summary>
        public string AlbumArtist { get; set; }
        
        /// <summary>
        /// the album picture path
        /// </summary>
        public string PicturePath { get; set; }

        /// <summary>
        /// the name of the publisher
        /// </summary>
        public string Publisher { get; set; }

        /// <summary>
        /// the genres that this album belongs to
        /// </summary>
        public List<string> Genres { get; set; }

        /// <summary>
        /// Whether this album is in the user's favourite list
        /// </summary>
        public bool IsFavourite { get; set; }
        
        /// <summary>
        /// whether there's a cover picture available for this album
        /// </summary>
        public bool HasPicture { get; set; }
        
        /// <summary>
        /// the release type of this album
        /// </summary>
        public ReleaseType ReleaseType { get; set; }

        /// <summary>
        /// the rating for this album
        /// </summary>
        public byte AlbumRating { get; set; }
        
        /// <summary>
        /// The album id
        /// </summary>
        public int AlbumId { get; set; }

        /// <summary>
        /// The total number of tracks for this album in the database
        /// </summary>
        public int TotalTracks { get; set; }
        
        /// <summary>
        /// The year that this album was released
        /// </summary>
        public int ReleaseYear { get; set; }

        /// <summary>
        /// the list of tracks for this album
        /// </summary>
        public TrackListViewModel Tracks { get; set; }
    }
}
