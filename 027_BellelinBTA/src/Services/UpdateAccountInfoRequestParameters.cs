/*
 * Builds an account info update request. The query carries the network-specific values followed by
 * authentication parameters, and the body is the serialized AccountInfoDoc when it is set.
 */
using Bellelin.BTA.Model;
using System;
using Selberio.Core;
using System.Runtime.Serialization;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services
{
    public class UpdateAccountInfoRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        /// <summary>
        /// Matches the DataMember name on AccountInfoDoc, so keep both the same.
        /// </summary>
        private const String PropertyUpdateAccountInfo = "UpdateAccountInfoDoc";

        [DataMemberAttribute(Name = "UpdateAccountInfoDoc")]
        public BTADocUpdateAccountInfo AccountInfoDoc { get; set; }

        public override string ToQueryString()
        {
            var queryString = base.ToQueryString();

            // Added after base.ToQueryString, so the authentication parameters follow the
            // network-specific values.
            queryString = AddAuthParameters(queryString);

            return queryString;
        }

        public override string ToBodyString()
        {
            // A null document falls back to the base body.
            if (AccountInfoDoc == null)
                return base.ToBodyString();

            return AccountInfoDoc.Serialize(AccountInfoDoc).ToString();

        }

        #region Constructor
        public UpdateAccountInfoRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
        #endregion
    }
}
