/*
 * Payment-settings result whose error comes from BaseBTAServiceResult. The constructor leaves the
 * settable PaymentSettings property unset for callers to assign.
 */
using Bellelin.BTA.Services.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.PaymentSettingsManagementService;

namespace Bellelin.TV.BTAIntegration.Services
{
    public class GetPaymentSettingsResult : global::Bellelin.TV.BTAIntegration.Services.BaseBTAServiceResult, IGetPaymentSettingsResult
    {
        #region Constructor

        public GetPaymentSettingsResult(GetAccountInfoResult result) : base(result.Response) { }

        #endregion Constructor

        #region Properties

        public virtual IPaymentSettings PaymentSettings { get; set; }

        #endregion Properties
    }
}
