/*
 * Turns exceptions from the base decorator's last-viewed-position operations into domain results
 * instead of letting them propagate. Each of the five overrides awaits the matching base call
 * inside a try block and sends any caught exception to HandleException. HandleException maps a
 * JsonError to a result holding a default value, and wraps any other exception in an
 * ExceptionError.
 */
using SELTEREL.JSON;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class LastViewedPositionExceptionHandlingStorageProvider : LastViewedPositionStorageProviderDecorator
    {
        /// <summary>
        /// Both dependencies go straight to the base decorator, and this class keeps no state of
        /// its own.
        /// </summary>
        public LastViewedPositionExceptionHandlingStorageProvider(ILastViewedPositionStorage decoratedStorage, ILastViewedPositionProvider decoratedProvider) : base(decoratedStorage, decoratedProvider)
        {
        }

        protected override async Task<IDomainModelResult<IStreamPosition>> ClearLastViewedPositions(StreamType streamType, IEnumerable<string> id, CancellationToken? cancellationToken)
        {
            try
            {
                // The await must stay inside the try so that a faulted task is caught here, and
                // ConfigureAwait(false) lets the method continue without returning to the captured
                // context.
                return await base.ClearLastViewedPositions(streamType, id, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                return HandleException<IStreamPosition>(ex);
            }
        }

        protected override async Task<IDomainModelResult<IStreamPosition>> SetLastViewedPosition(ILastViewedPositionModel model, TimeSpan? position, CancellationToken? cancellationToken)
        {
            try
            {
                return await base.SetLastViewedPosition(model, position, cancellationToken);
            }
            catch (Exception ex)
            {
                return HandleException<IStreamPosition>(ex);
            }
        }

        protected override async Task<IDomainModelResult<IStreamPosition>> GetLastViewedPosition(ILastViewedPositionModel obj, CancellationToken? cancellationToken)
        {
            try
            {
                return await base.GetLastViewedPosition(obj, cancellationToken);
            }
            catch (Exception ex)
            {
                return HandleException<IStreamPosition>(ex);
            }
        }

        protected override async Task<IDomainModelResult<IStreamPosition>> GetLastViewedPosition(StreamType streamType, string id, CancellationToken? cancellationToken)
        {
            try
            {
                return await base.GetLastViewedPosition(streamType, id, cancellationToken);
            }
            catch (Exception ex)
            {
                return HandleException<IStreamPosition>(ex);
            }
        }

        protected override async Task<IDomainModelResult<IList<IStreamPosition>>> GetLastViewedPositions(CancellationToken? cancellationToken)
        {
            try
            {
                return await base.GetLastViewedPositions(cancellationToken);
            }
            catch (Exception ex)
            {
                // The type argument is the list type so that the result matches this method's
                // return type.
                return HandleException<IList<IStreamPosition>>(ex);
            }
        }

        /// <summary>
        /// Subclasses can override this to change the mapping; here it is only called from catch
        /// blocks.
        /// </summary>
        protected virtual IDomainModelResult<TResult> HandleException<TResult>(Exception exception, [CallerMemberName] string callerName = null)
        {
            // A JsonError yields a result built from default(TResult), which is null for the
            // interface types used here, rather than an error.
            if (exception is JsonError)
            {
                return new DomainModelResult<TResult>(default(TResult));
            }

            // Any other exception, including OperationCanceledException, becomes an ExceptionError
            // result.
            return new DomainModelResult<TResult>(new ExceptionError(exception));
        }
    }
}
