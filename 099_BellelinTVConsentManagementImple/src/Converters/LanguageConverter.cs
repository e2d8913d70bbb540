/*
 * Maps core Language values to the SDK's ConsentLanguage through the MapConverter lookup.
 */
using System.Collections.Generic;
using Selberio.Core;
using Bellelin.TV.UserConsent.SDK.API.Model;

namespace Bellelin.TV.ConsentManagement.Implementation.Converters
{
    internal class LanguageConverter : MapConverter<Language, ConsentLanguage>
    {
        private LanguageConverter() : base(MappingTable)
        {
        }

        /// <summary>
        /// Only English, Dutch and French map; any other language throws NotSupportedException.
        /// Keep this field above Instance, because static fields initialize in textual order and a
        /// null table makes the base constructor throw.
        /// </summary>
        private static readonly Dictionary<Language, ConsentLanguage> MappingTable = new Dictionary<Language, ConsentLanguage>
        {
            { Language.English, ConsentLanguage.English }, { Language.Dutch, ConsentLanguage.Dutch }, { Language.French, ConsentLanguage.French }
        };

        internal static readonly LanguageConverter Instance = new LanguageConverter();
    }
}
