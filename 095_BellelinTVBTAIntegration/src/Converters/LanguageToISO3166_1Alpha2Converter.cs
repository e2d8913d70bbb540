/*
 * Maps Dutch, English and French to "NL", "EN" and "FR", and throws NotSupportedException naming
 * the language's ISO name for any other language.
 */
using Selberio.Core;
using Bellelin.Core.Conversion;
using System;

namespace Bellelin.TV.BTAIntegration.Converters
{
   public class LanguageToISO3166_1Alpha2Converter : IConverter<Language, String>
   {
      public string Convert(Language source)
      {
         if (source == Language.Dutch)
            return "NL";
         else if (source == Language.English)
            return "EN";
         else if (source == Language.French)
            return "FR";
         else
            throw new NotSupportedException($"Language {source.ISOName} not supported.");
      }
   }
}
