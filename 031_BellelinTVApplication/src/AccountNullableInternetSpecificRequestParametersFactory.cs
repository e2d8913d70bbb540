/*
 * Builds request parameters from the device and account ids supplied by the base class's
 * providers, fetching both at once and passing them to
 * AccountNullableInternetSpecificRequestParameters.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.Core.Providers.TaskBased;


namespace Bellelin.TV.Application
{
    public class AccountNullableInternetSpecificRequestParametersFactory : InternetSpecificRequestParametersFactory
    {
        public AccountNullableInternetSpecificRequestParametersFactory(IValueProvider<string> deviceIdProvider, IValueProvider<string> accountIdProvider)
            : base(deviceIdProvider, accountIdProvider)
        {
        }

        protected override async Task<INetworkTypeSpecificRequestParameters> Create(CancellationToken? token)
        {
            // Both lookups start before either is awaited so they run concurrently, sharing one
            // token.
            Task<string> accountIdTask = AccountIdProvider.GetValue(token);
            Task<string> deviceIdTask = DeviceIdProvider.GetValue(token);

            // If either lookup fails or is cancelled, this await throws, so the Result reads below
            // only see completed tasks and never block.
            await Task.WhenAll(accountIdTask, deviceIdTask).ConfigureAwait(false);

            // The device id goes first here, the reverse of the order the lookups started.
            return new AccountNullableInternetSpecificRequestParameters(deviceIdTask.Result, accountIdTask.Result);
        }
    }
}
