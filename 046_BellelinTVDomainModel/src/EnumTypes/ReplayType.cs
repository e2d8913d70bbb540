/*
 * Defines the replay levels Replay and ReplayPlus as shared instances, the type of
 * IFeatureSubscription.Replay. Values lists them in that order and returns a new array on each
 * read.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.DomainModel.EnumTypes
{
    public class ReplayType
    {
        /// <summary>
        /// Null and not in Values, so Values.Contains(Undefined) is false.
        /// </summary>
        public static readonly ReplayType Undefined = default(ReplayType);

        // Values
        public static readonly ReplayType Replay = new ReplayType("Replay");
        public static readonly ReplayType ReplayPlus = new ReplayType("ReplayPlus");

        // Lock to define the values
        private static List<ReplayType> _Values;
        private static object _Lock;

        protected ReplayType(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        // Define the enumeration here
        static ReplayType()
        {
            _Lock = new object();
            lock (_Lock)
            {
                // Both fields are already set by their initializers when this body runs.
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
                return _Values.ToArray();
            }
        }
    }
}
