/*
 * Closed set of consent values, opt-in and opt-out, built on BaseEnumeration. The constructor is
 * private, so these two are the only instances, and Values lists them.
 */
using System;
using System.Collections.Generic;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
    public sealed class T_ConsentValue : BaseEnumeration
    {
        private T_ConsentValue(string name)
            : base (name)
        { }
        /// <summary>
        /// Undefined is null and absent from Values, so an unset value and Undefined compare equal.
        /// </summary>
        public static readonly T_ConsentValue Undefined = null;
        public static readonly T_ConsentValue OPTIN = new T_ConsentValue("OPTIN");

        public static readonly T_ConsentValue OPTOUT = new T_ConsentValue("OPTOUT");

        private static List<T_ConsentValue> _Values = null;
        private static Object _Lock = new object();


        /// <summary>
        /// Runs after the field initializers, so OPTIN and OPTOUT are set before the list is
        /// filled.
        /// </summary>
        static T_ConsentValue()
        {
            if (_Values == null)
            {
                _Values = new List<T_ConsentValue>(
                    new T_ConsentValue[]
                {
                    T_ConsentValue.OPTIN,
                    T_ConsentValue.OPTOUT      
                }
                    );
            }
           

        }


        public static System.Collections.Generic.IEnumerable<T_ConsentValue> Values
        {
            get
            {
                // A fresh array copy on each call keeps the list unchangeable from outside.
                return _Values.ToArray();
            }
        }

    }
}
