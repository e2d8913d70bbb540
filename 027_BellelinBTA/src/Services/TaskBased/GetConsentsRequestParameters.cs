/*
 * Query parameters for fetching consents: an optional list of consent types and an optional
 * context. ToQueryString adds the base parameters, then the types, then the context, and each
 * helper returns the string unchanged when its value is null.
 */
using Bellelin.BTA.Model;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using Bellelin.Core.HTTP1_1;
using Selberio.Core;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetConsentsRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public GetConsentsRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) :
            base(networkTypeSpecificRequestParameters)
        {
        }

        #region query parameters
        protected const string PropertyConsentTypes = "fc_ConsentTypes";

        [DataMember(Name = PropertyConsentTypes)]
        public List<Fc_ConsentTypes> ConsentTypes { get; set; }

        protected virtual string AddConsentTypesToQueryString(string queryString)
        {
            if (ConsentTypes != null)
            {
                // The list is joined into one comma-separated value under fc_ConsentTypes; an
                // empty but non-null list is still passed to AddToQueryString.
                queryString = queryString.AddToQueryString(PropertyConsentTypes, ConsentTypes.ToCommaSeparatedString(), true);
            }
            return queryString;
        }

        /// <summary>
        /// The private constructor limits instances to the two static fields, Startup and Admin.
        /// </summary>
        public sealed class Context : BaseEnumeration
        {
            private Context(string name)
                : base(name)
            {
            }

            public static readonly Context Startup = new Context("Startup");
            public static readonly Context Admin = new Context("Admin");

            private static readonly List<Context> _Values = new List<Context> { Startup, Admin };
        }

        protected const string PropertyContext = "context";

        [DataMember(Name = PropertyContext)]
        public Context ConsentContext { get; set; }

        protected virtual string AddContextToQueryString(string queryString)
        {
            if (ConsentContext != null)
            {
                // The context is written by its Name under the key context; null leaves the query
                // without it.
                queryString = queryString.AddToQueryString(PropertyContext, ConsentContext.Name, true);
            }
            return queryString;
        }

        #endregion query parameters

        public override string ToQueryString()
        {
            string qs = base.ToQueryString();
            // Types are added before context, so both land after the base parameters.
            qs = AddConsentTypesToQueryString(qs);
            qs = AddContextToQueryString(qs);
            return qs;
        }
    }
}
