/*
 * Predefined set of NPVR kinds holding a single listed value, NPVR; Undefined is null and absent
 * from Values.
 */
namespace Bellelin.TV.DataModel.EnumTypes
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Streaming.NPVRType
    /// </summary>
    public class NPVRType
    {
        public static readonly NPVRType Undefined = null;

        public static readonly NPVRType NPVR = new NPVRType("NPVR");

        private static List<NPVRType> _Values;

        private static object _Lock = new object();

        protected NPVRType(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }

        /// <summary>
        /// Runs once after the field initializers, so NPVR is already built when it is added.
        /// </summary>
        static NPVRType()
        {
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<NPVRType>();
                    _Values.Add(NPVR);
                }
            }
        }

        public static IEnumerable<NPVRType> Values
        {
            get
            {
                // Copies the list into a new array on every read.
                return _Values.ToArray();
            }
        }
    }
}
