/*
 * Enum-like set of actions. Four named instances are made through a private constructor, and the
 * static constructor lists them in the order Start, StartOver, Pause, Stop. Undefined stands for
 * null and is not in Values.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TV.AVR.SDK.Model
{
    public sealed class CUTVAction : BaseEnumClass
    {
        public static readonly CUTVAction Undefined = null;

        public static readonly CUTVAction Start =
            new CUTVAction("start");

        /// <summary>
        /// The Name contains a space, so a lookup by Name must match "start over" exactly.
        /// </summary>
        public static readonly CUTVAction StartOver =
            new CUTVAction("start over");

        public static readonly CUTVAction Pause =
            new CUTVAction("pause");

        public static readonly CUTVAction Stop =
            new CUTVAction("stop");

        private static List<CUTVAction> _Values;
        
        static CUTVAction()
        {
            if (_Values == null)
            {
                _Values = new List<CUTVAction>();
                _Values.Add(CUTVAction.Start);
                _Values.Add(CUTVAction.StartOver);
                _Values.Add(CUTVAction.Pause);
                _Values.Add(CUTVAction.Stop);
            }
        }

        public static IEnumerable<CUTVAction> Values
        {
            // Hands out a copy, so the list itself cannot be altered from outside.
            get { return _Values.ToArray(); }
        }
        private CUTVAction(String name): base(name)
        {
        }
    }

}
