/*
 * Defers creating the real digital content service until the first request, because its service
 * URL comes from boot configuration settings that are fetched asynchronously. The constructor
 * checks its arguments and stores a Lazy holding the creation task. GetScheduler and GetNode each
 * await that task and forward the request to the service it produced.
 */
using Bellelin.TV.Sylatro.CMS.SDK.Services;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Threading.Tasks;
using CancellationToken = System.Threading.CancellationToken;
using Bellelin.TV.Sylatro.CMS.SDK.Factory;

namespace Bellelin.TV.Application.Services.Swimlane
{
  public class LazyDigitalContentService : IDigitalContentService
  {
    public LazyDigitalContentService(IBootConfigurationSettingsService bootConfigurationSettingsService, Sylatro.CMS.SDK.HTTP.HttpClient httpClient)
    {
      if (bootConfigurationSettingsService == null)
      {
        throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
      }
      if (httpClient == null)
      {
        throw new ArgumentNullException(nameof(httpClient));
      }

      // ExecutionAndPublication lets only one thread run the factory, so concurrent first callers
      // share one creation task and the settings are fetched once. Because the Lazy holds the
      // Task, a failed creation stays cached as a faulted task, and every later call rethrows that
      // failure.
      _Lazy_DigitalContentService = new Lazy<Task<IDigitalContentService>>(() =>
      {
        return CreateDigitalContentService(bootConfigurationSettingsService, httpClient);
      }, System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
    }

    private readonly Lazy<Task<IDigitalContentService>> _Lazy_DigitalContentService;

    public async Task<GetSchedulerResponse> GetScheduler(GetSchedulerRequest request, CancellationToken? token = null)
      => await (await _Lazy_DigitalContentService.Value.ConfigureAwait(continueOnCapturedContext: false)).GetScheduler(request, token).ConfigureAwait(continueOnCapturedContext: false);
    public async Task<GetNodeResponse> GetNode(GetNodeRequest request, CancellationToken? token = null)
      => await (await _Lazy_DigitalContentService.Value.ConfigureAwait(continueOnCapturedContext: false)).GetNode(request, token).ConfigureAwait(continueOnCapturedContext: false);

    /// <summary>
    /// Reads SylatroCMSConfigSettings.ServiceUrl from the fetched settings and builds the service
    /// through the SDK factory with the shared HTTP client.
    /// </summary>
    private async Task<IDigitalContentService> CreateDigitalContentService(IBootConfigurationSettingsService bootConfigurationSettingsService, Sylatro.CMS.SDK.HTTP.HttpClient httpClient) => Factory.CreateDigitalContentService(httpClient, (await bootConfigurationSettingsService.GetBootConfigurationSettings().ConfigureAwait(continueOnCapturedContext: false)).SylatroCMSConfigSettings.ServiceUrl);

    /// <summary>
    /// The explicit members forward to the public ones, which carry the default token of null.
    /// </summary>
    Task<GetSchedulerResponse> IDigitalContentService.GetScheduler(GetSchedulerRequest request, CancellationToken? token) => GetScheduler(request, token);
    Task<GetNodeResponse> IDigitalContentService.GetNode(GetNodeRequest request, CancellationToken? token) => GetNode(request, token);
  }
}
