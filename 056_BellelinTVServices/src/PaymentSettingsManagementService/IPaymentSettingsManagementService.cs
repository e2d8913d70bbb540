/*
 * Payment settings access: writing needs the account PIN, and both calls take an optional
 * cancellation token that defaults to null.
 */
using System.Threading;
using System.Threading.Tasks;

using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.PaymentSettingsManagementService
{
    public interface IPaymentSettingsManagementService
    {
        Task<IGetPaymentSettingsResult> GetPaymentSettings(CancellationToken? token = null);

        Task<ISetPaymentSettingsResult> SetPaymentSettings(IPaymentSettings settings, string accountPin, CancellationToken? token = null);
    }
}
