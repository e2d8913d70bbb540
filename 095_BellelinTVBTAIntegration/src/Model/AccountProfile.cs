/*
 * Immutable account profile holding a sequence of roles; the constructor rejects a null sequence
 * with ArgumentNullException but accepts an empty one.
 */
using Bellelin.TV.DataModel;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class AccountProfile : IAccountProfile
    {
        #region .ctors
        public AccountProfile(IEnumerable<IRole> roles)
        {
            this.Roles = roles ?? throw new ArgumentNullException();
        }
        #endregion

        #region Properties
        public IEnumerable<IRole> Roles { get; }
        #endregion
    }
}
