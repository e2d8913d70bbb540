/*
 * A closed set of two gender values built on BaseEnumeration. The private constructor limits the
 * instances to those declared here, and Values hands out a copy of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA;
using Bellelin.BTA.Parsers;
using Bellelin.BTA.Exceptions;
using Bellelin.BTA.Model;
using System.Net.Http;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_FacebookGender : BaseEnumeration
    {
        private static List<T_FacebookGender> _Values = null;

        /// <summary>
        /// Undefined is a null reference, so it never appears in Values.
        /// </summary>
        public static readonly T_FacebookGender Undefined = null;
        public static readonly T_FacebookGender Female = new T_FacebookGender("female");
        public static readonly T_FacebookGender Male = new T_FacebookGender("male");

        static T_FacebookGender()
        {
            // Field initializers run before this body, so Female and Male already exist when they
            // are added.
            if (_Values == null)
            {
                _Values = new List<T_FacebookGender>();
                _Values.Add(Female);
                _Values.Add(Male);
            }
        }

        private T_FacebookGender(string name) : base(name)
        {
        }

        public static IEnumerable<T_FacebookGender> Values
        {
            get { return _Values.ToArray(); }
        }
    }
}
