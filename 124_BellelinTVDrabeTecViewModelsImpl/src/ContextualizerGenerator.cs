/*
 * Applies separately retrieved context data to view models. Each extension method awaits a task
 * that yields one kind of context: the current time, last viewed stream positions, program or VOD
 * metadata visibility keyed by id, or recordings. It then pushes the matching piece into one model
 * or a sequence of models. Every method follows the same order: await the retrieval, silently drop
 * the result if the optional DisregardToken reports a disregard request, then apply it. Failures
 * while applying are not thrown but recorded as Error entries with ErrorType.Unexpected in the
 * caller's errors collection, so the caller checks that collection after awaiting the returned
 * task.
 */
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Bellelin.Core.Collections;
using Bellelin.Core.Threading;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Error;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    internal static partial class Contextualizer
    {
        /// <summary>
        /// Passes the awaited time, which may be null, straight to the model. The await sits
        /// outside the try, so a faulted retrieval task propagates its exception to the caller
        /// instead of landing in errors; only an exception from SetCurrentTimeContext is recorded.
        /// </summary>
        internal static async Task SetModelCurrentTimeContext<T>([NotNull] this Task<DateTime?> currentTimeRetrievaltask, [NotNull] T model, ICollection<IError> errors, [NotNull, ItemNotNull] ICollection<Task> newTimeDependentTasks, DisregardToken disregardToken = null)
            where T : ITimeContextualizable
        {
            {
                // ConfigureAwait(false) lets the continuation, and so the model update, run on a
                // thread pool thread rather than on the caller's synchronization context.
                var currentTime = await currentTimeRetrievaltask.ConfigureAwait(false);

                // The token is checked only after the retrieval completes, so a disregard
                // requested earlier still waits for the task, then returns without touching the
                // model or adding an error. A null token means never disregard.
                if (disregardToken?.IsDisregardRequested == true)
                    return;

                try
                {
                    model.SetCurrentTimeContext(currentTime);
                }
                catch (Exception ex)
                {
                    errors.Add(new Error.Error("ApplyCurrentTimeContext_failed", ErrorType.Unexpected, ex));
                }
            }
        }

        /// <summary>
        /// Finds every stream position whose ContentId equals the model's Id and calls
        /// SetLastViewedPosition with each one. As in the current time method, a faulted retrieval
        /// task escapes to the caller rather than being recorded.
        /// </summary>
        internal static async Task SetModelLastViewedPositionContext<T>([NotNull] this Task<IEnumerable<Bellelin.TV.DomainModel.IStreamPosition>> lastViewedPositionsContextTask,
                                                                        [NotNull] T model,
                                                                        ICollection<IError> errors,
                                                                        [NotNull, ItemNotNull] ICollection<Task> newTimeDependentTasks,
                                                                        DisregardToken disregardToken = null)
            where T : ILastViewedPositionContextualizable, ILocalIdentifiable<string>
        {
            {
                var lastViewedPositions = await lastViewedPositionsContextTask.ConfigureAwait(false);

                if (disregardToken?.IsDisregardRequested == true)
                    return;

                try
                {
                    // The static object Equals treats two nulls as equal and otherwise defers to
                    // ContentId's own Equals. Select is lazy, so ToList is what actually runs the
                    // SetLastViewedPosition calls, once per matching position in sequence order;
                    // the resulting list is discarded. A null positions sequence makes Where throw
                    // ArgumentNullException, which the catch records.
                    lastViewedPositions.Where(streamPosition => Equals(streamPosition.ContentId, model.Id))
                                       .Select(streamPosition => SetLastViewedPosition(model, streamPosition.Position))
                                       .ToList();
                }
                catch (Exception ex)
                {
                    errors.Add(new Error.Error("ApplyLastViewedPositionContext_failed", ErrorType.Unexpected, ex));
                }
            }
        }

        /// <summary>
        /// Works like the single-model version but pairs positions with models through a Join on
        /// ContentId and Id. A model with two matching positions gets two calls, and models without
        /// any position are left untouched.
        /// </summary>
        internal static async Task SetModelsLastViewedPositionContext<T>([NotNull] this Task<IEnumerable<Bellelin.TV.DomainModel.IStreamPosition>> lastViewedPositionsContextTask,
                                                                         [CanBeNull] IEnumerable<T> models,
                                                                         ICollection<IError> errors,
                                                                        [NotNull, ItemNotNull] ICollection<Task> newTimeDependentTasks,
                                                                         DisregardToken disregardToken = null)
            where T : ILastViewedPositionContextualizable, ILocalIdentifiable<string>
        {
            {
                var lastViewedPositions = await lastViewedPositionsContextTask.ConfigureAwait(false);

                if (disregardToken?.IsDisregardRequested == true)
                    return;

                try
                {
                    // Join is lazy as well, so ToList forces it. There is no early null check on
                    // models here, so a null models sequence makes Join throw
                    // ArgumentNullException, which is recorded as an error rather than returning
                    // quietly.
                    lastViewedPositions.Join(models, streamPosition => streamPosition.ContentId, model => model.Id, (streamPosition, model) => SetLastViewedPosition(model, streamPosition.Position)).ToList();
                }
                catch (Exception ex)
                {
                    errors.Add(new Error.Error("ApplyLastViewedPositionContext_failed", ErrorType.Unexpected, ex));
                }
            }
        }

        /// <summary>
        /// Looks up the model's Id in the awaited visibility dictionary and sets that visibility.
        /// Unlike the time and position methods, the await is inside the try, so a faulted
        /// retrieval task is also recorded in errors. When the context is null or lacks the Id, the
        /// model's visibility is reset to null and an error is added, so in those cases it does not
        /// keep a value from an earlier call.
        /// </summary>
        internal static async Task SetModelParentalControlContext<T>([NotNull] this Task<IDictionary<string, Bellelin.TV.DomainModel.ProgramMetadataVisibility>> parentalControlRetrievalTask,
                                                                     [NotNull] T model,
                                                                     ICollection<IError> errors,
                                                                     [NotNull, ItemNotNull] ICollection<Task> newTimeDependentTasks,
                                                                     DisregardToken disregardToken = null)
            where T : IProgramMetadataVisibilityContextualizable, ILocalIdentifiable<string>
        {
            // A null model returns before the retrieval task is awaited, so no error is reported
            // and the task's outcome is not observed here.
            if (model == null)
                return;

            {
                try
                {
                    var context = await parentalControlRetrievalTask.ConfigureAwait(false);

                    if (disregardToken?.IsDisregardRequested == true)
                        return;

                    // A missing dictionary is reported once here, apart from a missing entry for
                    // this Id below; both paths clear the visibility.
                    if (context == null)
                    {
                        errors.Add(new Error.Error("ApplyParentalControlContext_failed",
                                                   ErrorType.Unexpected,
                                                   new Exception("Supplied program parental control context was null.")));
                        model.SetMetadataVisibility(null);
                        return;
                    }

                    // Example: with context {"p1": v}, a model whose Id is "p1" gets v, while a
                    // model whose Id is "p2" adds an error naming p2 and gets null.
                    if (context.TryGetValue(model.Id, out var result))
                        model.SetMetadataVisibility(result);
                    else
                    {
                        errors.Add(new Error.Error("ApplyParentalControlContext_failed",
                                                   ErrorType.Unexpected,
                                                   new Exception("Couldn't find ProgramMetaDataVisibility with " + model.Id + " in context dictionary.")));
                        model.SetMetadataVisibility(null);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the retrieval task, TryGetValue or SetMetadataVisibility are
                    // recorded under the same code as the null and missing cases, but the model is
                    // not reset on this path.
                    errors.Add(new Error.Error("ApplyParentalControlContext_failed", ErrorType.Unexpected, ex));
                }
            }
        }

        /// <summary>
        /// Applies the visibility dictionary to each model in turn, with the same null and
        /// missing-Id rules as the single-model method, adding one error per model whose Id is
        /// absent.
        /// </summary>
        internal static async Task SetModelsParentalControlContext<T>([NotNull] this Task<IDictionary<string, Bellelin.TV.DomainModel.ProgramMetadataVisibility>> parentalControlRetrievalTask,
                                                                      [CanBeNull] IEnumerable<T> models,
                                                                      ICollection<IError> errors,
                                                                        [NotNull, ItemNotNull] ICollection<Task> newTimeDependentTasks,
                                                                      DisregardToken disregardToken = null)
            where T : IProgramMetadataVisibilityContextualizable, ILocalIdentifiable<string>
        {
            {
                // A null sequence returns before awaiting, so the retrieval task is not observed
                // and no error is added.
                if (models == null)
                    return;

                try
                {
                    var context = await parentalControlRetrievalTask.ConfigureAwait(false);

                    if (disregardToken?.IsDisregardRequested == true)
                        return;

                    if (context == null)
                    {
                        errors.Add(new Error.Error("ApplyParentalControlContext_failed",
                                                   ErrorType.Unexpected,
                                                   new Exception("Supplied program parental control context was null.")));
                        // Clears every model's visibility while reporting the null context only
                        // once, not once per model.
                        foreach (var model in models)
                            model.SetMetadataVisibility(null);
                        return;
                    }

                    // An exception partway through stops the loop: models before it keep the
                    // values just set, later ones are not visited, and a single error is recorded.
                    foreach (var model in models)
                    {
                        if (model == null)
                            continue;

                        if (context.TryGetValue(model.Id, out var result))
                            model.SetMetadataVisibility(result);
                        else
                        {
                            errors.Add(new Error.Error("ApplyParentalControlContext_failed",
                                                       ErrorType.Unexpected,
                                                       new Exception("Couldn't find ProgramMetaDataVisibility with " + model.Id + " in context dictionary.")));
                            model.SetMetadataVisibility(null);
                        }
                    }
                }
                catch (Exception ex)
                {
                    errors.Add(new Error.Error("ApplyParentalControlContext_failed", ErrorType.Unexpected, ex));
                }
            }
        }

        /// <summary>
        /// VOD counterpart of SetModelParentalControlContext, with the same flow and error code but
        /// keyed to VODMetadataVisibility and using VOD wording in its messages.
        /// </summary>
        internal static async Task SetModelVODParentalControlContext<T>([NotNull] this Task<IDictionary<string, Bellelin.TV.DomainModel.VODMetadataVisibility>> parentalControlRetrievalTask,
                                                                    [NotNull] T model,
                                                                    ICollection<IError> errors,
                                                                    [NotNull, ItemNotNull] ICollection<Task> newTimeDependentTasks,
                                                                    DisregardToken disregardToken = null)
            where T : IVODMetadataVisibilityContextualizable, ILocalIdentifiable<string>
        {
            if (model == null)
                return;

            {
                try
                {
                    var context = await parentalControlRetrievalTask.ConfigureAwait(false);

                    if (disregardToken?.IsDisregardRequested == true)
                        return;

                    if (context == null)
                    {
                        errors.Add(new Error.Error("ApplyParentalControlContext_failed",
                                                   ErrorType.Unexpected,
                                                   new Exception("Supplied vod parental control context was null.")));
                        model.SetMetadataVisibility(null);
                        return;
                    }

                    if (context.TryGetValue(model.Id, out var result))
                        model.SetMetadataVisibility(result);
                    else
                    {
                        errors.Add(new Error.Error("ApplyParentalControlContext_failed",
                                                   ErrorType.Unexpected,
                                                   new Exception("Couldn't find VodMetaDataVisibility with " + model.Id + " in context dictionary.")));
                        model.SetMetadataVisibility(null);
                    }
                }
                catch (Exception ex)
                {
                    errors.Add(new Error.Error("ApplyParentalControlContext_failed", ErrorType.Unexpected, ex));
                }
            }
        }

        /// <summary>
        /// VOD counterpart of SetModelsParentalControlContext, with identical per-model rules: null
        /// elements skipped, missing Ids reported and cleared, and a null context clearing all
        /// models.
        /// </summary>
        internal static async Task SetModelsVODParentalControlContext<T>([NotNull] this Task<IDictionary<string, Bellelin.TV.DomainModel.VODMetadataVisibility>> parentalControlRetrievalTask,
                                                                      [CanBeNull] IEnumerable<T> models,
                                                                      ICollection<IError> errors,
                                                                        [NotNull, ItemNotNull] ICollection<Task> newTimeDependentTasks,
                                                                      DisregardToken disregardToken = null)
            where T : IVODMetadataVisibilityContextualizable, ILocalIdentifiable<string>
        {
            {
                if (models == null)
                    return;

                try
                {
                    var context = await parentalControlRetrievalTask.ConfigureAwait(false);

                    if (disregardToken?.IsDisregardRequested == true)
                        return;

                    if (context == null)
                    {
                        errors.Add(new Error.Error("ApplyParentalControlContext_failed",
                                                   ErrorType.Unexpected,
                                                   new Exception("Supplied vod parental control context was null.")));
                        foreach (var model in models)
                            model.SetMetadataVisibility(null);
                        return;
                    }

                    foreach (var model in models)
                    {
                        if (model == null)
                            continue;

                        if (context.TryGetValue(model.Id, out var result))
                            model.SetMetadataVisibility(result);
                        else
                        {
                            errors.Add(new Error.Error("ApplyParentalControlContext_failed",
                                                       ErrorType.Unexpected,
                                                       new Exception("Couldn't find VodMetaDataVisibility with " + model.Id + " in context dictionary.")));
                            model.SetMetadataVisibility(null);
                        }
                    }
                }
                catch (Exception ex)
                {
                    errors.Add(new Error.Error("ApplyParentalControlContext_failed", ErrorType.Unexpected, ex));
                }
            }
        }

        /// <summary>
        /// Selects the single recording whose AndroidDownloadId equals the model's DownloadId and
        /// hands it to SetRecording. Unlike the visibility methods, the model is left unchanged
        /// whenever no unique match is found or the context is null. Lookup problems use the
        /// ApplyRecordingsContext_exception code, while a null context and thrown exceptions use
        /// ApplyRecordingsContext_failed.
        /// </summary>
        internal static async Task SetModelRecordingContext<T>([NotNull] this Task<IEnumerable<Bellelin.TV.DomainModel.IRecording>> recordingsRetrievalTask,
                                                               [NotNull] T model,
                                                               ICollection<IError> errors,
                                                                        [NotNull, ItemNotNull] ICollection<Task> newTimeDependentTasks,
                                                               DisregardToken disregardToken = null)
            where T : IRecordingContextualizable
        {
            // Returns before awaiting, so a null model produces no error.
            if (model == null)
                return;

            {
                try
                {
                    var recordings = await recordingsRetrievalTask.ConfigureAwait(false);

                    if (disregardToken?.IsDisregardRequested == true)
                        return;

                    if (recordings == null)
                    {
                        errors.Add(new Error.Error("ApplyRecordingsContext_failed",
                                                   ErrorType.Unexpected,
                                                   new Exception("Supplied program recordings context was null.")));
                        return;
                    }

                    // Collects the ids of non-matching recordings only to build the diagnostic
                    // message used when nothing matches.
                    StringBuilder stringBuilder = new StringBuilder();

                    List<Bellelin.TV.DomainModel.IRecording> recordingList = new List<Bellelin.TV.DomainModel.IRecording>();
                    foreach (var recording in recordings)
                    {
                        // The comparison uses the static object Equals, so a null DownloadId
                        // matches recordings whose AndroidDownloadId is also null. Every recording
                        // is scanned rather than stopping at the first match, so duplicates can be
                        // counted.
                        if (!Equals(model.DownloadId, recording.AndroidDownloadId))
                        {
                            // Each id is prefixed with a space, so for ids "b" and "c" the message
                            // ends with "Android download Ids are:" followed by " b c".
                            stringBuilder.Append(" ").Append(recording.AndroidDownloadId);
                            continue;
                        }
                        else
                            recordingList.Add(recording);
                    }

                    // Example: DownloadId "a" against recordings "b" and "a" yields one match and
                    // SetRecording is called. Against "b" and "c" it yields zero matches and this
                    // error. Against "a" and "a" it yields two matches, and the next branch
                    // reports a count of 2.
                    if (recordingList.Count == 0)
                    {
                        errors.Add(new Error.Error("ApplyRecordingsContext_exception",
                                                   ErrorType.Unexpected,
                                                   new Exception("Couldn't find ProgramMetaDataRecording with in context dictionary. model.DownloadId was " + model.DownloadId + " and Android download Ids are: " + stringBuilder.ToString())));
                    }
                    else if (recordingList.Count > 1)
                    {
                        errors.Add(new Error.Error("ApplyRecordingsContext_exception",
                                                   ErrorType.Unexpected,
                                                   new Exception("Found more than 1 ProgramMetaDataRecording with in context dictionary. model.DownloadId was " + model.DownloadId + ", nbr of recordings found " + recordingList.Count)));
                    }
                    else
                    {
                        // Reached only with exactly one match.
                        model.SetRecording(recordingList[0]);
                    }
                }
                catch (Exception ex)
                {
                    // Catches a faulted retrieval task, a null element in recordings (reading its
                    // AndroidDownloadId throws), and exceptions from SetRecording.
                    errors.Add(new Error.Error("ApplyRecordingsContext_failed", ErrorType.Unexpected, ex));
                }
            }
        }

    }
}
