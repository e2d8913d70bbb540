using Selberio.Core;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.AVRIntegration.Converters
{
    /// <summary>
    /// Convert one language to a string
    /// </summary>
    /// <seealso cref="Bellelin.Core.Conversion.IConverter{Selberio.Core.Language, string}" />
    public class LanguageConverter : IConverter<Language, string>
    {
        /// <summary>
        /// Converts the specified input value.
        /// </summary>
        /// <param name="source">The language to convert.</param>
        /// <returns>
        /// The converted language.
        /// </returns>
        public string Convert(Language source)
        {
            // Returns the language's ISO name unchanged; a null language throws instead of giving
            // null.
            return source.ISOName;
        }
    }
}
