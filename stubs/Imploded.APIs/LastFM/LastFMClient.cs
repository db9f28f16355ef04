// Stand-in for Imploded.APIs.LastFM.LastFMClient of the outside client library for online music
// services. No registry serves that library and its servers can't be reached, so this client answers
// as the service would when it finds nothing.
using System.Collections.Generic;
using Imploded.APIs.APIBase.Audio;

namespace Imploded.APIs.LastFM
{
    public class LastFMClient
    {
        /// <summary>
        /// Artists similar to the one named by <paramref name="mbid"/> (an MBID when
        /// <paramref name="isMBID"/> is true, else the artist name). Finds none here: an empty list.
        /// </summary>
        public List<DiscographyArtistItem> GetSuggestedArtistList(string mbid, bool isMBID)
        {
            return new List<DiscographyArtistItem>();
        }
    }
}
