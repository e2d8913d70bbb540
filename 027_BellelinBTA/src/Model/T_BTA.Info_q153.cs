/*
 * Defines the rating types as shared BaseEnumeration instances and, once when the type is first
 * used, gathers them into a list that Values hands out as a copy.
 */
namespace Bellelin.BTA.Model
{
    public class T_RatingType : BaseEnumeration
    {
        /// <summary>
        /// Null stands for no rating and is not put in Values.
        /// </summary>
        public static readonly T_RatingType Undefined = null;
        public static readonly T_RatingType ER = new T_RatingType("ER");
        public static readonly T_RatingType MPAA = new T_RatingType("MPAA");
        public static readonly T_RatingType VCHIP = new T_RatingType("VCHIP");
        private static System.Collections.Generic.List<T_RatingType> _Values;
        private static object _Lock;
        /// <summary>
        /// Field initializers run before this body, so ER, MPAA and VCHIP already exist when added,
        /// and the add order is the order Values yields.
        /// </summary>
        static T_RatingType()
        {
            _Lock = new object();
            lock (T_RatingType._Lock)
            {
                if (T_RatingType._Values == null)
                {
                    T_RatingType._Values = new System.Collections.Generic.List<T_RatingType>();
                    T_RatingType._Values.Add(T_RatingType.ER);
                    T_RatingType._Values.Add(T_RatingType.MPAA);
                    T_RatingType._Values.Add(T_RatingType.VCHIP);
                }
            }

        }

        protected T_RatingType(string name) : base(name)
        {
        }

        public static System.Collections.Generic.IEnumerable<T_RatingType> Values
        {
            get
            {
                // ToArray builds a fresh array on each call, so callers cannot change the shared
                // list.
                return T_RatingType._Values.ToArray();
            }
        }
    }
}
