/*
 * Enumerations that name the column a track, album, artist or publisher list, or a favourites
 * list, is sorted by. Each starts with None = 0, the default value of an unset field of these
 * types.
 */
namespace RenbeZo.Helium.DB
{
    public enum TrackListSort
    {
        None = 0,
        Title = 1,
        Artist = 2,
        Album = 3,
        Length = 4,
        Rating = 5,
        Year = 6,
        Played = 7
    }

    public enum AlbumListSort
    {
        None = 0,
        Name = 1,
        Artist = 2,
        Year = 3,
        Rating = 4,
        ReleaseType = 5,
        Count = 6,
        Length = 7
    }

    public enum ArtistListSort
    {
        None = 0,
        Name = 1,
        Count = 2,
        Country = 3,
        Formed = 4,
        Disbanded = 5
    }

    public enum PublisherListSort
    {
        None = 0,
        Name = 1,
        Count = 2,
        Country = 3
    }

    /// <summary>
    /// The same names carry other numbers than in TrackListSort (Artist is 1 here but 2 there,
    /// Rating 3 against 5), so values can't be cast between the two.
    /// </summary>
    public enum FavTrackListSort
    {
        None = 0,
        Artist = 1,
        Title = 2,
        Rating = 3,
        Played = 4
    }

    public enum FavAlbListSort
    {
        None = 0,
        Name = 1,
        Artist = 2,
        RelType = 3,
        Tracks = 4,
        Year = 5,
        Rating = 6
    }

    public enum FavArtListSort
    {
        None = 0,
        Name = 1,
        Count = 2,
        Formed = 3,
        Disbanded = 4
    }
}
