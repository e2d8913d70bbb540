using System.Diagnostics;

namespace Bellelin.TV.AVR.SDK.Parsers
{
    public class AVRParserBase
    {
        #region Methods

        /// <summary>
        /// A notification for unhandled properties while debugging.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="propertyValue">The value of the property.</param>
        [Conditional("DEBUG")]
        protected void NotifyUnhandledProperty(object modelObject, string propertyName, string propertyValue)
        {
        }

        #endregion Methods
    }
}
