/*
 * Wraps an account-update result as a payment-settings update result, passing its response to the
 * shared BTA result base.
 */
using Bellelin.BTA.Bridge.Services;
using Bellelin.BTA.Services;
using Bellelin.TV.Services.PaymentSettingsManagementService;

namespace Bellelin.TV.BTAIntegration.Services
{
    public class SetPaymentSettingsResult : BaseBTAServiceResult, ISetPaymentSettingsResult
    {
        public SetPaymentSettingsResult( UpdateAccountInfoResult result ) : base( result.Response ) {}
    }
}
