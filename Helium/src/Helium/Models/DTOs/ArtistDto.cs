namespace Helium.Models.DTOs
{
    using System.Collections.Generic;
    using Helium.Models.Types;

    /// <summary>
    /// The artist DTO
    /// </summary>
    public class ArtistDto
    {
        /// <summary>
        /// the name of the artist
        /// </summary>
        public string Artist { get; set; }
        
        /// <summary>
        /// the ID of the artist
        /// </summary>
        public int ArtistId { get; set; }
        
        /// <summary>
        /// the country where the artist is from
        /// </summary>
        public string Country { get; set; }

        /// <summary>
        /// The total number of tracks for this artist in the database
        /// </summary>
        public int TotalTracks { get; set; }

        /// <summary>
        /// whether this artist is in the user's favourite list
        /// </summary>
        public bool IsFavourite { get; set; }

        /// <summary>
        /// The file path to the cover picture for this artist
        /// </summary>
        public string PicturePath { get; set; }

        /// <summary>
        /// whether there's a cover picture available for this artist
        /// </summary>
        public bool HasPicture { get; set; }

        /// <summary>
        /// Carries no doc text of its own and nothing shown reads it, so its meaning comes only
        /// from the code that sets it.
        /// </summary>
        public bool IsArtist { get; set; }
        
        /// <summary>
        /// Get the formatted display string for the "year formed"
        /// </summary>
        public string FormedDisplay
        {
            get
            {
                // A year of zero or below counts as unknown and shows as an empty string rather
                // than "0" or a negative number.
                if (Formed <= 0)
                    return string.Empty;

                // Plain integer formatting with no padding or separators, so 1975 gives "1975".
                return Formed.ToString();
            }
        }

        /// <summary>
        /// Get the formatted display string for the "year disbanded"
        /// </summary>
        public string DisbandedDisplay
        {
            get
            {
                // As with the formed year, zero or below means no disband year is known and gives
                // an empty string.
                if (Disbanded <= 0)
                    return string.Empty;

                return Disbanded.ToString();
            }
        }

        /// <summary>
        /// A URL for the artist's homepage
        /// </summary>
        public string ArtistUrl { get; set; }

        /// <summary>
        /// the artist's real name
        /// </summary>
        public string BornName { get; set; }

        /// <summary>
        /// the year when the artist was born
        /// </summary>
        public int BornYear { get; set; }

        /// <summary>
        /// the year the band was formed
        /// </summary>
        public int Formed { get; set; }

        /// <summary>
        /// the year the band had broken up
        /// </summary>
        public int Disbanded { get; set; }

        /// <summary>
        /// whether this artist has any biography data
        /// </summary>
        public bool HasBiography { get; set; }

        /// <summary>
        /// the rating for this artist
        /// </summary>
        public int ArtistRating { get; set; }

        /// <summary>
        /// the collection of related artists
        /// </summary>
        public List<ArtistRelation> Relations { get; set; }
    }
}
