/*
 * Album release types held by AlbumDto.ReleaseType, each with an explicit integer from 0 to 19.
 */
namespace Helium.Models.Types
{
    /// <summary>
    /// Album release types
    /// </summary>
    public enum ReleaseType
    {
        /// <summary>
        /// As zero, Unknown is the value a new AlbumDto holds until its release type is set.
        /// </summary>
        Unknown = 0,

        SingleMaxi = 1,

        Album = 2,

        Anthology = 3,

        Bootleg = 4,

        Sampler = 5,

        Soundtrack = 6,

        LivePerformance = 7,

        Compilation = 8,

        AudioBook = 9,

        SoundEffects = 10,

        Video = 11,

        DVD = 12,

        Digital = 13,

        EP = 14,

        Custom1 = 15,

        Custom2 = 16,

        Custom3 = 17,
        
        Custom4 = 18,
        
        Custom5 = 19
    }
}
