/*
 * Converts a multi-consent success response into a list of ConsentSubjectAnswer, one for each
 * entry of the consent list and in the same order. Each entry goes through the injected
 * ConsentSubjectConverter for its subject, and through the same feedback-and-value rules as the
 * single-consent converter for its state.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Conversion;
using Bellelin.TV.ConsentManagement.API;
using Bellelin.TV.ConsentManagement.Implementation.Model;
using ConsentSubject = Bellelin.TV.ConsentManagement.Implementation.Model.ConsentSubject;
using ConsentSubjectAnswer = Bellelin.TV.ConsentManagement.Implementation.Model.ConsentSubjectAnswer;
using UserConsentSDK = Bellelin.TV.UserConsent.SDK.API.Model;

namespace Bellelin.TV.ConsentManagement.Implementation.Converters
{
    internal class GetConsentsResponseConverter : BaseConverter<UserConsentSDK.GetConsentsSuccessResponse, IEnumerable<ConsentSubjectAnswer>>
    {
        private readonly IConverter<UserConsentSDK.UserConsent, ConsentSubject> _consentSubjectConverter;

        private GetConsentsResponseConverter(IConverter<UserConsentSDK.UserConsent, ConsentSubject> consentSubjectConverter)
        {
            _consentSubjectConverter = consentSubjectConverter ?? throw new ArgumentNullException(nameof(consentSubjectConverter));
        }

        protected override IEnumerable<ConsentSubjectAnswer> Convert(UserConsentSDK.GetConsentsSuccessResponse source)
        {
            // A null response or a missing list yields null, while an empty list yields an empty
            // result, so callers must tell the two apart.
            var userConsents = source?.ConsentList;

            if (userConsents == null)
            {
                return null;
            }

            var result = new List<ConsentSubjectAnswer>();

            // A single entry with an unsupported value throws and discards the whole list. A null
            // entry fails when its feedback flag is read.
            foreach (var userConsent in userConsents)
            {
                var consentSubject = _consentSubjectConverter.Convert(userConsent);

                var state = GetConsentState(userConsent);

                var item = new ConsentSubjectAnswer(consentSubject, state);

                result.Add(item);
            }

            return result;
        }

        /// <summary>
        /// Unanswered when there is no feedback, otherwise Granted for OPTIN and Revoked for
        /// OPTOUT; any other answered value throws NotSupportedException.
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

            throw new NotSupportedException();
        }

        /// <summary>
        /// Shared instance, wired to ConsentSubjectConverter.Instance.
        /// </summary>
        internal static readonly GetConsentsResponseConverter Instance = new GetConsentsResponseConverter(ConsentSubjectConverter.Instance);
    }
}
