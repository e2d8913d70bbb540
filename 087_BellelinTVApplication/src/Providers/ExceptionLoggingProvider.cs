/*
 * Wraps another value provider and turns exceptions it throws into a log entry plus a default
 * result. Both GetValue entry points funnel into one protected method. Two virtual hooks let
 * subclasses choose the fallback value and how the failure is logged.
 */
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class ExceptionLoggingProvider<TInputContext, TOutput> : IDecorator<IValueProvider<TInputContext, TOutput>>, IValueProvider<TInputContext, TOutput>, Bellelin.Core.Providers.IValueProvider<TInputContext, Task<TOutput>>
    {
        protected virtual IValueProvider<TInputContext, TOutput> DecoratedObject { get; }
        protected virtual ILogService<Exception> ExceptionLogService { get; }

        public ExceptionLoggingProvider(IValueProvider<TInputContext, TOutput> decoratedProvider, ILogService<Exception> exceptionLogService)
        {
            DecoratedObject = decoratedProvider ?? throw new ArgumentNullException(nameof(decoratedProvider));
            ExceptionLogService = exceptionLogService ?? throw new ArgumentNullException(nameof(exceptionLogService));
        }

        protected virtual async Task<TOutput> GetValue(TInputContext input, CancellationToken? token)
        {
            TOutput retVal;
            try
            {
                // Only exceptions from the wrapped call, including its awaited task, are caught
                // here; on success the result passes through unchanged.
                retVal = await DecoratedObject.GetValue(input, token).ConfigureAwait(continueOnCapturedContext: false);
            }
            catch (Exception ex)
            {
                // For reference types this yields null and for value types their zero value, so
                // callers cannot tell a failure from a genuine default result.
                retVal = LogExceptionAndGetValueResponse(input, ex);
            }
            return retVal;
        }

        protected virtual TOutput LogExceptionAndGetValueResponse(TInputContext context, Exception ex)
        {
            LogGetValueException(context, ex);
            return default;
        }

        /// <summary>
        /// The base version logs only the exception; the context is passed so overrides can include
        /// it.
        /// </summary>
        protected virtual void LogGetValueException(TInputContext context, Exception ex)
        {
            ExceptionLogService.Log(ex);
        }

        IValueProvider<TInputContext, TOutput> IDecorator<IValueProvider<TInputContext, TOutput>>.DecoratedObject
        {
            get { return DecoratedObject; }
        }

        Task<TOutput> IValueProvider<TInputContext, TOutput>.GetValue(TInputContext input, CancellationToken? token)
        {
            return GetValue(input, token);
        }

        Task<TOutput> Bellelin.Core.Providers.IValueProvider<TInputContext, Task<TOutput>>.GetValue(TInputContext input)
        {
            // The token-less interface passes CancellationToken.None rather than a null token.
            return GetValue(input, CancellationToken.None);
        }
    }
}
