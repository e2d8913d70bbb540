/*
 * Defines seven stream-control actions as fixed named instances, listed through Values in
 * declaration order; fast forward and rewind use the short names FFW and REW.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.AVR.SDK.Model;

#endregion

namespace Bellelin.TV.AVR.SDK.Model
{
    public sealed class RTSPAction : BaseEnumClass
    {
        public static readonly RTSPAction Undefined = null;
        public static readonly RTSPAction InitialPlay = new RTSPAction("INITIAL-PLAY");
        public static readonly RTSPAction Play = new RTSPAction("PLAY");
        public static readonly RTSPAction ResumePlay = new RTSPAction("RESUME-PLAY");
        public static readonly RTSPAction Stop = new RTSPAction("STOP");
        public static readonly RTSPAction Pause = new RTSPAction("PAUSE");
        public static readonly RTSPAction FastForward = new RTSPAction("FFW");
        public static readonly RTSPAction Rewind = new RTSPAction("REW");

        private static List<RTSPAction> _Values;

        static RTSPAction()
        {
            // The list is filled directly in _Values. A static constructor runs once and finishes
            // before any static member is used, so readers of Values still see the list complete.
            if (_Values == null)
            {
                _Values = new List<RTSPAction>();
                _Values.Add(InitialPlay);
                _Values.Add(Play);
                _Values.Add(ResumePlay);
                _Values.Add(Stop);
                _Values.Add(Pause);
                _Values.Add(FastForward);
                _Values.Add(Rewind);
            }
        }

        public static IEnumerable<RTSPAction> Values
        {
            // Returning a new array on each call keeps callers from editing the list.
            get { return _Values.ToArray(); }
        }

        private RTSPAction(string name) : base(name)
        {
        }
    }
}
