using Bellelin.Core.Enumeration;

namespace Bellelin.TV.AppRating.Model.Enumerations
{
    /// <summary>
    /// A named option with a string value; the value is the text written to XML.
    /// </summary>
    public class OSType : EnumerationValue<string>
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="OSType"/> class.
        /// </summary>
        /// <param name="name">The name of this instance.</param>
        /// <param name="value">The value of this instance.</param>
        public OSType(string name, string value) : base(name, value)
        {
        }
    }
}
