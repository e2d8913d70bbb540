/*
 * Wraps an account-info lookup result as a payment-settings result, passing its response to the
 * shared BTA result base.
 */
using Bellelin.BTA.Bridge.Services;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.Services.PaymentSettingsManagementService;

namespace Bellelin.TV.BTAIntegration.Services
{
    public class GetPaymentSettingsResult : BaseBTAServiceResult, IGetPaymentSettingsResult
    {
        public GetPaymentSettingsResult( GetAccountInfoResult result ) : base( result.Response ) {}

        /// <summary>
        /// The constructor never assigns this, so it stays null until set.
        /// </summary>
        public virtual IPaymentSettings PaymentSettings { get; set; }
    }
}
