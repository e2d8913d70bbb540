/*
 * Keeps an Obsolete match list entry point. Its Execute returns an already completed task holding
 * a null response, so an awaiting caller gets null and must handle it. Construction still needs
 * six dependencies: channel, boot configuration, language and time services, a channel
 * domain-to-data converter and an event bus.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.TimeServices.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.Sports.Application.Models;

namespace Bellelin.TV.Application.UseCases
{
  [Obsolete("2019/05/10 No longer supported.")]
  public sealed class RetrieveRedDevilsWorldCupMatches
  {
    private readonly IChannelService _ChannelService;
    private readonly IBootConfigurationSettingsService _BootConfigurationSettingsService;
    private readonly ILanguageProvider _LanguageProvider;
    private readonly IReadOnlyTimeService _TimeService;
    private readonly IConverter<IChannel, IChannelDataModel> _ChannelDomainToDataConverter;
    private readonly ISubscriptionManager _EventBus;

    /// <summary>
    /// Each argument is checked in the order the fields are declared; the first null one throws
    /// ArgumentNullException with that parameter's name, and the later ones are not examined.
    /// </summary>
    public RetrieveRedDevilsWorldCupMatches(IChannelService channelService, IBootConfigurationSettingsService bootConfigurationSettingsService, ILanguageProvider languageProvider, IReadOnlyTimeService timeService, IConverter<IChannel, IChannelDataModel> channelDomainToDataConverter, ISubscriptionManager eventBus)
    {
      _ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
      _BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
      _LanguageProvider = languageProvider ?? throw new ArgumentNullException(nameof(languageProvider));
      _TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
      _ChannelDomainToDataConverter = channelDomainToDataConverter ?? throw new ArgumentNullException(nameof(channelDomainToDataConverter));
      _EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
    }

    public Task<ResponseModel> Execute()
    {
      // Task.FromResult yields a task that has already completed, so awaiting it never suspends
      // and never faults.
      return Task.FromResult((ResponseModel)null);
    }

    /// <summary>
    /// The payload is a list of Match from the sports models, carried in the inherited Result.
    /// </summary>
    public class ResponseModel : BaseResponseModel<IList<Match>>
    {
    }
  }
}
