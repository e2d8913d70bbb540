/*
 * Lists the fourteen event identifiers as named instances, with Undefined meaning null. Values
 * returns a fresh array of all fourteen in declaration order. Message classes set one of these in
 * their constructors and check it again in Validate; for example, StartOverMessage uses SO and
 * TimeShiftTVMessage uses TSTV.
 */
using System.Collections.Generic;

namespace Bellelin.TV.AVR.SDK.Model
{
    /// <summary>
    /// The type of Event
    /// Mandatory: yes
    /// </summary>
    public sealed class EventId : BaseEnumClass
    {
        public static readonly EventId Undefined = null;

        /// <summary>
        /// Field names swap the hyphens of the wire names for underscores, so DTV_CH carries
        /// "DTV-CH". Match on Name, not on the field name.
        /// </summary>
        public static readonly EventId CPVR = new EventId("CPVR-USR");
        public static readonly EventId NPVR = new EventId("NPVR-USR");
        public static readonly EventId DTV_CH = new EventId("DTV-CH");
        public static readonly EventId VOD_VIEW = new EventId("VOD-VIEW");
        public static readonly EventId NPVR_VIEW = new EventId("NPVR-VIEW");
        public static readonly EventId PWR_OFF = new EventId("PWR-OFF");
        public static readonly EventId PWR_ON = new EventId("PWR-ON");
        public static readonly EventId PRGM_CH = new EventId("PRGM-CH");
        public static readonly EventId SO = new EventId("SO");
        public static readonly EventId TSTV = new EventId("TSTV");
        public static readonly EventId CUTV = new EventId("CUTV");
        public static readonly EventId BOOT_CONFIG_LOAD = new EventId("BOOT-CONFIG-LOAD");
        public static readonly EventId BOOT_LANLEVIK = new EventId("BOOT-LANLEVIK");
        public static readonly EventId USER_SES = new EventId("USER-SES");

        private static List<EventId> _Values;

        static EventId()
        {
            if (_Values == null)
            {
                // A value declared above but left out of this list would be missing from Values,
                // so no lookup over Values could find it.
                _Values = new List<EventId> { CPVR, NPVR, DTV_CH, VOD_VIEW, NPVR_VIEW, PWR_OFF, PWR_ON, PRGM_CH, SO, TSTV, CUTV, BOOT_CONFIG_LOAD, BOOT_LANLEVIK, USER_SES };
            }
        }

        public static IEnumerable<EventId> Values
        {
            get
            {
                return _Values.ToArray();
            }
        }
        
        private EventId(string name)
            : base(name)
        {
        }
    }
}
