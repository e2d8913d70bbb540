/*
 * Holds a registration payload made of a single device-info value. It is valid only when that
 * value is present and its own Validate call succeeds.
 */
using Selberio.Core;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class G_NonSTBDeviceRegistration : IValidatable
    {
        public const string TypeName = "G_NonSTBDeviceRegistration";

        public const string PropertyXDeviceInfo = "T_X-DeviceInfo";

        [DataMember(Name = PropertyXDeviceInfo)]
        public T_XDeviceInfo XDeviceInfo { get; set; }
        
        #region IValidatable Members
        public bool Validate()
        {
            if (XDeviceInfo == null)
                return false;

            return XDeviceInfo.Validate();
        }
        #endregion
    }
}
