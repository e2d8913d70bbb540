/*
 * Payment-settings update result; BaseBTAServiceResult converts the update response's error, and
 * nothing else is read.
 */
using Bellelin.BTA.Services.TaskBased;
using Bellelin.TV.Services.PaymentSettingsManagementService;

namespace Bellelin.TV.BTAIntegration.Services
{
	public class SetPaymentSettingsResult : global::Bellelin.TV.BTAIntegration.Services.BaseBTAServiceResult, ISetPaymentSettingsResult
    {
        #region Constructor

        public SetPaymentSettingsResult(UpdateAccountInfoResult result) : base(result.Response) { }

        #endregion Constructor
    }
}
