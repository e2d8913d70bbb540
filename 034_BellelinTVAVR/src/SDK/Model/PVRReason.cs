/*
 * Defines four reasons as fixed named instances of BaseEnumClass, each named NOT-ENOUGH- followed
 * by a resource: bandwidth, DVBT streams, streams or storage.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.AVR.SDK.Model;

#endregion

namespace Bellelin.TV.AVR.SDK.Model
{
    public sealed class PVRReason : BaseEnumClass
    {
        public static readonly PVRReason Undefined = null;
        public static readonly PVRReason NotEnoughBandwidth = new PVRReason("NOT-ENOUGH-BANDWIDTH");
        public static readonly PVRReason NotEnoughDvbtStreams = new PVRReason("NOT-ENOUGH-DVBT-STREAMS");
        public static readonly PVRReason NotEnoughStreams = new PVRReason("NOT-ENOUGH-STREAMS");
        public static readonly PVRReason NotEnoughStorage = new PVRReason("NOT-ENOUGH-STORAGE");

        private static List<PVRReason> _Values;

        /// <summary>
        /// Runs once after the field initializers, so the four instances exist; Undefined, being
        /// null, is not added.
        /// </summary>
        static PVRReason()
        {
            if (_Values == null)
            {
                var values = new List<PVRReason>();
                values.Add(NotEnoughBandwidth);
                values.Add(NotEnoughDvbtStreams);
                values.Add(NotEnoughStreams);
                values.Add(NotEnoughStorage);
                _Values = values;
            }
        }

        public static IEnumerable<PVRReason> Values
        {
            // Copies into a new array per call, so callers cannot change the list.
            get { return _Values.ToArray(); }
        }

        private PVRReason(string name) : base(name)
        {
        }
    }
}
