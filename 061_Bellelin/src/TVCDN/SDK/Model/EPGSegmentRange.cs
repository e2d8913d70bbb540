/*
 * Pairs a start hour with an end hour into six named four-hour segments, 00-04 through 20-24,
 * which cover a day. The bounds come from the EPGSegmentStart and EPGSegmentEnd instances, which
 * live in their own classes and are initialized on first access. For example, Range04To08 joins
 * start value 4 with end value 8, and the next range starts at that same hour 8. Values returns a
 * copy of the six ranges in chronological order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TVCDN.SDK.Model
{
    public class EPGSegmentRange : BaseEnumeration
    {
        #region [ Fields ]

        public static readonly EPGSegmentRange Undefined = null;

        public static readonly EPGSegmentRange Range00To04 = new EPGSegmentRange(@"00-04", EPGSegmentStart.Hour00, EPGSegmentEnd.Hour04);
        public static readonly EPGSegmentRange Range04To08 = new EPGSegmentRange(@"04-08", EPGSegmentStart.Hour04, EPGSegmentEnd.Hour08);
        public static readonly EPGSegmentRange Range08To12 = new EPGSegmentRange(@"08-12", EPGSegmentStart.Hour08, EPGSegmentEnd.Hour12);
        public static readonly EPGSegmentRange Range12To16 = new EPGSegmentRange(@"12-16", EPGSegmentStart.Hour12, EPGSegmentEnd.Hour16);
        public static readonly EPGSegmentRange Range16To20 = new EPGSegmentRange(@"16-20", EPGSegmentStart.Hour16, EPGSegmentEnd.Hour20);
        public static readonly EPGSegmentRange Range20To24 = new EPGSegmentRange(@"20-24", EPGSegmentStart.Hour20, EPGSegmentEnd.Hour24);

        private readonly EPGSegmentStart _Start;

        private readonly EPGSegmentEnd _End;

        /// <summary>
        /// This list has to follow the range fields, because static initializers run top to bottom.
        /// </summary>
        private static List<EPGSegmentRange> _Values = new List<EPGSegmentRange> { Range00To04, Range04To08, Range08To12, Range12To16, Range16To20, Range20To24 };

        #endregion

        #region [ Constructors ]

        /// <summary>
        /// Only nulls are rejected. The hours are not compared, so pairing Hour20 as the start with
        /// Hour04 as the end is accepted.
        /// </summary>
        public EPGSegmentRange(string name, EPGSegmentStart start, EPGSegmentEnd end) : base(name)
        {
            if (start == null)
                throw new ArgumentNullException(@"start");
            if (end == null)
                throw new ArgumentNullException(@"end");

            _Start = start;

            _End = end;
        }

        #endregion

        #region [ Properties ]

        /// <summary>
        /// Each call returns a fresh array, so the shared list cannot be changed from outside.
        /// </summary>
        public static IEnumerable<EPGSegmentRange> Values { get { return _Values.ToArray(); } }

        public virtual EPGSegmentStart Start { get { return _Start; } }

        public virtual EPGSegmentEnd End { get { return _End; } }

        #endregion
    }
}
