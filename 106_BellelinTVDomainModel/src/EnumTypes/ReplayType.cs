/*
 * Two named replay values as static instances, listed in declaration order by Values; Undefined is
 * null.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DomainModel.EnumTypes
{
    public class ReplayType
    {

        public static readonly ReplayType Undefined = default;

        public static readonly ReplayType Replay = new ReplayType("Replay");

        public static readonly ReplayType ReplayPlus = new ReplayType("ReplayPlus");


        /// <summary>
        /// Must follow Replay and ReplayPlus: static fields initialize in text order, so placing it
        /// earlier would store nulls.
        /// </summary>
        private static readonly List<ReplayType> _Values = new List<ReplayType>()
        {
            Replay,
            ReplayPlus
        };

        protected ReplayType(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public static IEnumerable<ReplayType> Values { get { return _Values; } }
    }
}
