/*
 * Models one consent: its id, its current opt-in or opt-out value, its display texts, a feedback
 * flag and optional help-video references. The long constructor hands the core fields to the short
 * one for validation and then sets the two video fields, which are the only properties that can
 * stay null.
 */
using System;

namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class UserConsent
    {
        /// <summary>
        /// The this(...) call runs the validating constructor first, so a bad required argument
        /// throws before the video fields are assigned. consentVideoUrl and
        /// consentHelpVideoContentId are never checked and may be null or empty.
        /// </summary>
        public UserConsent(
            ConsentId consentId, 
            ConsentValue consentValue, 
            string consentDescription, 
            string consentTooltip, 
            bool consentFeedback,
            string consentVideoUrl,
            string consentIntroduction, 
            string consentHelpVideoContentId
            ) : this(consentId, consentValue, consentDescription, consentTooltip, consentFeedback, consentIntroduction)
        {
            ConsentVideoUrl = consentVideoUrl;
            ConsentHelpVideoContentId = consentHelpVideoContentId;
        }

        /// <summary>
        /// Constructor without video data; ConsentVideoUrl and ConsentHelpVideoContentId are left
        /// null.
        /// </summary>
        public UserConsent(
            ConsentId consentId,
            ConsentValue consentValue,
            string consentDescription,
            string consentTooltip,
            bool consentFeedback,
            string consentIntroduction
            )
        {
            ConsentId = consentId ?? throw new ArgumentNullException(nameof(consentId));
            ConsentValue = consentValue ?? throw new ArgumentNullException(nameof(consentValue));
            // The text fields reject empty as well as null strings but still throw
            // ArgumentNullException, so consentDescription = "" fails here. Strings made only of
            // whitespace pass.
            if (string.IsNullOrEmpty(consentDescription))
            {
                throw new ArgumentNullException(nameof(consentDescription));
            }
            ConsentDescription = consentDescription;
            if (string.IsNullOrEmpty(consentTooltip))
            {
                throw new ArgumentNullException(nameof(consentTooltip));
            }
            ConsentTooltip = consentTooltip;
            // A bool has no invalid value, so consentFeedback is stored without a check.
            ConsentFeedback = consentFeedback;
            // Introduction is checked last, so its error shows only once the id, value,
            // description and tooltip are all valid.
            if (string.IsNullOrEmpty(consentIntroduction))
            {
                throw new ArgumentNullException(nameof(consentIntroduction));
            }
            ConsentIntroduction = consentIntroduction;
        }

        public ConsentId ConsentId { get; }
        public ConsentValue ConsentValue { get; }
        public string ConsentDescription { get; }
        public string ConsentTooltip { get; }
        public bool ConsentFeedback { get; }
        public string ConsentVideoUrl { get; }
        public string ConsentIntroduction { get; }
        public string ConsentHelpVideoContentId { get; }
    }
}
