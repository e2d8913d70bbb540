/*
 * Defines the two consent owner kinds, household and individual, each pairing a display name with
 * an upper-case value such as "HOUSEHOLD".
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public sealed class OwnerType : EnumerationValue<string>
    {
        OwnerType(string name, string value) : base(name, value)
        {
        }

        public static OwnerType Household = new OwnerType("Household", "HOUSEHOLD");
        public static OwnerType Individual = new OwnerType("Individual", "INDIVIDUAL");
    }
}
