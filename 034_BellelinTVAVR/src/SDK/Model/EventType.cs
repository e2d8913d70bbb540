/*
 * Defines the event categories as fixed, named instances of BaseEnumClass with a private
 * constructor, and exposes all seven non-null ones through Values.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.AVR.SDK.Model;

#endregion

namespace Bellelin.TV.AVR.SDK.Model
{
    public sealed class EventType : BaseEnumClass
    {
        public static readonly EventType Undefined = null;
        public static readonly EventType SubscriberInitiated = new EventType("SUBEVT");
        public static readonly EventType SettopBoxInitiated = new EventType("STBEVT");
        public static readonly EventType RemoteSoftwareUpdate = new EventType("STBRUS");
        public static readonly EventType SettopBoxErrorsAndClientApplicationErrors = new EventType("STBERR");
        public static readonly EventType SubscriberErrors = new EventType("SUBERR");
        /// <summary>
        /// Shares the name STBRUS with RemoteSoftwareUpdate but is a separate instance; both are
        /// added to Values, so that name appears there twice.
        /// </summary>
        public static readonly EventType TargetedSoftwareUpdated = new EventType("STBRUS");
        public static readonly EventType LANLEVIKClientInitiated = new EventType("NTEEEV");

        private static List<EventType> _Values;

        /// <summary>
        /// Runs once after the field initializers, so every instance is ready; Undefined, being
        /// null, is left out.
        /// </summary>
        static EventType()
        {
            if (_Values == null)
            {
                List<EventType> values = new List<EventType>();
                values.Add(SubscriberInitiated);
                values.Add(SettopBoxInitiated);
                values.Add(RemoteSoftwareUpdate);
                values.Add(SettopBoxErrorsAndClientApplicationErrors);
                values.Add(SubscriberErrors);
                values.Add(TargetedSoftwareUpdated);
                values.Add(LANLEVIKClientInitiated);
                _Values = values;
            }
        }

        public static IEnumerable<EventType> Values
        {
            // Returns a fresh array on each call, so callers cannot modify the shared list.
            get { return _Values.ToArray(); }
        }

        private EventType(string name) : base(name)
        {
        }
    }
}
