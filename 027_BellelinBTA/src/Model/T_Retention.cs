/*
 * Defines short- and long-term retention as shared BaseEnumeration instances named "S" and "L",
 * which the static constructor gathers into a list.
 */
namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;

    public sealed class T_Retention : BaseEnumeration
    {
        public static readonly T_Retention Undefined = null;
        public static readonly T_Retention ShortTermRetention = new T_Retention("S");
        public static readonly T_Retention LongTermRetention = new T_Retention("L");
        private static List<T_Retention> _Values;
        /// <summary>
        /// Field initializers run first, so both instances exist when the list is filled in this
        /// order.
        /// </summary>
        static T_Retention()
        {
            if (T_Retention._Values == null)
            {
                System.Collections.Generic.List<T_Retention> list1 = new System.Collections.Generic.List<T_Retention>();
                list1.Add(T_Retention.ShortTermRetention);
                list1.Add(T_Retention.LongTermRetention);
                T_Retention._Values = list1;
            }
        }

        private T_Retention(string name) : base(name)
        {
        }

        public static System.Collections.Generic.IEnumerable<T_Retention> Values
        {
            get
            {
                // Returns the stored list object itself rather than a copy, so every call yields
                // the same instance.
                return T_Retention._Values;
            }
        }
    }
}
