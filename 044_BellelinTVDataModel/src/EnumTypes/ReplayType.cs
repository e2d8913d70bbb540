/*
 * Predefined set of replay kinds, Replay and ReplayPlus, each carrying its code in Name; Undefined
 * is null and is not listed.
 */
namespace Bellelin.TV.DataModel.EnumTypes
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Streaming.ReplayType
    /// </summary>
    public class ReplayType
    {
        public static readonly ReplayType Undefined = null;

        public static readonly ReplayType Replay = new ReplayType("Replay");

        public static readonly ReplayType ReplayPlus = new ReplayType("ReplayPlus");

        private static List<ReplayType> _Values;

        private static object _Lock = new object();

        protected ReplayType(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }

        /// <summary>
        /// Runs once, after the instances are created, and adds them in declaration order.
        /// </summary>
        static ReplayType()
        {
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<ReplayType>();
                    _Values.Add(Replay);
                    _Values.Add(ReplayPlus);
                }
            }
        }

        public static IEnumerable<ReplayType> Values
        {
            get
            {
                // Returns a fresh copy, so callers see Replay then ReplayPlus without touching the
                // shared list.
                return _Values.ToArray();
            }
        }
    }
}
