/*
 * Provides the base for the XML parsers. The public IParser.Parse entry forwards to a protected
 * abstract Parse that each parser overrides, and a debug-only helper records property values a
 * parser could not map.
 */
using System.Diagnostics;
using Bellelin.Core.Collections;

namespace Bellelin.BTA.Parsers
{
    internal abstract class ParserBase<InputType, OutputType> : IParser<InputType, OutputType>
    {
        OutputType IParser<InputType, OutputType>.Parse(InputType input)
        {
            return Parse(input);
        }

        protected abstract OutputType Parse(InputType input);

        #region NotifyUnhandledProperty

        /// <summary>
        /// Because this field is static in a generic class, each pair of type arguments gets its
        /// own dictionary, shared by all instances of that pair.
        /// </summary>
        private static readonly IConcurrentDictionary<string, object> _UnhandledProperties 
            = new ThreadSafeDictionary<string, object>();

        [Conditional("DEBUG")]
        protected void NotifyUnhandledProperty(object modelObject, string propertyName, string propertyValue)
        {
            string type = modelObject.GetType().FullName;
            string value = propertyValue == null ? "null" : propertyValue;
            // For example, property Rate with value null gives "<full type name>.Rate: null", so
            // the same property with a different value becomes a separate key.
            string key = type + "." + propertyName + ": " + value;

            // use GetOrAdd to only notify/log unknown map-values once and 
            // not get a log flood for each message
            _UnhandledProperties.GetOrAdd(key, (k) => { return null; });
        }
        #endregion
    }
}
