/*
 * Base for the clear and DRM client descriptions, giving them a settable session-based id.
 */
namespace Bellelin.TV.DataModel
{
    public interface IStreamingPropertiesBase
    {
        string SessionBasedId { get; set; }
    }
}
