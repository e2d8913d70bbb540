/*
 * Event handler signature whose argument type is aliased from the Bellelin.TV.Services namespace.
 */
using DeviceRegistrationRequiredEventArgs = global::Bellelin.TV.Services.DeviceRegistrationRequiredEventArgs;
namespace Bellelin.TV.Application.Providers
{
    public delegate void DeviceRegistrationRequiredHandler(object sender, DeviceRegistrationRequiredEventArgs ea);
}
