/*
 * One consent entry: its type as plain text, its opt-in or opt-out value, and a feedback flag.
 */
using System;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_GetConsent
    {
        public const String PropertyConsentType = "ConsentType";
        public const String PropertyConsentValue = "ConsentValue";
        public const String PropertyConsentFeedback = "ConsentFeedback";

        /// <summary>
        /// A plain string, not Fc_ConsentTypes, so any type name is kept as given.
        /// </summary>
        [DataMember(Name = PropertyConsentType)]
        public String ConsentType { get; set; }

        [DataMember(Name = PropertyConsentValue)]
        public T_ConsentValue ConsentValue { get; set; }

        /// <summary>
        /// Defaults to false when unset.
        /// </summary>
        [DataMember(Name = PropertyConsentFeedback)]
        public bool ConsentFeedback { get; set; }
    }
}
