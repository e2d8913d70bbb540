/*
 * Device info extended with a session device id, SessionDeviceIdLifitime and a device subtype, all
 * read-only strings.
 */
namespace Bellelin.TV.DataModel
{
    public interface ISessionBasedDeviceInfo : IDeviceInfo
    {
        string SessionDeviceIdLifitime { get; }

        string DeviceSubType { get; }

        string SessionDeviceId { get; }
    }
}
