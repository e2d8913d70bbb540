/*
 * Builds an auto-configuration request. The query carries the network-specific values plus an
 * optional subscriber account number, and the body is the serialized AutoConfig document when one
 * is set.
 */
using System;
using System.Runtime.Serialization;

using Selberio.Core;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
    public class AutoConfigRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        protected const string PropertySubscriberAccountNum = "SubscriberAccountNum";

        [DataMemberAttribute(Name = "SubscriberAccountNum")]
        public String SubscriberAccountNum { get; set; }

        /// <summary>
        /// Virtual so subclasses can change how the account number is added. A null value leaves
        /// the query unchanged.
        /// </summary>
        protected virtual String AddSubscriberAccountNumToQueryString(String queryString)
        {
            if (SubscriberAccountNum != null)
                return queryString.AddToQueryString(PropertySubscriberAccountNum, SubscriberAccountNum);

            return queryString;
        }

        public override string ToQueryString()
        {
            var queryString = base.ToQueryString();
            // Added after base.ToQueryString, so it follows the network-specific values.
            queryString = AddSubscriberAccountNumToQueryString(queryString);

            return queryString;
        }

        /// <summary>
        /// Autoconfig body
        /// </summary>
        public BTADocAutoConfig AutoConfig { get; set; }

        public override string ToBodyString()
        {
            // A null AutoConfig falls back to the base body.
            if (AutoConfig == null)
                return base.ToBodyString();

            return AutoConfig.Serialize(AutoConfig).ToString();
        }
        #region Constructor

        public AutoConfigRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
        #endregion
    }
}
