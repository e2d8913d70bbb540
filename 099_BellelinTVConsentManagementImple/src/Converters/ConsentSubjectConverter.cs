/*
 * Turns an SDK UserConsent into a ConsentSubject that carries an identifier wrapping the original
 * consent, its description, tooltip and introduction texts, and a default behavior. Both response
 * converters run each consent through this shared Instance and then pair the result with an answer
 * state.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.ConsentManagement.API;
using Bellelin.TV.ConsentManagement.Implementation.Model;
using ConsentSubject = Bellelin.TV.ConsentManagement.Implementation.Model.ConsentSubject;
using ConsentSubjectIdentifier = Bellelin.TV.ConsentManagement.Implementation.Model.ConsentSubjectIdentifier;
using UserConsentSDK = Bellelin.TV.UserConsent.SDK.API.Model;

namespace Bellelin.TV.ConsentManagement.Implementation.Converters
{
    internal class ConsentSubjectConverter : BaseConverter<UserConsentSDK.UserConsent, ConsentSubject>
    {
        private ConsentSubjectConverter()
        {
        }

        protected override ConsentSubject Convert(UserConsentSDK.UserConsent source)
        {
            if (source == null)
            {
                return null;
            }

            var id = new ConsentSubjectIdentifier(source);

            var behavior = GetDefaultConsentBehavior(source);

            var result = new ConsentSubject(id, source.ConsentDescription, source.ConsentTooltip, source.ConsentIntroduction, behavior);

            return result;
        }

        /// <summary>
        /// Answered consents get Undefined. For unanswered ones the current value becomes the
        /// default, so an unanswered OPTIN yields OptIn and OPTOUT yields OptOut.
        /// </summary>
        private static ConsentBehavior GetDefaultConsentBehavior(UserConsentSDK.UserConsent userConsent)
        {
            if (userConsent.ConsentFeedback)
            {
                return ConsentBehavior.Undefined;
            }

            if (userConsent.ConsentValue == UserConsentSDK.ConsentValue.OPTIN)
            {
                return ConsentBehavior.OptIn;
            }

            if (userConsent.ConsentValue == UserConsentSDK.ConsentValue.OPTOUT)
            {
                return ConsentBehavior.OptOut;
            }

            // Any other value on an unanswered consent fails the whole conversion.
            throw new NotSupportedException();
        }

        internal static readonly ConsentSubjectConverter Instance = new ConsentSubjectConverter();
    }
}
