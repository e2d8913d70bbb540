/*
 * Declares the two registered-device subtypes as shared BaseEnumeration instances; there is no
 * Values list, and Undefined is null for an unset subtype.
 */
namespace Bellelin.BTA.Model
{
    public class T_RegisteredDeviceSubType : BaseEnumeration
    {
        private T_RegisteredDeviceSubType(string name) : base(name)
        {
        }

        public static readonly T_RegisteredDeviceSubType Undefined = null;
        public static readonly T_RegisteredDeviceSubType ChromeCast = new T_RegisteredDeviceSubType("ChromeCast");
        public static readonly T_RegisteredDeviceSubType ZappoMS = new T_RegisteredDeviceSubType("ZappoMS");
    }
}
