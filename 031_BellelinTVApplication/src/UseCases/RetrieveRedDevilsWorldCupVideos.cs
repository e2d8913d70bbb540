/*
 * Keeps an Obsolete video list entry point. Its Execute returns an already completed task holding
 * a null response, so callers must be ready for null. The constructor still requires boot
 * configuration, language and time dependencies, rejecting each null one with
 * ArgumentNullException.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.Core.TimeServices.TaskBased;
using Bellelin.Sports.Application.Models;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.ResponseModels;

namespace Bellelin.TV.Application.UseCases
{
  [Obsolete("2019/05/10 No longer supported.")]
  public sealed class RetrieveRedDevilsWorldCupVideos
  {
    private readonly IBootConfigurationSettingsService _BootConfigurationSettingsService;
    private readonly ILanguageProvider _LanguageProvider;
    private readonly IReadOnlyTimeService _TimeService;

    public RetrieveRedDevilsWorldCupVideos(IBootConfigurationSettingsService bootConfigurationSettingsService, ILanguageProvider languageProvider, IReadOnlyTimeService timeService)
    {
      _BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
      _LanguageProvider = languageProvider ?? throw new ArgumentNullException(nameof(languageProvider));
      _TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
    }

    public Task<ResponseModel> Execute()
    {
      // Task.FromResult produces an already completed task, so awaiting it returns null at once.
      return Task.FromResult((ResponseModel)null);
    }

    /// <summary>
    /// The payload is a list of Video from the sports models, carried in the inherited Result.
    /// </summary>
    public class ResponseModel : BaseResponseModel<IList<Video>>
    {
    }
  }
}
