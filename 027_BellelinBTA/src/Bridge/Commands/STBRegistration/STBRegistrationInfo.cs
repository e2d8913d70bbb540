/*
 * Mutable data holder for one set-top box registration. STBRegistration copies these values into
 * an auto-configuration request and overwrites Name, AccountNumber or AccountPIN when the error
 * handler supplies corrections.
 */
namespace Bellelin.BTA.Bridge.Commands.STBRegistration
{
    public class STBRegistrationInfo
    {
        public virtual string? IPAddress { get; set; }

        public virtual string? SerialNumber { get; set; }

        public virtual string? AndroidSerialNumber { get; set; }

        public virtual string? AccountPIN { get; set; }

        public virtual string? AccountNumber { get; set; }

        public virtual string? HardwareVersion { get; set; }

        public virtual string? SoftwareVersion { get; set; }

        public virtual string? MACAddress { get; set; }

        public virtual string? Name { get; set; }

        public virtual MDPType MDP { get; set; }

        public enum MDPType
        {
            /// <summary>
            /// OTT is 0, so a new instance defaults to OTT.
            /// </summary>
            OTT = 0,
            IPTV,
        }
    }
}
