// Stand-in for Imploded.APIs.EchoNest.EchoNestClient of the outside client library for online music
// services. No registry serves that library and its servers can't be reached, so this client answers
// as the service would when it finds nothing.
using System.Collections.Generic;
using Imploded.APIs.APIBase.Audio;

namespace Imploded.APIs.EchoNest
{
    public class EchoNestClient
    {
        /// <summary>The music store's artist id for an MBID. Finds none here: an empty string.</summary>
        public string Get7DigitalIdByMBID(string mbid)
        {
            return string.Empty;
        }

        /// <summary>The store's releases of an artist in a market. Finds none here: an empty list.</summary>
        public List<ReleaseItem7Digital> Get7DigitalReleases(string id, string countryCode)
        {
            return new List<ReleaseItem7Digital>();
        }
    }
}
