using System;
using System.Collections;

namespace Bellelin.Core
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// Hash code for a value object, computed from the values its Equals compares (passed in
        /// the same order). Null counts as 0; a collection (other than a string) is hashed by its
        /// elements in order, so two lists holding equal items give the same code. The instance
        /// itself only anchors the call and does not take part.
        /// </summary>
        public static int GetValueBasedHashCode(this object instance, params object[] objects)
        {
            unchecked
            {
                var hash = 17;
                if (objects == null)
                    return hash;

                foreach (var value in objects)
                    hash = hash * 31 + GetValueHashCode(value);

                return hash;
            }
        }

        static int GetValueHashCode(object value)
        {
            if (value == null)
                return 0;

            if (value is string || !(value is IEnumerable sequence))
                return value.GetHashCode();

            unchecked
            {
                var hash = 19;
                foreach (var item in sequence)
                    hash = hash * 31 + GetValueHashCode(item);
                return hash;
            }
        }
    }
}
