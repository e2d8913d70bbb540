/*
 * Parameters of an Nte2 hub request. A screen, an ap group id and an ap external id are appended
 * after the base query string, followed by the free-form query parameters. Each Add helper is
 * protected virtual, so a subclass can change how one value is written without touching the order
 * set in ToQueryString.
 */
using Bellelin.BTA.Factory;
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK.Services;
using Bellelin.BTA.SDK.Services.Nte2Hub;

namespace Bellelin.BTA.Services
{
    public class GetNte2HubRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        #region member variables

        /// <summary>
        /// Query keys: Screen.Value goes under screen, ApGroupId.BTAValue under fc_apGroupID, and
        /// ApExtId under fc_apExtID.
        /// </summary>
        internal const string PropertyScreen = "screen";
        internal const string PropertyApGroupId = "fc_apGroupID";
        internal const string PropertyApExtId = "fc_apExtID";

        #endregion

        #region c'tor

        public GetNte2HubRequestParameters(IApplicationAreaSpecificRequestContext context)
            : base(context)
        {
        }

        public GetNte2HubRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        #endregion

        #region properties

        public Screen Screen { get; set; }

        public Fc_ApGroupId ApGroupId { get; set; }

        public string ApExtId { get; set; }

        #endregion

        #region private/protected methods

        /// <summary>
        /// Because of the null-conditional access, a null ApGroupId, like a null Screen below,
        /// hands a null value to AddValueToQueryString instead of throwing here.
        /// </summary>
        protected virtual string AddApGroupIdToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyApGroupId, ApGroupId?.BTAValue);

        protected virtual string AddApExtIdToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyApExtId, ApExtId);

        protected virtual string AddScreenToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyScreen, Screen?.Value);

        #endregion

        #region public methods

        public override string ToQueryString()
        {
            string createdQueryString = base.ToQueryString();

            createdQueryString = AddScreenToQueryString(createdQueryString);
            createdQueryString = AddApGroupIdToQueryString(createdQueryString);
            createdQueryString = AddApExtIdToQueryString(createdQueryString);

            // Added last, after the three named parameters.
            createdQueryString = AddQueryParametersToQueryString(createdQueryString);

            return createdQueryString;
        }

        #endregion
    }
}
