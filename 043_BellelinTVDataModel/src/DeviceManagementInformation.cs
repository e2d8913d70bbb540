/*
 * Holds the maximum number of streaming devices allowed. The count is set once in the constructor
 * and has a private setter, so it is read-only to callers.
 */
namespace Bellelin.TV.DataModel
{ 
    using Bellelin.TV.Core;

    public class DeviceManagementInformation : BaseNotifyPropertyChanged, IDeviceManagementInformation
    {
        public DeviceManagementInformation(int maximumNumberOfStreamingDevicesAllowed): base(true)
        {
            this.MaximumNumberOfStreamingDevicesAllowed = maximumNumberOfStreamingDevicesAllowed;
        }

        public int MaximumNumberOfStreamingDevicesAllowed
        {
            get;
            private set;
        }
    }
}
