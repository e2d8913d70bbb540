/*
 * Carries only the registered device's name as a settable string.
 */
namespace Bellelin.TV.AVRIntegration.Providers
{
    public class RegisteredDeviceInformation
    {
        public string Name { get; set; }
    }
}
