/*
 * Lists the operating systems known to the providers. Undefined is first, so it is the enum's
 * default value 0.
 */
namespace Bellelin.TV.AVRIntegration.Providers
{
    public enum OperatingSystem
    {
        Undefined,
        Linux,
        Windows,
        Mac,
        IOS,
        Silverlight,
        WindowsPhone,
        Android
    }
}
