/*
 * Defines the pause type values as shared instances, used by IFeatureSubscription.Pause; the set
 * has the single member Pause, whose Name is "PAUSE".
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.DomainModel.EnumTypes
{
    public class PauseType
    {
        /// <summary>
        /// Null, and not listed in Values.
        /// </summary>
        public static readonly PauseType Undefined = default(PauseType);

        public static readonly PauseType Pause = new PauseType("PAUSE");

        // Lock to define the values
        private static List<PauseType> _Values;
        private static object _Lock;

        protected PauseType(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        // Define the enumeration here
        static PauseType()
        {
            _Lock = new object();
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<PauseType>
                    {
                        Pause
                    };
                }
            }
        }

        public static IEnumerable<PauseType> Values
        {
            get
            {
                // Copies the list on each call, so changing the returned array leaves the stored
                // set unchanged.
                return _Values.ToArray();
            }
        }
    }
}
