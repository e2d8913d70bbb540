/*
 * Gathers Household and Individual into one Enumeration exposed as Values, built once by the
 * static constructor.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public sealed class OwnerTypes : Enumeration<OwnerType>
    {
        public static OwnerTypes Values { get; }

        OwnerTypes(IEnumerable<OwnerType> values) : base(values)
        {
        }

        /// <summary>
        /// Runs before Values is first read, and reading the OwnerType fields initializes them
        /// first.
        /// </summary>
        static OwnerTypes()
        {
            Values = new OwnerTypes(new[]
            {
                OwnerType.Household,
                OwnerType.Individual
            });
        }
    }
}
