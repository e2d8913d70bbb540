/*
 * Named replay kinds, Replay and ReplayPlus, kept as static instances. Undefined is null and
 * absent from Values. The static constructor adds both after the field initializers have built
 * them, and Values returns the shared list without copying.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel.EnumTypes
{
    public class ReplayType
    {
        public string Name { get; }
        protected ReplayType(string name) { this.Name = name; }

        public static readonly ReplayType Undefined = null;
        public static readonly ReplayType Replay = new ReplayType("Replay");
        public static readonly ReplayType ReplayPlus = new ReplayType("ReplayPlus");

        static ReplayType()
        {
            _Values = new List<ReplayType>();
            _Values.Add(Replay);
            _Values.Add(ReplayPlus);
        }

        private static readonly List<ReplayType> _Values;
        public static IEnumerable<ReplayType> Values => _Values;
    }
}
