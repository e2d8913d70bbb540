/*
 * Maps a language to an uppercase two-letter code for the BTA side, supporting only Dutch, English
 * and French.
 */
using System;
using Selberio.Core;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class LanguageToISO3166_1Alpha2Converter : IConverter<Language, string>
    {
        public string Convert(Language source)
        {
            if (source == Language.Dutch)
            {
                return "NL";
            }
            else if (source == Language.English)
            {
                return "EN";
            }
            else if (source == Language.French)
            {
                return "FR";
            }

            // Every other language throws NotSupportedException naming its ISOName.
            throw new NotSupportedException("Language " + source.ISOName + " not supported.");
        }
    }
}
