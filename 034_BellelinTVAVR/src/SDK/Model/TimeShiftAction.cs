/*
 * Defines eight time-shift actions as fixed named instances: two in the group marked CUTV, for
 * entering and leaving, and six in the group marked TSTV, covering playback states.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.AVR.SDK.Model;

#endregion

namespace Bellelin.TV.AVR.SDK.Model
{
    public sealed class TimeShiftAction : BaseEnumClass
    {
        public static readonly TimeShiftAction Undefined = null;
        //CUTV
        public static readonly TimeShiftAction Entered = new TimeShiftAction("ENTERED");
        public static readonly TimeShiftAction Left = new TimeShiftAction("LEFT");
        //TSTV
        public static readonly TimeShiftAction Playing = new TimeShiftAction("PLAYING");
        public static readonly TimeShiftAction Paused = new TimeShiftAction("PAUSED");
        /// <summary>
        /// Fast forward and rewind use the short names FFW and REW, the same names RTSPAction and
        /// PVRActionType use, though each type has its own instances.
        /// </summary>
        public static readonly TimeShiftAction FastForward = new TimeShiftAction("FFW");
        public static readonly TimeShiftAction Rewind = new TimeShiftAction("REW");
        public static readonly TimeShiftAction Stopped = new TimeShiftAction("STOPPED");
        public static readonly TimeShiftAction Cancelled = new TimeShiftAction("CANCELLED");

        private static List<TimeShiftAction> _Values;

        /// <summary>
        /// Runs once after the field initializers and adds all eight in declaration order;
        /// Undefined stays out.
        /// </summary>
        static TimeShiftAction()
        {
            if (_Values == null)
            {
                var values = new List<TimeShiftAction>();
                values.Add(Entered);
                values.Add(Left);
                values.Add(Playing);
                values.Add(Paused);
                values.Add(FastForward);
                values.Add(Rewind);
                values.Add(Stopped);
                values.Add(Cancelled);
                _Values = values;
            }
        }

        public static IEnumerable<TimeShiftAction> Values
        {
            // Returns a new array on each call, so the shared list cannot be modified.
            get { return _Values.ToArray(); }
        }

        private TimeShiftAction(string name) : base(name)
        {
        }
    }
}
