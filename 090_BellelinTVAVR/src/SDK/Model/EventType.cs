/*
 * Lists the event categories as named instances carrying six-letter codes, with Undefined meaning
 * null. Values returns a fresh array of the list the static constructor builds, in declaration
 * order.
 */
using System.Collections.Generic;

namespace Bellelin.TV.AVR.SDK.Model
{
    public sealed class EventType : BaseEnumClass
    {
        public static readonly EventType Undefined = null;

        /// <summary>
        /// StartOverMessage, TimeShiftTVMessage, UserSessionMessage and VODViewMessage each set
        /// this category in their constructors.
        /// </summary>
        public static readonly EventType SubscriberInitiated = new EventType("SUBEVT");
        public static readonly EventType SettopBoxInitiated = new EventType("STBEVT");
        public static readonly EventType RemoteSoftwareUpdate = new EventType("STBRUS");
        public static readonly EventType SettopBoxErrorsAndClientApplicationErrors = new EventType("STBERR");
        public static readonly EventType SubscriberErrors = new EventType("SUBERR");
        /// <summary>
        /// Carries the same name "STBRUS" as RemoteSoftwareUpdate, so both produce the same text. A
        /// lookup that takes the first Values entry with that name returns RemoteSoftwareUpdate,
        /// because it comes first in the list.
        /// </summary>
        public static readonly EventType TargetedSoftwareUpdated = new EventType("STBRUS");
        public static readonly EventType LANLEVIKClientInitiated = new EventType("NTEEEV");

        private static List<EventType> _Values;

        static EventType()
        {
            if (_Values == null)
            {
                _Values = new List<EventType>
                {
                    SubscriberInitiated,
                    SettopBoxInitiated,
                    RemoteSoftwareUpdate,
                    SettopBoxErrorsAndClientApplicationErrors,
                    SubscriberErrors,
                    TargetedSoftwareUpdated,
                    LANLEVIKClientInitiated
                };
            }
        }

        public static IEnumerable<EventType> Values
        {
            get
            {
                return _Values.ToArray();
            }
        }
        
        private EventType(string name)
            : base(name)
        {
        }
    }
}
