/*
 * A single pause kind kept as a static instance, with Undefined as null. The static constructor
 * creates the one-item list after Pause has been built by its field initializer. Values returns a
 * new array copy on every call.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel.EnumTypes
{
    public class PauseType
    {
        private static List<PauseType> _Values;
        private static object _Lock;

        protected PauseType(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public static readonly PauseType Undefined = null;
        public static readonly PauseType Pause = new PauseType("PAUSE");

        static PauseType()
        {
            _Lock = new object();
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<PauseType>() {PauseType.Pause};
                }
            }
        }

        public static IEnumerable<PauseType> Values => _Values.ToArray();
    }
}
