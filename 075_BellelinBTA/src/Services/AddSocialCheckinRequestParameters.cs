/*
 * Prepares a social check-in request. The query string is the base parameters plus the uids, and
 * the body is the serialized BTADocAddSocialCheckin when set, else the base body.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class AddSocialCheckinRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        /// <summary>
        /// Only a network-parameter constructor exists, so unlike the series-recording requests
        /// this one cannot be built without those parameters.
        /// </summary>
        public AddSocialCheckinRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters
            ) : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocAddSocialCheckin DocumentAddSocialCheckin { get; set; }

        public override string ToQueryString()
        {
            string queryString = base.ToQueryString();
            return AddUidsToQueryString(queryString);
        }

        public override string ToBodyString()
        {
            if (this.DocumentAddSocialCheckin != null)
            {
                return this.DocumentAddSocialCheckin.Serialize(this.DocumentAddSocialCheckin).ToString();
            }
            return base.ToBodyString();
        }

    }
}
