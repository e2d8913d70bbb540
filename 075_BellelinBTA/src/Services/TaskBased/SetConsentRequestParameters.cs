using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
using static Bellelin.BTA.Services.TaskBased.GetConsentsRequestParameters;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - SetConsent
    /// Contains all the parameters.
    /// </summary>
    public class SetConsentRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        #region Constructors
        /// <summary>
        /// Create new SetConsentRequestParameters instance.
        /// </summary>
        /// <param name="networkTypeSpecificRequestParameters">Instance of the INetworkTypeSpecificRequestParameters to create NetworkTypeSpecificRequestParameters.</param>
        public SetConsentRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
        #endregion Constructors

        /// <summary>
        /// Document sent as the request body; when it is null, the base class body is sent instead.
        /// </summary>
        public BTADocSetConsent DocumentSetConsent
        {
            get;
            set;
        }
        /// <summary>
        /// The body comes from the consent document if one is set, otherwise from the base
        /// parameters.
        /// </summary>
        public override string ToBodyString()
        {
            if (this.DocumentSetConsent != null)
            {
                return this.DocumentSetConsent.Serialize(this.DocumentSetConsent).ToString();
            }
            return base.ToBodyString();
        }
    }
}
