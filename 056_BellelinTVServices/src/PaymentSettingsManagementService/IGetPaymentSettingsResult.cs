/*
 * Payment settings query outcome; its PaymentSettings property also has a setter.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.PaymentSettingsManagementService
{
    public interface IGetPaymentSettingsResult : IServiceResult
    {
        IPaymentSettings PaymentSettings { get; set; }
    }
}
