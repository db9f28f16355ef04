// Stand-in for the Imploded.APIs.MusicBrainz namespace of the outside client library for online
// music services. Nothing of it is called; a page template names the namespace in a using alias
// (MusicBrainzLib), which needs the namespace to exist, so this holds one empty class.
namespace Imploded.APIs.MusicBrainz
{
    public class MusicBrainzClient
    {
    }
}
