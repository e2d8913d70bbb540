/*
 * Fetches a showcase of a given type from the BTA backend for the TV layer. GetShowCase gets
 * request parameters from the base class's network-specific factory, with the showcase type
 * converted by ShowCaseTypeConverter. It calls BTAShowCaseService.GetShowCase and wraps the reply
 * in a GetShowCaseResult using ShowCaseConverter. On success it asks ServerProvider to set image
 * sources on the showcase items. The public constructor takes both converters from
 * ConverterFactory, while the protected one accepts them explicitly.
 * CreateGetWishListRequestParameters builds wish-list parameters through the same factory.
 */
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Services.ShowCaseService;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.BTAIntegration.Model;
using System;
using Bellelin.Core.ComponentSelection.TaskBased;
using Server = Bellelin.TV.BTAIntegration.Model.Server;

namespace Bellelin.TV.BTAIntegration.Services.ShowCaseService
{
   public class ShowCaseService : Bellelin.BTA.Bridge.TaskBased.BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, Bellelin.TV.Services.ShowCaseService.IShowCaseService
    {
        #region Properties
        protected virtual IConverter<ShowCaseType, Sc_Type> ShowCaseTypeConverter { get; }
        protected virtual Bellelin.BTA.Bridge.Services.TaskBased.IShowCaseService BTAShowCaseService { get; }
        public IValueProvider<ServerType, Server> ServerProvider { get; }
        protected virtual IConverter<BTAResponseGetShowCase, Bellelin.TV.DataModel.IShowCaseDataModel> ShowCaseConverter { get; }
        #endregion

        #region Constructors
        /// <summary>
        /// Uses the static converters from ConverterFactory and leaves all null checks to the
        /// protected constructor it chains to.
        /// </summary>
        public ShowCaseService(Bellelin.BTA.Bridge.Services.TaskBased.IShowCaseService showCaseService,
                               IValueProvider<ServerType, Server> serverProvider,
                               IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector)
            : this(showCaseService, serverProvider, ConverterFactory.ShowCaseTypeConverter, ConverterFactory.ShowCaseConverter, networkSpecificRequestParameterFactoryComponentSelector)
        { }
        /// <summary>
        /// Every dependency is checked here, so an override in a subclass can rely on all four
        /// being non-null.
        /// </summary>
        protected ShowCaseService(Bellelin.BTA.Bridge.Services.TaskBased.IShowCaseService showCaseService,
                                  IValueProvider<ServerType, Server> serverProvider,
                                  IConverter<ShowCaseType, Sc_Type> showCaseTypeConverter,
                                  IConverter<BTAResponseGetShowCase, Bellelin.TV.DataModel.IShowCaseDataModel> showCaseConverter,
                                  IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector)
            : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            BTAShowCaseService = showCaseService ?? throw new System.ArgumentNullException(nameof(showCaseService));
            ServerProvider = serverProvider ?? throw new ArgumentNullException(nameof(serverProvider));
            ShowCaseTypeConverter = showCaseTypeConverter ?? throw new ArgumentNullException(nameof(showCaseTypeConverter));
            ShowCaseConverter = showCaseConverter ?? throw new System.ArgumentNullException(nameof(showCaseConverter));
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// Returns the factory's task unawaited. The showcase type is converted inside the lambda,
        /// so a conversion failure surfaces when that task runs.
        /// </summary>
        protected virtual Task<GetShowCaseRequestParameters> CreateGetShowCaseRequestParameters(ShowCaseType showCaseType)
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
                   {
                       var param = new GetShowCaseRequestParameters(networkSpecificRequestParameters);
                       param.ShowcaseType = ShowCaseTypeConverter.Convert(showCaseType);
                       // The detail level is fixed at 1 for every showcase request.
                       param.DetailLevelEpgP = 1;
                       
                       return param;
                   });
        }
        
        /// <summary>
        /// With the default null, HDCapable is sent as null and no HD capability is stated. Only
        /// unlocked packages are requested.
        /// </summary>
        protected virtual Task<GetWishListRequestParameters> CreateGetWishListRequestParameters(bool? isHDCapable = null)
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
                                                          {
                                                              var param = new GetWishListRequestParameters(networkSpecificRequestParameters);
                                                              param.HDCapable = isHDCapable;
                                                              param.UnlockedPackagesOnly = true;
                                                              return param;
                                                          });
        }

        #endregion

        #region Implementation IShowCaseService
        /// <summary>
        /// Only an explicit interface implementation exists, so callers must reach this method
        /// through IShowCaseService.
        /// </summary>
        async Task<IGetShowCaseResult> Bellelin.TV.Services.ShowCaseService.IShowCaseService.GetShowCase(ShowCaseType showCaseType)
        {
            GetShowCaseRequestParameters requestParams = await CreateGetShowCaseRequestParameters(showCaseType).ConfigureAwait(false);
            
            Bellelin.BTA.Services.GetShowCaseResult btaResult = await BTAShowCaseService.GetShowCase(requestParams)
                                                                  .ConfigureAwait(false);
            var result = new GetShowCaseResult(btaResult, ShowCaseConverter);

            // A failed result is returned before the image step, because the item list is read
            // only on success. That path assumes result.ShowCase is non-null.
            if (!result.IsSuccess)
                return result;
            
            await ServerProvider.SetImageSources(result.ShowCase.ShowCaseItems).ConfigureAwait(false);

            return result;
        }
        #endregion
    }
}
