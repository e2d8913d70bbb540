/*
 * Prepares a social recommendation request, with the base query parameters followed by the uids.
 * The body is the serialized BTADocAddSocialReco when set, else the base body.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class AddSocialRecoRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        /// <summary>
        /// Only a network-parameter constructor exists, so this request cannot be built without
        /// those parameters.
        /// </summary>
        public AddSocialRecoRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters
            ) : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocAddSocialReco DocumentAddSocialReco { get; set; }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            return AddUidsToQueryString(queryString);
        }

        public override string ToBodyString()
        {
            if (this.DocumentAddSocialReco != null)
            {
                return this.DocumentAddSocialReco.Serialize(this.DocumentAddSocialReco).ToString();
            }
            return base.ToBodyString();
        }
    }
}
