/*
 * Defines a closed set of accesspoint types as named instances. Undefined is represented by null,
 * and Values lists only the two defined instances.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public sealed class T_AccesspointType : BaseEnumeration
    {
        public static readonly T_AccesspointType Undefined = null;

        public static readonly T_AccesspointType EntryPoint = new T_AccesspointType(@"EntryPoint");
        public static readonly T_AccesspointType PassionPoint = new T_AccesspointType(@"PassionPoint");

        private static List<T_AccesspointType> _Values = null;

        // explicit static constructor to tell C# compiler  
        // not to mark type as beforefieldinit
        static T_AccesspointType()
        {
            if (_Values == null)
            {
                // Static field initializers run before this body, so both instances already exist
                // when the list is built.
                _Values = new List<T_AccesspointType> { EntryPoint, PassionPoint };
            }
        }

        /// <summary>
        /// Returns a fresh array on each call, so callers cannot change the shared list.
        /// </summary>
        public static IEnumerable<T_AccesspointType> Values => _Values.ToArray();
        /// <summary>
        /// The private constructor keeps the set limited to the instances declared here.
        /// </summary>
        private T_AccesspointType(string name) : base(name) { }
    }
}
