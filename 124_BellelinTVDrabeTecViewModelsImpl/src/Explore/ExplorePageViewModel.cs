/*
 * Specialises the shared dynamic content page view model for the Explore page. The constructor
 * hands all fifteen injected services, in the same order, to DynamicContentPageViewModel, then
 * sets TargetPage to the predefined Explore page identifier. All loading and display behaviour is
 * inherited.
 */
using Selberio.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BEPContentManagement.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.Model;
using Bellelin.TV.BEPContentManagement;
using static Bellelin.TV.BEPContentManagement.Model.PageDefinition;
using IReadOnlyAccountProvider = Bellelin.TV.DomainModel.IReadOnlyAccountProvider;


namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Explore
{
    /// <summary>
    /// Adds no members of its own; the only difference from the base class is the page it targets.
    /// </summary>
    public class ExplorePageViewModel : ContentPages.DynamicContentPageViewModel
    {
        /// <summary>
        /// No argument is checked here, because each one is passed directly to the base
        /// constructor.
        /// </summary>
        public ExplorePageViewModel(IDynamicContentRetrievalService contentRetrievalService, IValueProvider<Language> languageProvider, IValueProvider<ScreenType> screenTypeProvider,
            IConverter<ScreenType, Bellelin.BTA.Model.Screen> screenTypeConverter, IParentalControlService parentalControlService, IValueProvider<IParentalControlStatus> parentalControlStatusProvider,
            IRecordingService recordingService, ISeriesDetailService seriesDetailService, ILastViewedPositionProvider lastViewedPositionProvider, ILastViewedPositionStorage lastViewedPositionStorage,
            IAiringService airingService, IChannelService channelService, IntervalClock intervalClock, IReadOnlyAccountProvider readonlyAccountProvider, ISubscriptionService subscriptionService)
            : base(contentRetrievalService, languageProvider, screenTypeProvider, screenTypeConverter, parentalControlService, parentalControlStatusProvider, recordingService,
                seriesDetailService, lastViewedPositionProvider, lastViewedPositionStorage, airingService, channelService, intervalClock, readonlyAccountProvider, subscriptionService)  
        {
            // C# runs the base constructor first, so any code in that constructor sees TargetPage
            // before it is set to Explore.
            TargetPage = new PredefinedPageDefinitionIdentifier(PageDefinitionEnumeration.Explore);
        }
    }
}
