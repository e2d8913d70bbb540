/*
 * Parameters for linking a social network; nothing is overridden, so both the query string and the
 * body come entirely from the base class.
 */
using Bellelin.BTA.Model;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using Bellelin.Core.HTTP1_1;
using Selberio.Core;

namespace Bellelin.BTA.Services.TaskBased
{
       public class LinkSocialNetworkRequestParameters : NetworkTypeAwareBTARequestParameters
        {
            public LinkSocialNetworkRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) :
                base(networkTypeSpecificRequestParameters)
            {
            }
        }
 }
