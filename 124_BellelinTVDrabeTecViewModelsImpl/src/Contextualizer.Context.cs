using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.TaskBased;
using Bellelin.Core.Threading;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using IError = Bellelin.TV.DrabeTec.ViewModels.API.Error.IError;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    /// <summary>
    /// The generic context helpers Contextualizer.2.cs and Contextualizer.3.cs build on: each awaits its
    /// retrieval, skips the models once a disregard is requested, and reports a failure while applying
    /// into errors instead of throwing (as Contextualizer.4.cs's helpers do).
    /// </summary>
    internal static partial class Contextualizer
    {
        private static ConfiguredTaskAwaitable AnyContext(this Task task) => task.ConfigureAwait(false);

        private static ConfiguredTaskAwaitable<TResult> AnyContext<TResult>(this Task<TResult> task) => task.ConfigureAwait(false);

        private static object SetCurrentTime<T>(T model, DateTime? currentTime) where T : ITimeContextualizable
        {
            model.SetCurrentTimeContext(currentTime);
            return null;
        }

        private static object SetSubscription<T>(T model, IFeatureSubscription subscription) where T : ISubscriptionContextualizable
        {
            model.SetSubscriptionContext(subscription);
            return null;
        }

        private static object SetProgramMetadataVisibility<T>(T model, ProgramMetadataVisibility visibility) where T : IProgramMetadataVisibilityContextualizable
        {
            model.SetMetadataVisibility(visibility);
            return null;
        }

        private static object SetVODMetadataVisibility<T>(T model, VODMetadataVisibility visibility) where T : IVODMetadataVisibilityContextualizable
        {
            model.SetMetadataVisibility(visibility);
            return null;
        }

        /// <summary>
        /// Applies one retrieved context value to the model.
        /// </summary>
        private static async Task ApplyContext<T, TContext>(T model, Task<TContext> contextRetrieval, Func<T, TContext, object> apply,
            ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken)
        {
            TContext context = await contextRetrieval.ConfigureAwait(false);

            if (disregardToken?.IsDisregardRequested ?? false) return;

            try
            {
                apply(model, context);
            }
            catch (Exception ex)
            {
                errors.Add(new Error.Error("ApplyContext_failed", ErrorType.FunctionalError, ex));
            }
        }

        /// <summary>
        /// Applies the same retrieved context value to every model; the first model that throws ends the loop.
        /// </summary>
        private static async Task ApplyContext<T, TContext>(IEnumerable<T> models, Task<TContext> contextRetrieval, Func<T, TContext, object> apply,
            ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken)
        {
            TContext context = await contextRetrieval.ConfigureAwait(false);

            if (disregardToken?.IsDisregardRequested ?? false) return;

            try
            {
                foreach (T model in models)
                {
                    apply(model, context);
                }
            }
            catch (Exception ex)
            {
                errors.Add(new Error.Error("ApplyContext_failed", ErrorType.FunctionalError, ex));
            }
        }

        /// <summary>
        /// Applies the first visibility entry the match predicate picks; a model with no entry is left as it is.
        /// </summary>
        private static async Task ApplyVisibilityContext<T, TVisibility>(T model, Task<IDictionary<string, TVisibility>> visibilityRetrieval,
            Func<T, TVisibility, object> apply, Func<KeyValuePair<string, TVisibility>, bool> match,
            ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken)
        {
            IDictionary<string, TVisibility> visibilities = await visibilityRetrieval.ConfigureAwait(false);

            if (disregardToken?.IsDisregardRequested ?? false) return;

            try
            {
                foreach (var visibility in visibilities.Where(match).Take(1))
                {
                    apply(model, visibility.Value);
                }
            }
            catch (Exception ex)
            {
                errors.Add(new Error.Error("ApplyVisibilityContext_failed", ErrorType.FunctionalError, ex));
            }
        }

        private static async Task ApplyVisibilityContext<T, TVisibility>(IEnumerable<T> models, Task<IDictionary<string, TVisibility>> visibilityRetrieval,
            Action<T, KeyValuePair<string, TVisibility>> apply, Func<T, KeyValuePair<string, TVisibility>, bool> match,
            ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken)
        {
            IDictionary<string, TVisibility> visibilities = await visibilityRetrieval.ConfigureAwait(false);

            if (disregardToken?.IsDisregardRequested ?? false) return;

            try
            {
                foreach (T model in models)
                {
                    foreach (var visibility in visibilities.Where(v => match(model, v)).Take(1))
                    {
                        apply(model, visibility);
                    }
                }
            }
            catch (Exception ex)
            {
                errors.Add(new Error.Error("ApplyVisibilityContext_failed", ErrorType.FunctionalError, ex));
            }
        }

        /// <summary>
        /// Hands the retrieved models on to the schedule-less overloads: the caller has already awaited them
        /// (ConfigureAwait(false)), so the work goes on where that continuation runs.
        /// </summary>
        private static TModels WaitUntilSchedulerCorrectParameters<TModels>(AsyncToSyncAdapter.ScheduleMode scheduleMode, TModels models,
            DisregardToken disregardToken, ICollection<IError> errors)
        {
            return models;
        }

        /// <summary>
        /// A station gets the current broadcasts and the current time; a null retrieval skips that context.
        /// </summary>
        private static Task ContextualizeEntity(Station model, Task<IEnumerable<IBroadcast>> currentBroadcastsRetrieval, Task<DateTime?> currentTimeRetrievaltask,
            ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken)
        {
            var tasks = new List<Task>(2);

            if (currentBroadcastsRetrieval != null)
                tasks.Add(ApplyCurrentBroadcastsContext(model, currentBroadcastsRetrieval, errors, disregardToken, cancellationToken));

            if (currentTimeRetrievaltask != null)
                tasks.Add(ApplyCurrentTimeContext(model, currentTimeRetrievaltask, errors, disregardToken, cancellationToken));

            return Task.WhenAll(tasks);
        }

        private static Task ContextualizeEntities(IEnumerable<Station> models, Task<IEnumerable<IBroadcast>> currentBroadcastsRetrieval, Task<DateTime?> currentTimeRetrievaltask,
            ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken)
        {
            var tasks = new List<Task>(2);

            if (currentBroadcastsRetrieval != null)
                tasks.Add(ApplyCurrentBroadcastsContext(models, currentBroadcastsRetrieval, errors, disregardToken, cancellationToken));

            if (currentTimeRetrievaltask != null)
                tasks.Add(ApplyCurrentTimeContext(models, currentTimeRetrievaltask, errors, disregardToken, cancellationToken));

            return Task.WhenAll(tasks);
        }
    }
}
