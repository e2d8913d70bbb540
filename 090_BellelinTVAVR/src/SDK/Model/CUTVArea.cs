/*
 * Lists the four CUTV areas as named instances, with Undefined meaning null and no other instances
 * possible outside the class. Values returns a fresh array copy of the list the static constructor
 * builds.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.AVR.SDK.Model
{
    public sealed class CUTVArea : BaseEnumClass
    {
        public static readonly CUTVArea Undefined = null;

        public static readonly CUTVArea None = new CUTVArea("None");
        public static readonly CUTVArea EPG = new CUTVArea("EPG");
        public static readonly CUTVArea TS = new CUTVArea("TS");
        /// <summary>
        /// Like CUTVAction.StartOver, this name holds a space: "Program action".
        /// </summary>
        public static readonly CUTVArea ProgramAction = new CUTVArea("Program action");

        private static List<CUTVArea> _Values;

        static CUTVArea()
        {
            if (_Values == null)
            {
                _Values = new List<CUTVArea>() { None, EPG, TS, ProgramAction };
            }
        }
        public static IEnumerable<CUTVArea> Values
        {
            get
            {
                return _Values.ToArray();
            }
        }

        private CUTVArea(string name)
            : base(name)
        {
        }
    }
}
