/*
 * Lists the four actions a CUTV event can carry as named instances, with Undefined meaning null.
 * The constructor is private, so no other instances can be made. The static constructor builds the
 * list once, and Values returns a fresh array in the order Start, StartOver, Pause, Stop.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.AVR.SDK.Model
{
    public sealed class CUTVAction : BaseEnumClass
    {
        public static readonly CUTVAction Undefined = null;

        public static readonly CUTVAction Start = new CUTVAction("start");
        /// <summary>
        /// The name holds a space, so a match by name must use "start over" exactly.
        /// </summary>
        public static readonly CUTVAction StartOver = new CUTVAction("start over");
        public static readonly CUTVAction Pause = new CUTVAction("pause");
        public static readonly CUTVAction Stop = new CUTVAction("stop");

        private static List<CUTVAction> _Values;

        static CUTVAction()
        {
            if (_Values == null)
            {
                _Values = new List<CUTVAction>() { Start, StartOver, Pause, Stop };
            }
        }
        public static IEnumerable<CUTVAction> Values
        {
            get
            {
                return _Values.ToArray();
            }
        }

        private CUTVAction(string name)
            : base(name)
        {
        }
    }
}
