/*
 * A single profile kind, ControlCenterGroup, kept as a static instance, and Undefined is null and
 * absent from Values. The static constructor builds the list once the field initializer has
 * created the instance.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel.EnumTypes
{
    public class ProfileType
    {
        private static List<ProfileType> _Values;
        private static object _Lock;

        protected ProfileType(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public static readonly ProfileType Undefined = null;
        public static readonly ProfileType ControlCenterGroup = new ProfileType("CCG");

        static ProfileType()
        {
            _Lock = new object();
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<ProfileType>();
                    _Values.Add(ProfileType.ControlCenterGroup);
                }
            }
        }

        /// <summary>
        /// ToArray allocates a new array on each call, so changes made to the result never reach
        /// _Values.
        /// </summary>
        public static IEnumerable<ProfileType> Values => _Values.ToArray();
    }
}
