/*
 * A closed set of named payment types built on BaseEnumeration: two real instances, plus
 * Undefined, which is null. C# runs the static field initializers before the static constructor
 * body, so both instances already exist when the constructor adds them to the list. Values and
 * Find work from that list only, so Undefined is never in it.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.BTA.Model
{
    public class T_PaymentType : BaseEnumeration
    {
        #region Enums
        public static readonly T_PaymentType Undefined = null;
        public static readonly T_PaymentType AccountPrePay = new T_PaymentType("Account.Prepay");
        public static readonly T_PaymentType AccountOnBill = new T_PaymentType("Account.Onbill");
        #endregion

        #region Fields
        private static List<T_PaymentType> _Values = null;
        private static object _Lock = null;
        #endregion

        #region Constructors
        /// <summary>
        /// The constructor runs once, before the first use of the type, so the list is complete
        /// before Values or Find can be read.
        /// </summary>
        static T_PaymentType()
        {
            _Lock = new object();
            lock (_Lock)
            {
                if (_Values == null)
                {
                    List<T_PaymentType> list = new List<T_PaymentType>();
                    list.Add(T_PaymentType.AccountPrePay);
                    list.Add(T_PaymentType.AccountOnBill);
                    _Values = list;
                }
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Returns a new array on each call, so callers cannot change the shared list.
        /// </summary>
        public static IEnumerable<T_PaymentType> Values
        {
            get
            {
                return _Values.ToArray();
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The constructor is private, so the two static instances are the only ones that can
        /// exist.
        /// </summary>
        private T_PaymentType(string name)
            : base(name)
        {
        }
        #endregion

        #region Static methods
        /// <summary>
        /// Compares Name with a case-sensitive ==. Find("Account.Prepay") returns AccountPrePay,
        /// while Find("account.prepay") or an unknown value returns null, the same as Undefined.
        /// </summary>
        public static T_PaymentType Find(string value)
        {
            return _Values.FirstOrDefault(v => v.Name == value);
        }
        #endregion
    }
}
