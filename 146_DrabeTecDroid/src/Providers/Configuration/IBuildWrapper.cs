/*
 * Exposes the device manufacturer and model strings through an interface.
 */
namespace DrabeTec.Droid.Providers.Configuration
{
    public interface IBuildWrapper
    {
        string Manufacturer { get; }
        string Model { get; }
    }
}
