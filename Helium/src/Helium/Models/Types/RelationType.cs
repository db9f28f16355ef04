namespace Helium.Models.Types
{
    //MemberOf - this artist is a member of artist X
    //Member - this artist has common member X
    //Similar - Artist X is similar to this one
    //InfluencedBy - This artist was somehow influenced by artist X

    /// <summary>
    /// Represents the different relationship types for artists and playlist folders
    /// </summary>
    public enum RelationType
    {
        /// <summary>
        /// Stored values are numeric, so existing numbers must not be changed or reused.
        /// </summary>
        Unknown = 0,

        Alias = 1,

        BornAs = 2,

        MemberOf = 3,

        Member = 4,

        Similar = 5,

        InfluencedBy = 6,

        /// <summary>
        /// Values 7 and 8 have no doc text here; their meaning comes from the code that stores
        /// them.
        /// </summary>
        Follower = 7,

        SeeAlso = 8,

        /// <summary>
        /// when an album is a compilation containing a song performed by another artist
        /// </summary>
        PerformedSongBy = 9
    }
}
