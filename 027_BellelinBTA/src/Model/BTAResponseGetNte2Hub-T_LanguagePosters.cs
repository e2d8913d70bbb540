using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    /// <summary>
    /// Poster per language. Each item is in an element named "Poster".
    /// </summary>
    public class T_LanguagePosters : List<T_LanguagePoster>
    {
        public const string PropertyListItem = @"Poster";
    }
    public class T_LanguagePoster
    {
        /// <summary>
        /// The XML names here are all lower case.
        /// </summary>
        public const string PropertyName = "name";
        public const string PropertyLanguage = "language";

        // Name Description:
        // name of location of poster
        [DataMember(Name = PropertyName)]
        public string Name { get; set; }

        // Language Description:
        // Language as short code (compatable with supplied display name language)
        [DataMember(Name = PropertyLanguage)]
        public string Language { get; set; }
    }
}
