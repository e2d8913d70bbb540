namespace Bellelin.TV.Services.PaymentSettingsManagementService
{
    /// <summary>
    /// Result of storing the payment settings; success is told by the service result alone.
    /// </summary>
    public interface ISetPaymentSettingsResult : IServiceResult
    {
    }
}
