using System.Diagnostics;

namespace Bellelin.TV.AVR.SDK.Parsers
{
    /// <summary>
    /// base response XML parser for AVR responses
    /// </summary>
    public class AVRParserBase
    {
        /// <summary>
        /// Calls to this method are removed unless the caller is built with DEBUG; even then it
        /// does nothing.
        /// </summary>
        [Conditional("DEBUG")]
        protected void NotifyUnhandledProperty(object modelObject, string propertyName, string propertyValue)
        {
        }

    }
}
