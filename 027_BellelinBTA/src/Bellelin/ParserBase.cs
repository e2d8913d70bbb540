/// <summary>
/// The Bellelin namespace
/// </summary>
namespace Bellelin
{
    /// <summary>
    /// The BTA namespace
    /// </summary>
    namespace BTA
    {
        /// <summary>
        /// The Parsers namespace
        /// </summary>
        namespace Parsers
        {
            /// <summary>
            /// Class ParserBase. Abstract.
            /// </summary>
            public abstract class ParserBase
            {
                /// <summary>
                /// Notify property was unhandled
                /// </summary>
                /// <param name="modelObject">The model object.</param>
                /// <param name="propertyName">Name of the property.</param>
                /// <param name="propertyValue">The property value.</param>
                [System.Diagnostics.Conditional("DEBUG")]
                protected void NotifyUnhandledProperty(object modelObject, string propertyName, string propertyValue)
                {
                }
            }
        }
    }
}
