/*
 * Enum-like set of areas built the same way. None, EPG, TS and ProgramAction are the only
 * instances, listed in that order by the static constructor; Undefined is null and is not in
 * Values.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TV.AVR.SDK.Model
{
    public sealed class CUTVArea : BaseEnumClass
    {
        public static readonly CUTVArea Undefined = null;

        /// <summary>
        /// None is a real instance with a Name, unlike Undefined, so it appears in Values and can
        /// be told apart from an unset area.
        /// </summary>
        public static readonly CUTVArea None =
            new CUTVArea("None");

        public static readonly CUTVArea EPG =
            new CUTVArea("EPG");

        public static readonly CUTVArea TS =
            new CUTVArea("TS");

        public static readonly CUTVArea ProgramAction =
            new CUTVArea("Program action");

        private static List<CUTVArea> _Values;
        
        static CUTVArea()
        {
            if (_Values == null)
            {
                _Values = new List<CUTVArea>();
                _Values.Add(CUTVArea.None);
                _Values.Add(CUTVArea.EPG);
                _Values.Add(CUTVArea.TS);
                _Values.Add(CUTVArea.ProgramAction);
            }
        }

        public static IEnumerable<CUTVArea> Values
        {
            get { return _Values.ToArray(); }
        }
        private CUTVArea(String name): base(name)
        {
        }
    }

}
