/*
 * Predefined set of pause kinds with one listed value, Pause, named "PAUSE"; Undefined is null and
 * not in Values.
 */
namespace Bellelin.TV.DataModel.EnumTypes
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Streaming.PauseType
    /// </summary>
    public class PauseType
    {
        public static readonly PauseType Undefined = null;

        public static readonly PauseType Pause = new PauseType("PAUSE");

        private static List<PauseType> _Values;

        private static object _Lock = new object();

        protected PauseType(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }

        /// <summary>
        /// Field initializers have run by now, so the list receives the built Pause instance.
        /// </summary>
        static PauseType()
        {
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<PauseType>(new[] { Pause });
                }
            }
        }

        public static IEnumerable<PauseType> Values
        {
            get
            {
                // Each call returns a new array copy, leaving the shared list unchanged.
                return _Values.ToArray();
            }
        }
    }
}
