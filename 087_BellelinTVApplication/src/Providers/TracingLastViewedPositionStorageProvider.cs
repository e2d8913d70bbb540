/*
 * Wraps a last viewed position storage and provider so that each of four overridden read and write
 * operations writes log text through an ILogService<String>, then hands the wrapped result back.
 * Each override awaits the base decorator call, which reaches the wrapped object, and checks
 * IsSuccessful. On success it logs the returned position or positions, and on failure it logs the
 * error, each with an operation label. Clearing positions is not overridden, so it passes straight
 * through to the wrapped storage without logging.
 */
using Bellelin.Core.Diagnostics;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class TracingLastViewedPositionStorageProvider : LastViewedPositionStorageProviderDecorator
    {
        /// <summary>
        /// A null logService throws ArgumentNullException, in addition to the base class checks on
        /// the two wrapped objects.
        /// </summary>
        public TracingLastViewedPositionStorageProvider(ILastViewedPositionStorage decoratedStorage, ILastViewedPositionProvider decoratedProvider, ILogService<String> logService) : base(decoratedStorage, decoratedProvider)
        {
            LogService = logService ?? throw new ArgumentNullException(nameof(LogService));
        }

        protected virtual ILogService<String> LogService { get; }

        protected async override Task<IDomainModelResult<IStreamPosition>> SetLastViewedPosition(ILastViewedPositionModel model, TimeSpan? position, CancellationToken? cancellationToken)
        {
            // ConfigureAwait(false) lets the continuation and its logging run without returning to
            // the captured synchronization context.
            var result = await base.SetLastViewedPosition(model, position, cancellationToken).ConfigureAwait(false);
            if (result.IsSuccessful)
            {
                LogLastViewedPosition(result.Result, "SetLastViewedPosition");
            }
            else
            {
                LogError(result.Error, "SetLastViewPosition");
            }
            // The same result object is returned as received, so logging never alters what the
            // caller sees.
            return result;
        }

        protected async override Task<IDomainModelResult<IStreamPosition>> GetLastViewedPosition(ILastViewedPositionModel obj, CancellationToken? cancellationToken)
        {
            var result = await base.GetLastViewedPosition(obj, cancellationToken).ConfigureAwait(false);
            if (result.IsSuccessful)
            {
                LogLastViewedPosition(result.Result, "GetLastViewedPositionByPositionModel");
            }
            else
            {
                LogError(result.Error, "GetLastViewedPositionByPositionModel");
            }
            return result;
        }

        protected async override Task<IDomainModelResult<IList<IStreamPosition>>> GetLastViewedPositions(CancellationToken? cancellationToken)
        {
            var result = await base.GetLastViewedPositions(cancellationToken).ConfigureAwait(false);
            if (result.IsSuccessful)
            {
                // Logs one line per returned position, so a successful empty list produces no log
                // output at all.
                foreach (var item in result.Result)
                {
                    LogLastViewedPosition(item, "GetLastViewedPositions");
                }
            }
            else
            {
                LogError(result.Error, "GetLastViewedPositions");
            }

            return result;
        }

        protected async override Task<IDomainModelResult<IStreamPosition>> GetLastViewedPosition(StreamType streamType, String id, CancellationToken? cancellationToken)
        {
            var result = await base.GetLastViewedPosition(streamType, id, cancellationToken).ConfigureAwait(false);
            if (result.IsSuccessful)
            {
                LogLastViewedPosition(result.Result, "GetLastViewPositionByStreamTypeAndId");
            }
            else
            {
                LogError(result.Error, "GetLastViewPositionByStreamTypeAndId");
            }
            return result;
        }

        /// <summary>
        /// Every field uses a null-conditional, so a null position still logs the operation label.
        /// String.Format writes the resulting null arguments as empty text.
        /// </summary>
        protected virtual void LogLastViewedPosition(IStreamPosition lastPosition, String operation)
        {
            LogService.Log(String.Format("operation: {0} | LastViewPositionContentId: {1} | StreamType: {2} | timeStamp: {3} | position: {4}", operation,
                                                                                                                                                  lastPosition?.ContentId,
                                                                                                                                                  lastPosition?.StreamType.Name,
                                                                                                                                                  lastPosition?.TimeStamp.ToString(),
                                                                                                                                                  lastPosition?.Position));
        }

        protected virtual void LogError(Error error, String operation)
        {
            // The timestamp is the local clock at the moment of logging, not a time carried by the
            // error.
            LogService.Log(String.Format("operation: {0} | timestamp: {1} | errorCode: {2} | errorDetail: {3} | innerError: {4}", operation, DateTime.Now.ToString(), error.Code, error.Details, error.InnerError));
        }
    }
}
