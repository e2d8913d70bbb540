/*
 * Maps the language code text to a Language value. Only an exact, case-sensitive "fr" or "nl" is
 * accepted; "FR", "de" or an empty string throws NotSupportedException, and null throws
 * ArgumentNullException.
 */
using System;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    internal class LanguageConverter : BaseConverter<string, Language>
    {
        #region implemented abstract members of BaseConverter

        protected override Language Convert(string language)
        {
            if (language == null)
            {
                throw new ArgumentNullException(nameof(language));
            }

            // Adding a language needs a new case here. Any value without a case falls through to
            // the exception, and no default Language is returned.
            switch (language)
            {
                case "fr":
                    return Language.French;

                case "nl":
                    return Language.Dutch;

                default:
                    throw new NotSupportedException("Invalid Language value, " + language + " is not supported.");
            }
        }

        #endregion implemented abstract members of BaseConverter
    }
}
