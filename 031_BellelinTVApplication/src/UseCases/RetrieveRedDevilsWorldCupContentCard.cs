/*
 * Keeps an Obsolete content card entry point. Its Execute returns an already completed task
 * holding a null response, so an awaiting caller receives null rather than a model. The
 * constructor still requires both dependencies and throws ArgumentNullException naming whichever
 * one is null.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Sports.Application.Models;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.ResponseModels;

namespace Bellelin.TV.Application.UseCases
{
  [Obsolete("2019/05/10 No longer supported.")]
  public sealed class RetrieveRedDevilsWorldCupContentCard
  {
    private readonly IBootConfigurationSettingsService _BootConfigurationSettingsService;
    private readonly ILanguageProvider _LanguageProvider;

    public RetrieveRedDevilsWorldCupContentCard(IBootConfigurationSettingsService bootConfigurationSettingsService, ILanguageProvider languageProvider)
    {
      _BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
      _LanguageProvider = languageProvider ?? throw new ArgumentNullException(nameof(languageProvider));
    }

    public Task<ResponseModel> Execute()
    {
      return Task.FromResult((ResponseModel)null);
    }

    /// <summary>
    /// The payload type is a single ContentCard from the sports models, carried in the inherited
    /// Result.
    /// </summary>
    public class ResponseModel : BaseResponseModel<ContentCard>
    {
    }
  }
}
