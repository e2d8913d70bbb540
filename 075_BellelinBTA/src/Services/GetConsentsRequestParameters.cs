/*
 * Builds the query for a consents lookup by appending a multi-valued consent-type key and a single
 * context key to the base query. ToQueryString calls the two virtual helpers in order, each taking
 * the string the previous step returned, so a subclass can override either one. The only
 * constructor requires network-specific parameters.
 */
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services {

    public class GetConsentsRequestParameters : ApplicationAreaSpecificRequestParameters {

        internal const string PropertyConsentTypes = "fc_ConsentTypes";
        internal const string PropertyContext = "context";

        public GetConsentsRequestParameters (INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) :
            base(networkTypeSpecificRequestParameters) { }

        public List<Fc_ConsentTypes> ConsentTypes { get; set; }
        public Context ConsentContext { get; set; }

        /// <summary>
        /// A null ConsentTypes list passes null through ?.; otherwise it passes a lazy LINQ
        /// projection of each entry's Value, which runs only when it is enumerated.
        /// </summary>
        protected virtual string AddConsentTypesToQueryString (string queryString){
            // multiple
            return InternalExtensions.AddValueToQueryString(queryString, PropertyConsentTypes, ConsentTypes?.Select((consentType) => consentType.Value));
        }

        /// <summary>
        /// A null ConsentContext passes null instead of throwing.
        /// </summary>
        protected virtual string AddContextToQueryString (string queryString){
            // single
            return InternalExtensions.AddValueToQueryString(queryString, PropertyContext, ConsentContext?.Value);
        }

        public override string ToQueryString (){
            string queryString = base.ToQueryString();
            queryString = AddConsentTypesToQueryString(queryString);
            queryString = AddContextToQueryString(queryString);
            return queryString;
        }

    }

}
