/*
 * Serves as the base for the model's named value sets: each instance keeps a name fixed at
 * construction. Equals is not overridden, so two instances with the same name still compare
 * unequal.
 */
using System;

namespace Bellelin.TVCDN.SDK.Model
{
    public class BaseEnumeration
    {
        #region [ Fields ]

        private readonly string _Name;

        #endregion

        #region [ Constructors ]

        /// <summary>
        /// The constructor is protected, so only derived types can create instances. A null name
        /// throws ArgumentNullException.
        /// </summary>
        protected BaseEnumeration(string name)
        {
            if (name == null)
                throw new ArgumentNullException(@"name");

            _Name = name;
        }

        #endregion

        #region [ Properties ]

        public virtual string Name { get { return _Name; } }

        #endregion
    }
}
