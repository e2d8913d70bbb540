/*
 * Lists the event identifiers as fixed instances of a string-named BaseEnumClass type. The class
 * is sealed and its only constructor is private, so no identifiers beyond these can be created
 * outside it. Values exposes the fourteen defined ones in declaration order.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.AVR.SDK.Model;

#endregion

namespace Bellelin.TV.AVR.SDK.Model
{
    public sealed class EventId : BaseEnumClass
    {
        /// <summary>
        /// Undefined is a null reference, not an instance, so it is absent from Values, and
        /// comparing against it is a null check.
        /// </summary>
        public static readonly EventId Undefined = null;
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
        //BootConfigLoad
        public static readonly EventId BOOT_CONFIG_LOAD = new EventId("BOOT-CONFIG-LOAD");
        //BootLANLEVIK
        public static readonly EventId BOOT_LANLEVIK = new EventId("BOOT-LANLEVIK");
        //UserSession
        public static readonly EventId USER_SES = new EventId("USER-SES");

        private static List<EventId> _Values;

        /// <summary>
        /// Field initializers run before this body, so all fourteen instances exist when they are
        /// added; the list is built in a local and assigned to _Values only once complete.
        /// </summary>
        static EventId()
        {
            if (_Values == null)
            {
                var values = new List<EventId>();
                values.Add(CPVR);
                values.Add(NPVR);
                values.Add(DTV_CH);
                values.Add(VOD_VIEW);
                values.Add(NPVR_VIEW);
                values.Add(PWR_OFF);
                values.Add(PWR_ON);
                values.Add(PRGM_CH);
                values.Add(SO);
                values.Add(TSTV);
                values.Add(CUTV);
                values.Add(BOOT_CONFIG_LOAD);
                values.Add(BOOT_LANLEVIK);
                values.Add(USER_SES);
                _Values = values;
            }
        }

        public static IEnumerable<EventId> Values
        {
            // Copies the list into a new array on every call, so the shared list cannot be altered
            // through the result.
            get { return _Values.ToArray(); }
        }

        private EventId(string name) : base(name)
        {
        }
    }
}
