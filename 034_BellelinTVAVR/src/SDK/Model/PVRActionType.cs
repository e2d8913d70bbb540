/*
 * Defines the PVR action codes as fixed named instances in two groups, seven marked NPVR and seven
 * marked CPVR, and lists all fourteen through Values in declaration order.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.AVR.SDK.Model;

#endregion

namespace Bellelin.TV.AVR.SDK.Model
{
    public sealed class PVRActionType : BaseEnumClass
    {
        public static readonly PVRActionType Undefined = null;

        //NPVR
        public static readonly PVRActionType Scheduled = new PVRActionType("SCHEDULED");
        /// <summary>
        /// Series variants are separate values from their single counterparts, for example
        /// SCHEDULED-SERIES versus SCHEDULED.
        /// </summary>
        public static readonly PVRActionType ScheduledSeries = new PVRActionType("SCHEDULED-SERIES");
        public static readonly PVRActionType Cancelled = new PVRActionType("CANCELLED");
        public static readonly PVRActionType CancelledSeries = new PVRActionType("CANCELLED-SERIES");
        /// <summary>
        /// Deleted is added below with the other NPVR actions, so it appears in Values.
        /// </summary>
        public static readonly PVRActionType Deleted = new PVRActionType("DELETED");
        public static readonly PVRActionType Started = new PVRActionType("STARTED");
        public static readonly PVRActionType Stopped = new PVRActionType("STOPPED");

        //CPVR - RTSPAction
        public static readonly PVRActionType InitialPlay = new PVRActionType("INITIAL-PLAY");
        /// <summary>
        /// The playback group repeats the names of RTSPAction's members, but these are
        /// PVRActionType instances, distinct objects from those.
        /// </summary>
        public static readonly PVRActionType Play = new PVRActionType("PLAY");
        public static readonly PVRActionType ResumePlay = new PVRActionType("RESUME-PLAY");
        public static readonly PVRActionType Pause = new PVRActionType("PAUSE");
        public static readonly PVRActionType Stop = new PVRActionType("STOP");
        public static readonly PVRActionType FastForward = new PVRActionType("FFW");
        public static readonly PVRActionType Rewind = new PVRActionType("REW");

        private static List<PVRActionType> _Values;

        /// <summary>
        /// Field initializers run first, so all fourteen instances exist here; the list is filled
        /// in a local and only then stored, and Undefined is left out.
        /// </summary>
        static PVRActionType()
        {
            if (_Values == null)
            {
                var values = new List<PVRActionType>();
                values.Add(Scheduled);
                values.Add(ScheduledSeries);
                values.Add(Cancelled);
                values.Add(CancelledSeries);
                values.Add(Deleted);
                values.Add(Started);
                values.Add(Stopped);
                values.Add(InitialPlay);
                values.Add(Play);
                values.Add(ResumePlay);
                values.Add(Pause);
                values.Add(Stop);
                values.Add(FastForward);
                values.Add(Rewind);
                _Values = values;
            }
        }

        public static IEnumerable<PVRActionType> Values
        {
            // A new array is returned on every call, so the shared list stays as built.
            get { return _Values.ToArray(); }
        }

        /// <summary>
        /// Private, so the set of actions is fixed to those declared above.
        /// </summary>
        private PVRActionType(string name) : base(name)
        {
        }
    }
}
