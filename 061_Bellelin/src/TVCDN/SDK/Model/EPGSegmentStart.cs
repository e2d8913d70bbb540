/*
 * Defines the start hours of the six four-hour EPG segments as named instances carrying an hour of
 * 0, 4, 8, 12, 16 or 20. The constructor accepts hours 0 through 23, and ushort rules out
 * negatives. Values returns a copy of the predefined instances in ascending order. Together with
 * EPGSegmentEnd, which accepts 1 through 24, a segment's start hour can be 0 but never 24.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TVCDN.SDK.Model
{
    public class EPGSegmentStart : BaseEnumeration
    {
        #region [ Fields ]

        public static readonly EPGSegmentStart Undefined = null;

        public static readonly EPGSegmentStart Hour00 = new EPGSegmentStart(@"00", 0);
        public static readonly EPGSegmentStart Hour04 = new EPGSegmentStart(@"04", 4);
        public static readonly EPGSegmentStart Hour08 = new EPGSegmentStart(@"08", 8);
        public static readonly EPGSegmentStart Hour12 = new EPGSegmentStart(@"12", 12);
        public static readonly EPGSegmentStart Hour16 = new EPGSegmentStart(@"16", 16);
        public static readonly EPGSegmentStart Hour20 = new EPGSegmentStart(@"20", 20);

        private readonly ushort _Value;

        /// <summary>
        /// This list must stay below the Hour fields, because static initializers run in textual
        /// order.
        /// </summary>
        private static List<EPGSegmentStart> _Values = new List<EPGSegmentStart> { Hour00, Hour04, Hour08, Hour12, Hour16, Hour20 };

        #endregion

        #region [ Constructors ]

        /// <summary>
        /// Example: value 23 is accepted and 24 throws ArgumentException. The name is not compared
        /// with the value.
        /// </summary>
        public EPGSegmentStart(string name, ushort value) : base(name)
        {
            if (value > 23)
                throw new ArgumentException(@"Value must be less than 24", nameof(value));

            _Value = value;
        }

        #endregion

        #region [ Properties ]

        /// <summary>
        /// ToArray gives each caller its own copy of the list.
        /// </summary>
        public static IEnumerable<EPGSegmentStart> Values { get { return _Values.ToArray(); } }

        public virtual ushort Value { get { return _Value; } }

        #endregion
    }
}
