// Stand-in for the Imploded.APIs.APIBase.Audio namespace of the outside client library for online
// music services (item types of the music store and of similar-artist lookups). No registry serves
// that library and its servers can't be reached; these types hold only the members the readers and
// page templates use, written from their call sites.
namespace Imploded.APIs.APIBase.Audio
{
    /// <summary>Relation kinds as stored in tblArtistRelations.RelationType.</summary>
    public enum ArtistRelationTypes
    {
        Similar = 1
    }

    /// <summary>An artist found online (similar artists not in the collection).</summary>
    public class DiscographyArtistItem
    {
        public string Artist { get; set; }
        public string MBID { get; set; }
        public string PictureFilename { get; set; }
        public bool IsFavourite { get; set; }
        public int Rating { get; set; }
        public int TotalItems { get; set; }
    }

    /// <summary>A store release of an artist; the values are kept as the store gives them, as text.</summary>
    public class ReleaseItem7Digital
    {
        public string id { get; set; }
        public string AlbumName { get; set; }
        public string PictureFilename { get; set; }
        public string Year { get; set; }
        public string TotalTracks { get; set; }
    }

    /// <summary>A track of a store release.</summary>
    public class TrackItem7Digital
    {
        public string Title { get; set; }
        public string Artist { get; set; }
        /// <summary>Length in seconds.</summary>
        public int Duration { get; set; }
        public string PreviewTitle { get; set; }
        public string PreviewUrl { get; set; }
    }

    /// <summary>The details of a store release.</summary>
    public class AlbumInformation
    {
        public string Title { get; set; }
        public string Artist { get; set; }
        public string PictureFile { get; set; }
        public int ReleaseYear { get; set; }
        public string Publisher { get; set; }
        public string Price { get; set; }
        public string Format { get; set; }
        public int Bitrate { get; set; }
    }
}
