/*
 * Holds device information under the T_X-DeviceInfo member name. It is valid only when that
 * information is present and passes its own validation.
 */
using System.Runtime.Serialization;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class G_NonSTBDeviceRegistration : IValidatable
    {
        public const string TypeName = "G_NonSTBDeviceRegistration";
        public const string PropertyXDeviceInfo = "T_X-DeviceInfo";

        [DataMember(Name = PropertyXDeviceInfo)]
        public T_XDeviceInfo XDeviceInfo { get; set; }

        public bool Validate()
        {
            if(XDeviceInfo == null)
                return false;

            return XDeviceInfo.Validate();
        }
    }

}
