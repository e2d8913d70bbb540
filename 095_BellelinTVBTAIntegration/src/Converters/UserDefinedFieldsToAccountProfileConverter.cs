/*
 * Collects every non-null value of every user-defined field into a Role and returns an
 * AccountProfile holding those roles; a null source gives a profile with no roles.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
    using Bellelin.BTA.Model;
    using Bellelin.Core.Conversion;
    using Bellelin.TV.BTAIntegration.Model;
    using Bellelin.TV.DataModel;

    public class UserDefinedFieldsToAccountProfileConverter : IConverter<IEnumerable<UserDefinedField>, IAccountProfile>
    {
        protected virtual IAccountProfile Convert(IEnumerable<UserDefinedField> source)
        {
            
            List<Role> roles = new List<Role>();

            // Fields with null Values are skipped, and null values inside a list are dropped.
            // Example: Values ["a", null] plus a null list give one Role, for "a".
            roles = source?
                .Where(userDefinedField => userDefinedField.Values != null)
                .Select(userDefinedField => userDefinedField.Values)
                .SelectMany(value => value)
                .Where(value => value != null)
                .Select(value => new Role(value)).ToList();

            if(roles == null)
            {
                roles = new List<Role>();
            }

            return new AccountProfile(roles);
        }

        /// <summary>
        /// Delegates to the protected virtual Convert, so a subclass override also applies here.
        /// </summary>
        IAccountProfile IConverter<IEnumerable<UserDefinedField>, IAccountProfile>.Convert(IEnumerable<UserDefinedField> source)
        {
            return this.Convert(source);
        }

      
    }
}
