/*
 * Reads payment settings and changes either the payment PIN or the whole settings, each change
 * needing the account PIN and reporting success as a bool.
 */
using Bellelin.TV.DomainModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModelServices
{
    public interface IPaymentSettingsManagementService
    {
        Task<IPaymentSettings> GetPaymentSettings(CancellationToken? token = default(CancellationToken?));

        Task<bool> SetPaymentPin(string paymentPin, string accountPin, CancellationToken? token = default(CancellationToken?));

        Task<bool> SetPaymentSettings(IPaymentSettings settings, string accountPin, CancellationToken? token = default(CancellationToken?));
    }
}
