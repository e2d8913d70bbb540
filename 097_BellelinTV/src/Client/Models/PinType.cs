/*
 * Defines a named enumeration value whose underlying value is a string, built on EnumerationValue.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Client.Models
{
    public class PinType : EnumerationValue<string>
    {
        public PinType(string name, string value)
            : base(name, value)
        {
        }
    }
}
