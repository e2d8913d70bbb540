/*
 * Converts a single-consent success response into a ConsentSubjectAnswer, which pairs the
 * converted subject with the user's answer state. The subject comes from the injected
 * ConsentSubjectConverter. The state is read here from the same consent's feedback flag and value,
 * so one UserConsent feeds both halves.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.ConsentManagement.API;
using Bellelin.TV.ConsentManagement.Implementation.Model;
using ConsentSubject = Bellelin.TV.ConsentManagement.Implementation.Model.ConsentSubject;
using ConsentSubjectAnswer = Bellelin.TV.ConsentManagement.Implementation.Model.ConsentSubjectAnswer;
using UserConsentSDK = Bellelin.TV.UserConsent.SDK.API.Model;

namespace Bellelin.TV.ConsentManagement.Implementation.Converters
{
    internal class GetConsentResponseConverter : BaseConverter<UserConsentSDK.GetConsentSuccessResponse, ConsentSubjectAnswer>
    {
        private readonly IConverter<UserConsentSDK.UserConsent, ConsentSubject> _consentSubjectConverter;

        private GetConsentResponseConverter(IConverter<UserConsentSDK.UserConsent, ConsentSubject> consentSubjectConverter)
        {
            _consentSubjectConverter = consentSubjectConverter ?? throw new ArgumentNullException(nameof(consentSubjectConverter));
        }

        protected override ConsentSubjectAnswer Convert(UserConsentSDK.GetConsentSuccessResponse source)
        {
            // A null response and a response with no consent both yield null rather than an
            // answer.
            var userConsent = source?.UserConsent;

            if (userConsent == null)
            {
                return null;
            }

            var consentSubject = _consentSubjectConverter.Convert(userConsent);

            var state = GetConsentState(userConsent);

            var result = new ConsentSubjectAnswer(consentSubject, state);

            return result;
        }

        /// <summary>
        /// Mirrors the subject's default behavior. Without feedback the consent is Unanswered
        /// whatever its value; with feedback, OPTIN means Granted and OPTOUT means Revoked.
        /// </summary>
        private static ConsentAnswerState GetConsentState(UserConsentSDK.UserConsent userConsent)
        {
            if (!userConsent.ConsentFeedback)
            {
                return ConsentAnswerState.Unanswered;
            }

            if (userConsent.ConsentValue == UserConsentSDK.ConsentValue.OPTIN)
            {
                return ConsentAnswerState.Granted;
            }

            if (userConsent.ConsentValue == UserConsentSDK.ConsentValue.OPTOUT)
            {
                return ConsentAnswerState.Revoked;
            }

            // Any other value on an answered consent throws.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Built once and wired to the shared ConsentSubjectConverter.
        /// </summary>
        internal static readonly GetConsentResponseConverter Instance = new GetConsentResponseConverter(ConsentSubjectConverter.Instance);
    }
}
