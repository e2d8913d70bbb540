/*
 * Each method waits for a retrieved context (a feature subscription, a set of recordings or a set
 * of series details) and applies it either to one model or to every model in a sequence. After the
 * await, a disregard token can cancel the step before any model is touched. Exceptions thrown
 * while applying the context are not rethrown. Instead they are added to the caller's error
 * collection with a fixed code and ErrorType.FunctionalError. Each kind of context has one
 * single-model overload and one sequence overload, and their bodies match except for the loop.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Bellelin.Core.Threading;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    internal static partial class Contextualizer
    {
        /// <summary>
        /// The method completes without throwing when the context fails to apply, so the caller
        /// must inspect errors to learn that the subscription context was not set on the model.
        /// </summary>
        private static async Task TryApplySubscriptionContextAsync<T>(this T model, DisregardToken? disregardToken, Task<IFeatureSubscription> subscriptionRetrievalTask, ICollection<IError> errors) where T : ISubscriptionContextualizable
        {
            // The await sits outside the try, so a faulted or cancelled retrieval task rethrows
            // here and reaches the caller instead of errors. ConfigureAwait(false) lets
            // SetSubscriptionContext run on whichever thread completed the task.
            IFeatureSubscription subscriptionContext = await subscriptionRetrievalTask.ConfigureAwait(false);

            // A null token counts as "not requested". When disregard is requested after the
            // retrieval finished, the method returns normally, leaves the model unchanged and adds
            // no error.
            if (disregardToken?.IsDisregardRequested ?? false)
            {
                return;
            }

            try
            {
                model.SetSubscriptionContext(subscriptionContext);
            }
            catch (Exception ex)
            {
                // The same code is used by the sequence overload, so an error entry does not show
                // whether one model or a sequence failed.
                errors.Add(new Error.Error("ApplySubscriptionContext_failed", ErrorType.FunctionalError, ex));
            }
        }

        /// <summary>
        /// Every item receives the same subscriptionContext reference that the task produced.
        /// </summary>
        private static async Task TryApplySubscriptionContextAsync<T>(this IEnumerable<T> models, DisregardToken? disregardToken, Task<IFeatureSubscription> subscriptionRetrievalTask, ICollection<IError> errors) where T : ISubscriptionContextualizable
        {
            IFeatureSubscription subscriptionContext = await subscriptionRetrievalTask.ConfigureAwait(false);

            if (disregardToken?.IsDisregardRequested ?? false)
            {
                return;
            }

            // A single try wraps the whole loop. Exceptions from enumerating models or from any
            // setter are caught here. For three items where the second throws, the first keeps the
            // context, the third never gets it, and only one error is added.
            try
            {
                foreach (T item in models)
                {
                    item.SetSubscriptionContext(subscriptionContext);
                }
            }
            catch (Exception ex)
            {
                errors.Add(new Error.Error("ApplySubscriptionContext_failed", ErrorType.FunctionalError, ex));
            }
        }

        /// <summary>
        /// Hands the full recordings sequence to the model rather than filtering it per model.
        /// </summary>
        private static async Task TryApplyRecordingContextAsync<T>(this T model, DisregardToken? disregardToken, Task<IEnumerable<IRecording>> recordingsRetrievalTask, ICollection<IError> errors) where T : IRecordingContextualizable
        {
            IEnumerable<IRecording> recordingsContext = await recordingsRetrievalTask.ConfigureAwait(false);

            if (disregardToken?.IsDisregardRequested ?? false)
            {
                return;
            }

            try
            {
                model.SetRecordingContext(recordingsContext);
            }
            catch (Exception ex)
            {
                // The code string identifies only the operation, and the exception itself is
                // carried inside the error.
                errors.Add(new Error.Error("ApplyRecordingContext_failed", ErrorType.FunctionalError, ex));
            }
        }

        private static async Task TryApplyRecordingContextAsync<T>(this IEnumerable<T> models, DisregardToken? disregardToken, Task<IEnumerable<IRecording>> recordingsRetrievalTask, ICollection<IError> errors) where T : IRecordingContextualizable
        {
            IEnumerable<IRecording> recordingsContext = await recordingsRetrievalTask.ConfigureAwait(false);

            if (disregardToken?.IsDisregardRequested ?? false)
            {
                return;
            }

            try
            {
                foreach (T item in models)
                {
                    item.SetRecordingContext(recordingsContext);
                }
            }
            catch (Exception ex)
            {
                errors.Add(new Error.Error("ApplyRecordingContext_failed", ErrorType.FunctionalError, ex));
            }
        }

        /// <summary>
        /// The behaviour matches TryApplyRecordingContextAsync exactly, calling the same
        /// SetRecordingContext. Only the error code "ApplyRecordingsContext_failed" differs, so
        /// callers can tell which path failed.
        /// </summary>
        private static async Task TryApplyRecordingsContextAsync<T>(this T model, DisregardToken? disregardToken, Task<IEnumerable<IRecording>> recordingsRetrievalTask, ICollection<IError> errors) where T : IRecordingContextualizable
        {
            IEnumerable<IRecording> recordingsContext = await recordingsRetrievalTask.ConfigureAwait(false);

            if (disregardToken?.IsDisregardRequested ?? false)
            {
                return;
            }

            try
            {
                model.SetRecordingContext(recordingsContext);
            }
            catch (Exception ex)
            {
                errors.Add(new Error.Error("ApplyRecordingsContext_failed", ErrorType.FunctionalError, ex));
            }
        }

        private static async Task TryApplyRecordingsContextAsync<T>(this IEnumerable<T> models, DisregardToken? disregardToken, Task<IEnumerable<IRecording>> recordingsRetrievalTask, ICollection<IError> errors) where T : IRecordingContextualizable
        {
            IEnumerable<IRecording> recordingsContext = await recordingsRetrievalTask.ConfigureAwait(false);

            if (disregardToken?.IsDisregardRequested ?? false)
            {
                return;
            }

            try
            {
                foreach (T item in models)
                {
                    item.SetRecordingContext(recordingsContext);
                }
            }
            catch (Exception ex)
            {
                errors.Add(new Error.Error("ApplyRecordingsContext_failed", ErrorType.FunctionalError, ex));
            }
        }

        /// <summary>
        /// The task result may be null, for example when no series details are available. It is
        /// stored with a nullable element type, which covariance allows.
        /// </summary>
        private static async Task TryApplyRecordingSeriesDetailsContextAsync<T>(this T model, DisregardToken? disregardToken, Task<IEnumerable<ISeriesDetail>?> seriesDetailsRetrievalTask, ICollection<IError> errors) where T : ISeriesDetailContextualizable
        {
            IEnumerable<ISeriesDetail?>? seriesDetailsContext = await seriesDetailsRetrievalTask.ConfigureAwait(false);

            if (disregardToken?.IsDisregardRequested ?? false)
            {
                return;
            }

            try
            {
                // The null-forgiving operator only silences the nullable warning. A null context
                // is still passed to SetSeriesDetailContext unchanged, and anything it throws is
                // caught below.
                model.SetSeriesDetailContext(seriesDetailsContext!);
            }
            catch (Exception ex)
            {
                errors.Add(new Error.Error("ApplyRecordingSeriesDetailsContext_failed", ErrorType.FunctionalError, ex));
            }
        }

        /// <summary>
        /// Unlike the single-model overload, this one expects a task whose elements are already
        /// declared nullable, so the two overloads take different task types.
        /// </summary>
        private static async Task TryApplyRecordingSeriesDetailsContextAsync<T>(this IEnumerable<T> models, DisregardToken? disregardToken, Task<IEnumerable<ISeriesDetail?>?> seriesDetailsRetrievalTask, ICollection<IError> errors) where T : ISeriesDetailContextualizable
        {
            IEnumerable<ISeriesDetail?>? seriesDetailsContext = await seriesDetailsRetrievalTask.ConfigureAwait(false);

            if (disregardToken?.IsDisregardRequested ?? false)
            {
                return;
            }

            try
            {
                foreach (T item in models)
                {
                    // Every item receives the same possibly-null context instance. If the setter
                    // throws on the first item, no later item is updated.
                    item.SetSeriesDetailContext(seriesDetailsContext!);
                }
            }
            catch (Exception ex)
            {
                errors.Add(new Error.Error("ApplyRecordingSeriesDetailsContext_failed", ErrorType.FunctionalError, ex));
            }
        }

        /// <summary>
        /// The behaviour matches TryApplyRecordingSeriesDetailsContextAsync, differing only in the
        /// error code "ApplySeriesDetailContext_failed".
        /// </summary>
        private static async Task TryApplySeriesDetailContextAsync<T>(this T model, DisregardToken? disregardToken, Task<IEnumerable<ISeriesDetail>?> seriesDetailsRetrievalTask, ICollection<IError> errors) where T : ISeriesDetailContextualizable
        {
            IEnumerable<ISeriesDetail?>? seriesDetailsContext = await seriesDetailsRetrievalTask.ConfigureAwait(false);

            if (disregardToken?.IsDisregardRequested ?? false)
            {
                return;
            }

            try
            {
                model.SetSeriesDetailContext(seriesDetailsContext!);
            }
            catch (Exception ex)
            {
                errors.Add(new Error.Error("ApplySeriesDetailContext_failed", ErrorType.FunctionalError, ex));
            }
        }

        private static async Task TryApplySeriesDetailContextAsync<T>(this IEnumerable<T> models, DisregardToken? disregardToken, Task<IEnumerable<ISeriesDetail?>?> seriesDetailsRetrievalTask, ICollection<IError> errors) where T : ISeriesDetailContextualizable
        {
            // As in the other overloads, a fault in the retrieval task escapes here rather than
            // being recorded in errors.
            IEnumerable<ISeriesDetail?>? seriesDetailsContext = await seriesDetailsRetrievalTask.ConfigureAwait(false);

            if (disregardToken?.IsDisregardRequested ?? false)
            {
                return;
            }

            try
            {
                foreach (T item in models)
                {
                    // This path shares the same single-try rule, so the first failing item stops
                    // the update of all items after it.
                    item.SetSeriesDetailContext(seriesDetailsContext!);
                }
            }
            catch (Exception ex)
            {
                errors.Add(new Error.Error("ApplySeriesDetailContext_failed", ErrorType.FunctionalError, ex));
            }
        }
    }
}
