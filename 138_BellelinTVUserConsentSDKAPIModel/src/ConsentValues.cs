/*
 * Groups OPTIN and OPTOUT into one Enumeration exposed as Values, created once by the static
 * constructor.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public sealed class ConsentValues : Enumeration<ConsentValue>
    {
        public static ConsentValues Values { get; }

        ConsentValues(IEnumerable<ConsentValue> values) : base(values)
        {
        }

        static ConsentValues()
        {
            // The array order here is the order handed to the base Enumeration.
            Values = new ConsentValues(new[]
            {
                ConsentValue.OPTIN,
                ConsentValue.OPTOUT
            });
        }
    }
}
