/*
 * Turns showcase requests by type into domain-model results. Library and Shop requests go to the
 * data-layer showcase service, whose response is mapped to a domain result: a missing response
 * gives an empty result, a failed one a converted error and a successful one a converted showcase.
 * TV requests instead ask the channel service for the last viewed channel and wrap it in a
 * one-item showcase, keeping any HTTP responses attached to the channel result. Every collaborator
 * is required at construction and most are reached through overridable properties.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.EnumTypes;
using Bellelin.TV.TVBootIntegration;
using DataModelError = Bellelin.TV.DataModel.Error;
using DomainModelError = Bellelin.TV.DomainModel.Error;
using DataModelServices = Bellelin.TV.Services.ShowCaseService;

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// Service for a showcase
    /// </summary>
    public class ShowCaseService : BaseService, IShowCaseService
    {
        readonly DataModelServices.IShowCaseService _ShowCaseService;
        readonly IChannelService _ChannelService;
        /// <summary>
        /// Used directly by the Library and Shop paths to turn data-layer errors into domain
        /// errors; no property exposes it.
        /// </summary>
        readonly IConverter<DataModelError, DomainModelError> _ErrorConverter;
        readonly IConverter<IShowCase, IShowCaseDataModel> _ShowCaseToDataModelConverter;
        readonly IConverter<IShowCaseDataModel, IShowCase> _ShowCaseToDomainModelConverter;


        /// <param name="showCaseService">A service that is used to get showcases</param>
        /// <param name="showCaseToDataModelConverter">Converter to convert IShowCase to IShowCaseDataModel</param>
        /// <param name="showCaseToDomainModelConverter">Converter to convert IShowCaseDataModel to IShowCase</param>
        /// <param name="channelService">The channel service.</param>
        public ShowCaseService(DataModelServices.IShowCaseService showCaseService, IChannelService channelService, IConverter<IShowCase, IShowCaseDataModel> showCaseToDataModelConverter, IConverter<IShowCaseDataModel, IShowCase> showCaseToDomainModelConverter, IConverter<DataModelError, DomainModelError> errorConverter)
        {
            // Every dependency is checked here, so the methods below use them without null checks.
            _ShowCaseService = showCaseService ?? throw new ArgumentNullException(nameof(showCaseService));
            _ShowCaseToDataModelConverter = showCaseToDataModelConverter ?? throw new ArgumentNullException(nameof(showCaseToDataModelConverter));
            _ShowCaseToDomainModelConverter = showCaseToDomainModelConverter ?? throw new ArgumentNullException(nameof(showCaseToDomainModelConverter));
            _ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
            _ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
        }

        #region Properties

        ///<summary>
        ///The DataServices ShowCaseService
        ///</summary>
        protected virtual DataModelServices.IShowCaseService DataShowCaseService => _ShowCaseService;

        ///<summary>
        ///The ChannelService
        ///</summary>
        protected virtual IChannelService ChannelService => _ChannelService;

        ///<summary>
        ///IShowCase to IShowCaseDataModel Conversion
        ///</summary>
        protected virtual IConverter<Bellelin.TV.DomainModel.IShowCase, Bellelin.TV.DataModel.IShowCaseDataModel> ShowCaseToDataModelConverter => _ShowCaseToDataModelConverter;

        ///<summary>
        ///IShowCaseDataModel to IShowCase Conversion
        ///</summary>
        protected virtual IConverter<Bellelin.TV.DataModel.IShowCaseDataModel, Bellelin.TV.DomainModel.IShowCase> ShowCaseToDomainModelConverter => _ShowCaseToDomainModelConverter;

        #endregion


        #region Service methods

        #region GetShowCase

        /// <summary>
        /// Get the informations of a specific show case.
        /// </summary>
        /// <param name="showCaseType">ShowCase Type.</param>
        /// <returns>An <see cref="IDomainModelResult{IShowCase}"/> containing the show case informations for the requested showCaseType.</returns>
        Task<IDomainModelResult<IShowCase>> IShowCaseService.GetShowCase(ShowCaseType showCaseType) => GetShowCase(showCaseType);

        #region GetShowCase with cancellation
        /// <summary>
        /// None of the downstream calls receive the token, so it is only checked after each call
        /// returns; the explicit interface member passes no token, which makes those checks do
        /// nothing.
        /// </summary>
        protected virtual Task<IDomainModelResult<IShowCase>> GetShowCase(ShowCaseType showCaseType, CancellationToken? cancellationToken = null)
        {
            if(showCaseType == ShowCaseType.Library)
                return GetLibraryShowCase(cancellationToken);
            else if(showCaseType == ShowCaseType.Shop)
                return GetShopShowCase(cancellationToken);
            else if(showCaseType == ShowCaseType.TV)
                return GetTVShowCase(cancellationToken);

            // Any other value, including an integer cast to ShowCaseType that names no member,
            // ends here.
            throw new ArgumentOutOfRangeException(nameof(showCaseType));
        }
        #endregion

        #region GetLibraryShowCase

        protected virtual async Task<IDomainModelResult<IShowCase>> GetLibraryShowCase(CancellationToken? cancellationToken)
        {
            // No token is passed to the data service; cancellation is observed just after the
            // awaited call, so a cancelled request still waits for the response and then throws
            // OperationCanceledException.
            var dataModelResult = await DataShowCaseService.GetShowCase(Bellelin.TV.Services.ShowCaseService.ShowCaseType.Library).ConfigureAwait(false);
            cancellationToken?.ThrowIfCancellationRequested();

            // Response result was null.
            if(dataModelResult == null)
                return DomainModelResultFactory.Create<IShowCase>(dataModelResult, default(IShowCase));
            // When an error happened
            else if(!dataModelResult.IsSuccess)
                return DomainModelResultFactory.Create<IShowCase>(dataModelResult, _ErrorConverter.Convert(dataModelResult.Error));
            // Success
            else
            {
                // Reached only when IsSuccess is true; the data result is handed to the factory
                // together with the converted showcase.
                var showCaseDataModel = dataModelResult.ShowCase;
                var showCaseModelResult = ShowCaseToDomainModelConverter.Convert(showCaseDataModel);
                return DomainModelResultFactory.Create<IShowCase>(dataModelResult, showCaseModelResult);
            }
        }
        #endregion

        #region GetShopShowCase



        protected virtual async Task<IDomainModelResult<IShowCase>> GetShopShowCase(CancellationToken? cancellationToken)
        {
            // The domain Shop type is served by the data layer's Store showcase; the handling of
            // the response matches GetLibraryShowCase.
            var dataModelResult = await DataShowCaseService.GetShowCase(Bellelin.TV.Services.ShowCaseService.ShowCaseType.Store).ConfigureAwait(false);
            cancellationToken?.ThrowIfCancellationRequested();

            // Response result was null.
            if(dataModelResult == null)
                return DomainModelResultFactory.Create<IShowCase>(dataModelResult, default(IShowCase));
            // When an error happened
            else if(!dataModelResult.IsSuccess)
                return DomainModelResultFactory.Create<IShowCase>(dataModelResult, _ErrorConverter.Convert(dataModelResult.Error));
            // Success
            else
            {
                var showCaseDataModel = dataModelResult.ShowCase;
                var showCaseModelResult = ShowCaseToDomainModelConverter.Convert(showCaseDataModel);
                return DomainModelResultFactory.Create<IShowCase>(dataModelResult, showCaseModelResult);
            }
        }

        #endregion

        #region GetTVShowCase

        protected virtual async Task<IDomainModelResult<IShowCase>> GetTVShowCase(CancellationToken? cancellationToken)
        {
            // The TV showcase does not use the data showcase service at all; it is built from the
            // last viewed channel.
            var dataModelResult = await ChannelService.GetLastViewedChannel().ConfigureAwait(false);
            cancellationToken?.ThrowIfCancellationRequested();

            // On success the showcase holds exactly one showcaseable, the channel from the result.
            if(dataModelResult.IsSuccessful)
            {
                var lastViewedChannelResult = new Bellelin.TV.DomainModel.ShowCase
                {
                    ShowCaseables = new System.Collections.Generic.List<Bellelin.TV.DomainModel.IShowCaseable>
                    {
                        dataModelResult.Result
                    }
                };

                // When the channel came from an HTTP-backed result, its HTTP responses are copied
                // to the new result so callers can still inspect them; otherwise a plain result is
                // returned.
                return dataModelResult is HttpDomainModelResult<Bellelin.TV.DomainModel.IChannel> httpDomainModelResult
                    ? (IDomainModelResult<IShowCase>)new HttpDomainModelResult<IShowCase>(lastViewedChannelResult,
                        httpDomainModelResult.HttpResponses.ToArray())
                    : new DomainModelResult<IShowCase>(lastViewedChannelResult);
            }

            // On failure the channel result's error is carried over unchanged, again keeping the
            // HTTP responses when the result is HTTP-backed.
            return dataModelResult is HttpDomainModelResult<Bellelin.TV.DomainModel.IChannel> unsuccessfulHttpDomainModelResult
                    ? (IDomainModelResult<IShowCase>)new HttpDomainModelResult<IShowCase>(unsuccessfulHttpDomainModelResult.Error,
                        unsuccessfulHttpDomainModelResult.HttpResponses.ToArray())
                    : new DomainModelResult<IShowCase>(dataModelResult.Error);
        }
        #endregion

        #endregion
        #endregion
    }
}
