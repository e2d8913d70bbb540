/*
 * Read-only device description made of string properties: identifiers, type and name, software and
 * hardware details, and the DRM client's device id.
 */
namespace Bellelin.TV.DataModel
{
    public interface IDeviceInfo
    {
        string Id { get; }

        string Type { get; }

        string Name { get; }

        string deviceTypeExternalId { get; }

        string swVersion { get; }

        string manufacturer { get; }

        string model { get; }

        string modelVersion { get; }

        string DrmClientDeviceId { get; }
    }
}
