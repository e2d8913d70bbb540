/*
 * Decorates task-based value providers, with and without an input context, so the task each one
 * returns is wrapped with a timeout from a TimeSpan provider. Each class exposes the same
 * protected virtual GetValue through two interfaces: the token-taking task-based provider
 * interface, and the synchronous IValueProvider of a Task, whose token-less GetValue passes a null
 * token. IDecorator returns the wrapped provider. LoggingTimeoutValueProvider builds on the
 * two-argument class by overriding its GetValue.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;

namespace Bellelin.TV.Core.TaskTimeouts
{
   public class TimeoutValueProvider<TOutput> : IValueProvider<TOutput>, Bellelin.Core.Providers.IValueProvider<Task<TOutput>>, IDecorator<IValueProvider<TOutput>>
    {
        protected virtual IValueProvider<TOutput> DecoratedObject { get; }
        protected virtual IValueProvider<TimeSpan> TimeoutProvider { get; }

        public TimeoutValueProvider( IValueProvider<TOutput> decoratedObject, IValueProvider<TimeSpan> timeoutValueProvider)
        {
           DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));

            TimeoutProvider = timeoutValueProvider ?? throw new ArgumentNullException(nameof(timeoutValueProvider));
        }

        protected virtual Task<TOutput> GetValue(CancellationToken? token)
        {
            // The decorated provider is called first and its task is then wrapped, labelled with
            // the decorated object's runtime type and the name GetValue rather than with this
            // class.
            return DecoratedObject.GetValue(token).AddTimeout( TimeoutProvider, DecoratedObject.GetType(), nameof(GetValue));
        }

        IValueProvider<TOutput> IDecorator<IValueProvider<TOutput>>.DecoratedObject => DecoratedObject;

        Task<TOutput> IValueProvider<TOutput>.GetValue(CancellationToken? token)
        {
           return GetValue(token);
        }

        Task<TOutput> Bellelin.Core.Providers.IValueProvider<Task<TOutput>>.GetValue()
        {
           // Callers through this interface get no cancellation token; null is passed on to the
           // decorated provider.
           return GetValue(null);
        }
    }

   public class TimeoutValueProvider<TInputContext, TOutput> : IValueProvider<TInputContext, TOutput>, Bellelin.Core.Providers.IValueProvider<TInputContext, Task<TOutput>>, IDecorator<IValueProvider<TInputContext, TOutput>> 
   {
       protected virtual IValueProvider<TInputContext, TOutput> DecoratedObject { get; }
       protected virtual IValueProvider<TimeSpan> TimeoutProvider { get; }

       public TimeoutValueProvider( IValueProvider<TInputContext, TOutput> decoratedObject, IValueProvider<TimeSpan> timeoutValueProvider)
       {
          DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));

           TimeoutProvider = timeoutValueProvider ?? throw new ArgumentNullException(nameof(timeoutValueProvider));
       }

       protected virtual Task<TOutput> GetValue(TInputContext input, CancellationToken? token)
       {
           // Same wrapping as the single-type class, with the input forwarded unchanged;
           // overriding this method changes both interface paths below.
           return DecoratedObject.GetValue(input, token).AddTimeout( TimeoutProvider, DecoratedObject.GetType(), nameof(GetValue));
       }

       IValueProvider<TInputContext, TOutput> IDecorator<IValueProvider<TInputContext, TOutput>>.DecoratedObject => DecoratedObject;

       Task<TOutput> IValueProvider<TInputContext, TOutput>.GetValue (TInputContext input, CancellationToken? token)
       {
          return GetValue(input, token);
       }

       Task<TOutput> Bellelin.Core.Providers.IValueProvider<TInputContext, Task<TOutput>>.GetValue (TInputContext input)
       {
          return GetValue(input, null);
       }
   }
}
