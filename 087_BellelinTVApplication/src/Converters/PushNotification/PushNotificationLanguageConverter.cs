/*
 * Picks the push-notification registration language from an SDK language's ISO name. NL and FR map
 * to themselves, and any other name falls back to EN.
 */
using Bellelin.Core.Conversion;
using Bellelin.PushNotification.SDK.Register.Models;

using SelberioSDKCore = Selberio.Core;

namespace Bellelin.TV.Application.Converters.PushNotification
{
    public class PushNotificationLanguageConverter : IConverter<SelberioSDKCore.Language, Language>
    {
        protected virtual Language Convert(SelberioSDKCore.Language source)
        {
            // Upper-casing makes the match ignore case, so "fr" gives FR. The source and its
            // ISOName must be non-null.
            switch (source.ISOName.ToUpper())
            {
                case "NL":
                    return Language.NL;
                case "FR":
                    return Language.FR;
                default:
                    return Language.EN;
            }
        }

        Language IConverter<SelberioSDKCore.Language, Language>.Convert(SelberioSDKCore.Language source)
        {
            return Convert(source);
        }
    }
}
