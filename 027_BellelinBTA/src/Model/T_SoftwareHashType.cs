/*
 * Closed set of hash algorithm names, as a standalone class with a Name and a private constructor.
 * MD5 and SHA are its only instances; Values lists them, and Undefined is null.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_SoftwareHashType
    {
        #region Interface
        public static readonly T_SoftwareHashType Undefined = null;

        /// <summary>
        /// No Equals override exists, so comparison is by reference, which works because only these
        /// static instances can exist.
        /// </summary>
        public static readonly T_SoftwareHashType MD5 = new T_SoftwareHashType("MD5");
        public static readonly T_SoftwareHashType SHA = new T_SoftwareHashType("SHA");

        private static List<T_SoftwareHashType> _Values = null;
        private static Object _Lock = new object();

        public static IEnumerable<T_SoftwareHashType> Values
        {
            get
            {
                return _Values.ToArray();
            }
        }

        public string Name { get; private set; }

        /// <summary>
        /// Gives the name, MD5 or SHA.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
        #endregion

        #region Privates
        /// <summary>
        /// Field initializers have already run, so MD5 and SHA exist when they are added, in that
        /// order.
        /// </summary>
        static T_SoftwareHashType ()
        {
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<T_SoftwareHashType>();
                    _Values.Add(MD5);
                    _Values.Add(SHA);
                }
            }
        }

        private T_SoftwareHashType(string name)
        {
            this.Name = name;
        }
        #endregion
    }
}
