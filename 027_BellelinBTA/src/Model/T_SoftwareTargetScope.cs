/*
 * Closed set of software target scopes, Group or STB, as a standalone class. Its private
 * constructor leaves these two as the only instances; Values lists them, and Undefined is null.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_SoftwareTargetScope
    {
        #region Interface
        /// <summary>
        /// Null, and absent from Values.
        /// </summary>
        public static readonly T_SoftwareTargetScope Undefined = null;

        /// <summary>
        /// Compared by reference, since there is no Equals override and no other instances can be
        /// made.
        /// </summary>
        public static readonly T_SoftwareTargetScope Group = new T_SoftwareTargetScope("Group");
        public static readonly T_SoftwareTargetScope STB = new T_SoftwareTargetScope("STB");

        private static List<T_SoftwareTargetScope> _Values = null;
        private static Object _Lock = new object();

        public static IEnumerable<T_SoftwareTargetScope> Values
        {
            get
            {
                return _Values.ToArray();
            }
        }

        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
        #endregion

        #region Privates
        /// <summary>
        /// Runs after the field initializers, so Group and STB are added to the list in that order.
        /// </summary>
        static T_SoftwareTargetScope()
        {
            lock (_Lock)
            {
                if (_Values == null)
                {
                    _Values = new List<T_SoftwareTargetScope>();
                    _Values.Add(Group);
                    _Values.Add(STB);
                }
            }
        }

        private T_SoftwareTargetScope(string name)
        {
            this.Name = name;
        }
        #endregion
    }
}
