/*
 * Holds the values that describe a set-top box for registration: addresses, serial numbers,
 * account number and PIN, versions, name and an MDP choice. Every property is virtual and
 * settable, with no validation.
 */
namespace Bellelin.BTA.Bridge.Commands.STBRegistration
{
    public class STBRegistrationInfo
    {
        public virtual string IPAddress { get; set; }
        public virtual string SerialNumber { get; set; }
        public virtual string AndroidSerialNumber { get; set; }
        public virtual string AccountPIN { get; set; }
        public virtual string AccountNumber { get; set; }
        public virtual string HardwareVersion { get; set; }
        public virtual string SoftwareVersion { get; set; }
        public virtual string MACAddress { get; set; }
        public virtual string Name { get; set; }
        public virtual string UIVersion { get; set; }
        public virtual string ESN { get; set; }

        /// <summary>
        /// When left unset, MDP is OTT, the enum's first and zero-valued member.
        /// </summary>
        public virtual STBRegistrationInfo.MDPType MDP { get; set; }
        public enum MDPType
        {
            OTT,
            IPTV,
        }
    }
}
