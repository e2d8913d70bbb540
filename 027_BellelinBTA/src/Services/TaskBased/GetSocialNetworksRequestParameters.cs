/*
 * Query-only parameters for fetching social networks. No body is defined here, so the body comes
 * from the base class, and the query string is the base one extended by AddUidsToQueryString.
 */
using Bellelin.BTA.Model;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using Bellelin.Core.HTTP1_1;
using Selberio.Core;

namespace Bellelin.BTA.Services.TaskBased
{
       public class GetSocialNetworksRequestParameters : NetworkTypeAwareBTARequestParameters
        {
            public GetSocialNetworksRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) :
                base(networkTypeSpecificRequestParameters)
            {
            }

            public override string ToQueryString()
            {
            string qs = base.ToQueryString();
            qs = AddUidsToQueryString(qs);
            return qs;
            }
        }
 }
