/*
 * Carries the maximum number of streaming devices allowed, fixed at construction. The property has
 * no setter, so changing the limit needs a new instance.
 */
using Bellelin.Core.ObjectModel.Domain;
using Bellelin.TV.Core;

namespace Bellelin.TV.DataModel
{
    public class DeviceManagementInformation : BaseNotifyPropertyChanged, IDeviceManagementInformation
    {
        public DeviceManagementInformation(int maximumNumberOfStreamingDevicesAllowed) : base(true)
        {
            MaximumNumberOfStreamingDevicesAllowed = maximumNumberOfStreamingDevicesAllowed;
        }

        public int MaximumNumberOfStreamingDevicesAllowed { get; }
    }
}
