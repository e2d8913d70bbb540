/*
 * A closed set of three byte-valued codes, 0, 1 and 2. It is built like the string-backed
 * enumerations but stores a Byte. Null is Undefined, and Values returns a copy of the instances in
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.BTA.Model
{
    public sealed class T_OttLocationEnum
    {
        public static readonly T_OttLocationEnum Undefined = null;

        public static readonly T_OttLocationEnum Value0 = new T_OttLocationEnum((Byte)0);

        public static readonly T_OttLocationEnum Value1 = new T_OttLocationEnum((Byte)1);

        public static readonly T_OttLocationEnum Value2 = new T_OttLocationEnum((Byte)2);

        public static IEnumerable<T_OttLocationEnum> Values { get { return _Values.ToArray(); } }

        private static List<T_OttLocationEnum> _Values;

        private static object _Lock;

        /// <summary>
        /// The static initializers have already created Value0 to Value2, so the list receives
        /// three non-null instances.
        /// </summary>
        static T_OttLocationEnum()
        {
            _Lock = new object();
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<T_OttLocationEnum>();
                    _Values.Add(Value0);
                    _Values.Add(Value1);
                    _Values.Add(Value2);

                }
            }
        }
        private T_OttLocationEnum(Byte value)
        {
            this.Value = value;
        }

        public Byte Value { get; private set; }

        /// <summary>
        /// Returns the decimal form of the byte, so Value2 prints "2".
        /// </summary>
        public override string ToString()
        {
            return Value.ToString();
        }

    }
}
