/*
 * Defines the end hours of the six four-hour EPG segments as named instances carrying an hour from
 * 4 to 24. The constructor accepts hours 1 through 24. Values hands out a copy of the predefined
 * instances in ascending order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TVCDN.SDK.Model
{
    public class EPGSegmentEnd : BaseEnumeration
    {
        #region [ Fields ]

        /// <summary>
        /// Undefined is null and is not part of Values.
        /// </summary>
        public static readonly EPGSegmentEnd Undefined = null;

        public static readonly EPGSegmentEnd Hour04 = new EPGSegmentEnd(@"04", 4);
        public static readonly EPGSegmentEnd Hour08 = new EPGSegmentEnd(@"08", 8);
        public static readonly EPGSegmentEnd Hour12 = new EPGSegmentEnd(@"12", 12);
        public static readonly EPGSegmentEnd Hour16 = new EPGSegmentEnd(@"16", 16);
        public static readonly EPGSegmentEnd Hour20 = new EPGSegmentEnd(@"20", 20);
        public static readonly EPGSegmentEnd Hour24 = new EPGSegmentEnd(@"24", 24);

        private readonly ushort _Value;

        /// <summary>
        /// Static initializers run in textual order, so this list must stay below the Hour fields.
        /// Moved above them, it would capture nulls.
        /// </summary>
        private static List<EPGSegmentEnd> _Values = new List<EPGSegmentEnd> { Hour04, Hour08, Hour12, Hour16, Hour20, Hour24 };

        #endregion

        #region [ Constructors ]

        /// <summary>
        /// The name is not checked against the value. Example: value 0 or 25 throws
        /// ArgumentException, while 24 is accepted.
        /// </summary>
        public EPGSegmentEnd(string name, ushort value) : base(name)
        {
            if (value == 0)
                throw new ArgumentException(@"Value must be greater than 0.", nameof(value));
            if (value > 24)
                throw new ArgumentException(@"Value must be less than 25.", nameof(value));

            _Value = value;
        }

        #endregion

        #region [ Properties ]

        /// <summary>
        /// ToArray returns a new array on each call, so callers cannot alter the shared list.
        /// </summary>
        public static IEnumerable<EPGSegmentEnd> Values { get { return _Values.ToArray(); } }

        public ushort Value { get { return _Value; } }

        #endregion
    }
}
