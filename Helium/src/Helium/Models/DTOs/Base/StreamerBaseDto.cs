namespace Helium.Models.DTOs.Base
{
    /// <summary>
    /// base class for all streamable track-type DTOs
    /// </summary>
    public class StreamerBaseDto
    {
    }
}
