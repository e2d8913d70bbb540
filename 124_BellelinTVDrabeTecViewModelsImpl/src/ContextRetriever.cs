/*
 * Fetches the context data that view models need from domain services: airings around a moment in
 * time, the current time, last viewed stream positions, parental-control visibility for programs
 * and VOD variants, the user's recordings, series details, and the active account's feature
 * subscription. Each operation has a static pair made of a thread-safe dictionary of tasks and a
 * ValueProvider that wraps a private method of matching shape. The public Fetch methods pass both
 * to OperationSynchronizer.PerformOperation along with a string operation identifier and the
 * arguments. They then check the returned result. On failure they add an Error to the caller's
 * errors collection and return null rather than throwing.
 */
using Bellelin.Core.Collections;
using Bellelin.Core.Container;
using Bellelin.Core.Identification;
using Bellelin.Core.OperationSynchronization.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Error;
using Bellelin.TV.VODCatalog.API;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IChannel = Bellelin.TV.DomainModel.IChannel;
using IProgram = Bellelin.TV.DomainModel.IProgram;
using IVODVariant = Bellelin.TV.VODCatalog.API.IVODVariant;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    /// <summary>
    /// Holds only static state, so each dictionary and value provider below is shared by every
    /// caller of these methods across the process, whatever service instances they pass in.
    /// </summary>
    static class ContextRetriever
    {
        /// <summary>
        /// Task dictionary for airing lookups; its keys are built in FetchCurrentBroadcastContext
        /// from the sorted channel ids and the window start ticks, so different channel sets or
        /// windows use separate entries.
        /// </summary>
        private static readonly IConcurrentDictionary<string,
                                       Task<IDomainModelResult<ICollection<IAiring>>>>
            _GetAiringsSynchronizationContext =
                new ThreadSafeDictionary<string,
                    Task<IDomainModelResult<ICollection<IAiring>>>>();

        /// <summary>
        /// The provider takes a single argument, so the service, channels and window bounds are
        /// packed into one named tuple and unpacked again in GetAirings.
        /// </summary>
        private static readonly
            IValueProvider<(IAiringService airingService,
                           ICollection<IChannel> channels, DateTime startDate,
                           DateTime endDate),
                            IDomainModelResult<ICollection<IAiring>>>
                _GetAiringsValueProvider = new
                    ValueProvider<(IAiringService airingService,
                                  ICollection<IChannel> channels,
                                  DateTime startDate, DateTime endDate),
                        IDomainModelResult<ICollection<IAiring>>>(GetAirings);

        /// <summary>
        /// Returns broadcasts whose airings the service reports for a ten minute window centred on
        /// timeContext. It returns null in four cases: no channels, no time, a failed or empty
        /// service result, and a successful result with no airings. Only the last of these adds no
        /// error, so callers must look at errors to tell "nothing on air" from a failure.
        /// </summary>
        public static async Task<IEnumerable<IBroadcast>>
            FetchCurrentBroadcastContext(IAiringService airingService,
                                         IEnumerable<API.IChannel> channels,
                                         DateTime? timeContext,
                                         ICollection<IError> errors,
                                         CancellationToken? token = null)
        {
            IEnumerable<IBroadcast> broadcasts;

            // The channels check runs before the timeContext check, so if both are missing only
            // the channel error is recorded.
            if( channels == null )
            {
                errors.Add(new Error.Error("FetchCurrentBroadcastContext_failed",
                                       ErrorType.None,
                                       new Exception("No channels supplied.")));

                return null;
            }

            // Only ChannelToChannelAdapter items survive; any other API.IChannel implementation is
            // dropped without an error. If none match, the list is empty and the call still goes
            // ahead with a key like "GetAirings__" plus ticks. Every contained channel must
            // implement IIdentifiable<string>, because the Cast below throws InvalidCastException
            // for any that does not.
            List<IChannel> domainModelChannels =
                channels
                   .OfType<ChannelToChannelAdapter>()
                   .Select(channel => channel.ContainedItem)
                   .ToList();

            if( timeContext == null )
            {
                errors.Add(new Error.Error("FetchCurrentBroadcastContext_failed",
                                           ErrorType.None,
                                           new Exception("No timeContext supplied.")));

                return null;
            }

            // A time of 20:00 gives a window from 19:55 to 20:05. Only the start's ticks go into
            // the key, so two contexts even one tick apart produce different keys and separate
            // service calls.
            DateTime startDate = timeContext.Value.AddMinutes(-5),
                     endDate   = timeContext.Value.AddMinutes(+5);

            // Channel ids are sorted and de-duplicated before they build the operation key with the
            // window's start. The same channel set in any order, or with repeats, for the same
            // window then gives one key, so identical requests share a single in-flight call. For
            // example, channels B, A, B become "A_B".
            var normalizedChannelIds =
                domainModelChannels.Cast<IIdentifiable<string>>()
                   .OrderBy(channel => channel.Id)
                   .Select(channel => channel.Id)
                   .Distinct()
                   .ToList();

            // The joined ids form the middle part of the operation key; a single channel "A" gives
            // "A" with no separator.
            string conctenatedChannelIds =
                String.Join("_", normalizedChannelIds);

            // The key uses the normalized ids, but the arguments carry domainModelChannels as
            // supplied, in the original order and with any repeats. The service therefore sees
            // whichever caller's channel list started the shared operation.
            IDomainModelResult<ICollection<IAiring>> result =
                await OperationSynchronizer<(IAiringService airingService,
                                             ICollection<IChannel> channels,
                                             DateTime startDate, DateTime endDate),
                        IDomainModelResult<ICollection<IAiring>>>.PerformOperation(
                    synchronizationContext: _GetAiringsSynchronizationContext,
                    operationIdentifier: "GetAirings_" + conctenatedChannelIds + "_" + startDate.Ticks,
                    operationPerformer: _GetAiringsValueProvider,
                    arguments: (airingService, domainModelChannels, startDate,
                            endDate), cancellationToken: token)
                   .ConfigureAwait(false);

            // The null-conditional read lets a null result reach the combined check below without
            // throwing.
            ICollection<IAiring> airings = result?.Result;

            // Any of a null result, an unsuccessful one, or a null collection counts as a failure.
            // When Error or Details is null, the Exception is built with a null message and .NET
            // then supplies its default message text.
            if( result == null || !result.IsSuccessful || airings == null )
            {
                errors.Add(new Error.Error("GetAirings_failed",
                                           ErrorType.None,
                                           new Exception(result?.Error?.Details)));
                return null;
            }

            // Each airing is wrapped in an AiringToBroadcastAdapter and the list is materialized,
            // so the adapters are created once rather than on every enumeration. An empty
            // collection yields null instead of an empty list.
            return (broadcasts = airings.Any()
                ? airings.Select(airing =>
                        new AiringToBroadcastAdapter(airing, false))
                   .ToList()
                : null);
        }

        /// <summary>
        /// Adapts the tuple form required by the value provider to the service's three-argument
        /// GetAirings. The token parameter exists to fit the provider's delegate shape and is not
        /// handed to the service.
        /// </summary>
        private static async
            Task<IDomainModelResult<ICollection<IAiring>>>
            GetAirings((IAiringService airingService, ICollection<IChannel>
                channels, DateTime startDate, DateTime endDate) parameters,
                       CancellationToken? token) =>
            await parameters.airingService.GetAirings(parameters.channels,
                                parameters.startDate, parameters.endDate)
                .ConfigureAwait(false);

        /// <summary>
        /// Only one key, nameof(GetCurrentTime), is ever used with this dictionary.
        /// </summary>
        private static readonly IConcurrentDictionary<string, Task<DateTime?>>
            _GetCurrentTimeSynchronizationContext =
                new ThreadSafeDictionary<string, Task<DateTime?>>();

        private static readonly IValueProvider<ITimeService, DateTime?>
            _GetCurrentTimeValueProvider =
                new ValueProvider<ITimeService, DateTime?>(GetCurrentTime);

        /// <summary>
        /// The operation identifier is constant, so concurrent callers share one key even if they
        /// pass different time services. There is no errors parameter; a null from the time service
        /// simply comes back as null.
        /// </summary>
        public static async Task<DateTime?> FetchTimeContext(
                ITimeService timeService, CancellationToken? token = null) =>
            await OperationSynchronizer<ITimeService, DateTime?>.PerformOperation(
                                synchronizationContext:
                                _GetCurrentTimeSynchronizationContext,
                                operationIdentifier: nameof(GetCurrentTime),
                                operationPerformer: _GetCurrentTimeValueProvider,
                                arguments: timeService, cancellationToken: token)
                       .ConfigureAwait(false);

        /// <summary>
        /// The time service is called synchronously on the calling thread, and Task.FromResult only
        /// wraps the value so it fits the asynchronous provider signature.
        /// </summary>
        private static async Task<DateTime?> GetCurrentTime(
                ITimeService timeService, CancellationToken? token) =>
            await Task.FromResult(timeService.GetCurrentTime())
                      .ConfigureAwait(false);

        /// <summary>
        /// Task dictionary for last viewed positions, used with the single key
        /// nameof(GetLastViewedPositions).
        /// </summary>
        private static readonly
            IConcurrentDictionary<string,
                Task<IDomainModelResult<IList<IStreamPosition>>>>
            _GetLastViewedPositionsContext =
                new ThreadSafeDictionary<string,
                    Task<IDomainModelResult<IList<IStreamPosition>>>>();

        /// <summary>
        /// Wraps GetLastViewedPositions, which takes the provider itself as its only argument.
        /// </summary>
        private static readonly
            IValueProvider<ILastViewedPositionProvider,
                           IDomainModelResult<IList<IStreamPosition>>>
                _GetLastViewedPositionsValueProvider = new
                    ValueProvider<ILastViewedPositionProvider,
                        IDomainModelResult<IList<IStreamPosition>>>(GetLastViewedPositions);

        /// <summary>
        /// Unlike FetchCurrentBroadcastContext, a successful empty list is returned as is rather
        /// than turned into null. Null means failure, and in that case an error has been recorded.
        /// </summary>
        public static async Task<IEnumerable<IStreamPosition>>
            FetchLastViewedPositionContext(ILastViewedPositionProvider
                                               lastViewedPositionProvider,
                                           ICollection<IError> errors,
                                           CancellationToken? token = null)
        {
            IEnumerable<IStreamPosition> streamPositions;

            IDomainModelResult<IList<IStreamPosition>> streamPositionResult =
                await OperationSynchronizer<ILastViewedPositionProvider,
                        IDomainModelResult<IList<IStreamPosition>>>.PerformOperation(
                                    synchronizationContext:
                                    _GetLastViewedPositionsContext,
                                    operationIdentifier:
                                    nameof(GetLastViewedPositions),
                                    operationPerformer:
                                    _GetLastViewedPositionsValueProvider,
                                    arguments: lastViewedPositionProvider,
                                    cancellationToken: token).ConfigureAwait(false);

            // Null-conditional read so the check below can handle a null wrapper without throwing.
            IList<IStreamPosition> result = streamPositionResult?.Result;

            // A null wrapper, an unsuccessful result or a null list all add one
            // GetLastViewedPositions_failed error carrying the service's detail text, if there is
            // any.
            if( streamPositionResult == null ||
                !streamPositionResult.IsSuccessful || result == null )
            {
                errors.Add(new Error.Error("GetLastViewedPositions_failed",
                                           ErrorType.None,
                                           new Exception(streamPositionResult?
                                                   .Error?.Details)));

                return null;
            }

            return (streamPositions = result);
        }

        /// <summary>
        /// This is the one wrapper here that hands the cancellation token on to its service call.
        /// </summary>
        private static async
            Task<IDomainModelResult<IList<IStreamPosition>>>
            GetLastViewedPositions(
                ILastViewedPositionProvider lastViewedPositionProvider,
                CancellationToken? token) =>
            await lastViewedPositionProvider.GetLastViewedPositions(token);


        /// <summary>
        /// Task dictionary for program visibility, keyed per program id.
        /// </summary>
        private static readonly
            IConcurrentDictionary<string, Task<ProgramMetadataVisibility>>
            _GetMetadataVisibilityForProgramSynchronizationContext =
                new ThreadSafeDictionary<string,
                    Task<ProgramMetadataVisibility>>();

        /// <summary>
        /// The tuple carries the service and the unwrapped domain program into
        /// GetMetadataVisibilityForProgram.
        /// </summary>
        private static readonly IValueProvider<(IParentalControlService
                    parentalControlService, IProgram program),
                ProgramMetadataVisibility>
            _GetMetadataVisibilityForProgramValueProvider =
                new ValueProvider<(IParentalControlService parentalControlService,
                        IProgram program),
                    ProgramMetadataVisibility>(
                    GetMetadataVisibilityForProgram);

        /// <summary>
        /// Resolves the parental-control visibility for one program, and returns null after
        /// recording exactly one error on every failure path. The id is read with ?. before the try
        /// block, so a null program yields a null id and the message reads "Program  lacks
        /// contained program.".
        /// </summary>
        public static async
            Task<ProgramMetadataVisibility>
            FetchParentalControlContext(
                IParentalControlService parentalControlService,
                API.IProgram            program,
                ICollection<IError>     errors,
                CancellationToken? token = null)
        {
            string programId = program?.Id;

            try
            {
                // The API program must also implement IContainer<IProgram> to expose the domain
                // program the service needs. A null program fails this test as well.
                if( !(program is IContainer<IProgram> programContainer) )
                {
                    errors.Add(new Error.Error("GetMetadataVisibilityForProgram_Failed",
                                               ErrorType.None,
                                               new Exception("Program " +
                                                             programId +
                                                             " lacks contained program.")));

                    return null;
                }

                // Keys use the API program's id, while the service receives the contained domain
                // program.
                IProgram unwrappedProgram = programContainer.ContainedItem;

                // The key is the method name plus "_" plus the program id, for example
                // "GetMetadataVisibilityForProgram_p1". Requests for the same program id share
                // that entry.
                ProgramMetadataVisibility result =
                    await OperationSynchronizer<(IParentalControlService
                                parentalControlService, IProgram program),
                            ProgramMetadataVisibility>.PerformOperation(
                                        synchronizationContext:
                                        _GetMetadataVisibilityForProgramSynchronizationContext,
                                        operationIdentifier:
                                        nameof(GetMetadataVisibilityForProgram) +
                                        "_" + programId,
                                        operationPerformer:
                                        _GetMetadataVisibilityForProgramValueProvider,
                                        arguments: (parentalControlService, unwrappedProgram) ,
                                        cancellationToken: token)
                                   .ConfigureAwait(false);

                // ProgramMetadataVisibility is compared with null, so it is a reference type, and
                // a null visibility is treated as a failure, not a valid answer.
                if( result != null )
                {
                    return result;
                }

                errors.Add(
                    new Error.Error("GetMetadataVisibilityForProgram_Failed",
                                    ErrorType.None,
                                    new Exception("Result was null for program " +
                                                  programId + ".")));
            }
            catch( Exception exception )
            {
                errors.Add(
                    new Error.Error("GetMetadataVisibilityForProgram_Failed",
                                    ErrorType.None, exception));
            }

            // Reached after the null-result error or after the catch block.
            return (ProgramMetadataVisibility) null;
        }

        private static async
            Task<ProgramMetadataVisibility>
            GetMetadataVisibilityForProgram(
                (IParentalControlService parentalControlService, IProgram
                    program) parameters,
                CancellationToken? token) =>
            await parameters.parentalControlService
                            .GetMetadataVisibilityForProgram(
                                parameters.program, token);

        /// <summary>
        /// Resolves visibility for many programs at once and returns a dictionary keyed by program
        /// id. Programs are grouped by Id so duplicates trigger one request: ids p1, p2, p1 start
        /// two requests and produce two dictionary entries. ToList starts all requests before any
        /// is awaited, so they run concurrently and all add to the same errors collection.
        /// </summary>
        public static async
            Task<IDictionary<string, ProgramMetadataVisibility>>
            FetchParentalControlContexts(
                IParentalControlService parentalControlService,
                IList<API.IProgram>     programs,
                ICollection<IError>     errors,
                CancellationToken? token = null)
        {
            var programContexts =
                programs.GroupBy(program => program.Id)
                        .Select(programGroup => new KeyValuePair<string,
                            Task<ProgramMetadataVisibility>>(
                            programGroup.Key, FetchParentalControlContext(
                                parentalControlService, programGroup.First(),
                                errors, token)))
                        .ToList();

            // The single-item method catches its own exceptions and returns null, so WhenAll
            // completes normally. After it, .Result reads finished tasks without blocking, and
            // failed programs map to null.
            await Task.WhenAll(
                programContexts.Select(kv => kv.Value)).ConfigureAwait(false);

            return programContexts.ToDictionary(
                programContextPair => programContextPair.Key,
                programContextPair => programContextPair.Value.Result);
        }


        /// <summary>
        /// Task dictionary for VOD variant visibility, keyed per variant id; it mirrors the program
        /// version above.
        /// </summary>
        private static readonly
            IConcurrentDictionary<string, Task<VODMetadataVisibility>>
            _GetMetadataVisibilityForVODVariantSynchronizationContext =
                new ThreadSafeDictionary<string,
                    Task<VODMetadataVisibility>>();

        /// <summary>
        /// The tuple carries the service and the unwrapped catalog variant into
        /// GetMetadataVisibilityForVODVariant.
        /// </summary>
        private static readonly IValueProvider<(IParentalControlService
                    parentalControlService, IVODVariant vodVariant),
                VODMetadataVisibility>
            _GetMetadataVisibilityForVODVariantValueProvider =
                new ValueProvider<(IParentalControlService parentalControlService,
                        IVODVariant vodVariant),
                    VODMetadataVisibility>(
                    GetMetadataVisibilityForVODVariant);

        /// <summary>
        /// Overload for VOD variants that follows the same steps as the program overload. It
        /// unwraps the container, runs a synchronized lookup keyed by variant id, treats a null
        /// visibility as failure, and catches every exception, returning null after one error each
        /// time.
        /// </summary>
        public static async
            Task<VODMetadataVisibility>
            FetchParentalControlContext(
                IParentalControlService parentalControlService,
                API.VOD.IVODVariant     variant,
                ICollection<IError>     errors,
                CancellationToken? token = null)
        {
            string variantId = variant?.Id;

            try
            {
                // The API variant must implement IContainer of the catalog IVODVariant, aliased at
                // the top of the file. A null variant fails here and yields a message with an
                // empty id.
                if( !(variant is IContainer<IVODVariant> variantContainer) )
                {
                    errors.Add(new Error.Error("GetMetadataVisibilityForVODVariant_Failed",
                                               ErrorType.None,
                                               new Exception("Vod variant " +
                                                             variantId +
                                                             " lacks contained vod variant.")));

                    return null;
                }

                IVODVariant unwrappedVODVariant = variantContainer.ContainedItem;

                // Key example: "GetMetadataVisibilityForVODVariant_v7" for a variant whose id is
                // v7.
                VODMetadataVisibility result =
                    await OperationSynchronizer<(IParentalControlService
                                parentalControlService, IVODVariant vodVariant),
                            VODMetadataVisibility>.PerformOperation(
                                        synchronizationContext:
                                        _GetMetadataVisibilityForVODVariantSynchronizationContext,
                                        operationIdentifier:
                                        nameof(GetMetadataVisibilityForVODVariant) +
                                        "_" + variantId,
                                        operationPerformer:
                                        _GetMetadataVisibilityForVODVariantValueProvider,
                                        arguments: (parentalControlService,
                                                unwrappedVODVariant), cancellationToken: token)
                                   .ConfigureAwait(false);

                if( result != null )
                {
                    return result;
                }

                errors.Add(
                    new Error.Error("GetMetadataVisibilityForVODVariant_Failed",
                                    ErrorType.None,
                                    new Exception("Result was null for variant " +
                                                  variantId + ".")));
            }
            catch( Exception exception )
            {
                errors.Add(
                    new Error.Error("GetMetadataVisibilityForVODVariant_Failed",
                                    ErrorType.None, exception));
            }

            // Reached after the null-result error or after the catch block.
            return (VODMetadataVisibility) null;
        }

        private static async
            Task<VODMetadataVisibility>
            GetMetadataVisibilityForVODVariant(
                (IParentalControlService parentalControlService, IVODVariant
                    vodVariant) parameters,
                CancellationToken? token) =>
            await parameters.parentalControlService
                            .GetMetadataVisibilityForVODVariant(
                                parameters.vodVariant, token);

        /// <summary>
        /// Batch form for variants, built the same way as the program batch. It deduplicates by Id,
        /// starts every request before awaiting, and maps each id to its visibility or to null.
        /// </summary>
        public static async
            Task<IDictionary<string, VODMetadataVisibility>>
            FetchParentalControlContexts(
                IParentalControlService   parentalControlService,
                IList<API.VOD.IVODVariant> variants,
                ICollection<IError>       errors,
                CancellationToken? token = null)
        {
            var variantContexts =
                variants.GroupBy(variant => variant.Id)
                        .Select(variantGroup => new
                            KeyValuePair<string,
                                Task<VODMetadataVisibility>>(
                            variantGroup.Key,
                            FetchParentalControlContext(parentalControlService,
                                variantGroup.First(), errors, token)))
                        .ToList();

            // The inner calls never throw, so reading .Result after WhenAll returns completed
            // values.
            await Task.WhenAll(
                variantContexts.Select(kv => kv.Value)).ConfigureAwait(false);

            return variantContexts.ToDictionary(
                variantContextPair => variantContextPair.Key,
                variantContextPair => variantContextPair.Value.Result);
        }

        /// <summary>
        /// Task dictionary for the user's recordings, used with one constant key.
        /// </summary>
        private static readonly
            IConcurrentDictionary<string,
                Task<IDomainModelResult<ICollection<IRecording>>>>
            _GetUserRecordingsSynchronizationContext =
                new ThreadSafeDictionary<string,
                    Task<IDomainModelResult<ICollection<IRecording>>>>();

        /// <summary>
        /// Wraps GetUserRecordings, which fixes the filter and sort options.
        /// </summary>
        private static readonly
            IValueProvider<IRecordingService,
                           IDomainModelResult<ICollection<IRecording>>>
                _GetUserRecordingsValueProvider = new
                    ValueProvider<IRecordingService,
                        IDomainModelResult<ICollection<IRecording>>>
                    (GetUserRecordings);

        /// <summary>
        /// Returns all of the user's recordings as the service orders them under an ascending sort.
        /// The key does not depend on the service instance, so concurrent callers share one
        /// operation.
        /// </summary>
        public static async
            Task<IEnumerable<IRecording>>
            FetchRecordingContext(IRecordingService recordingService,
                                  ICollection<IError> errors,
                                  CancellationToken? token = null)
        {
            IEnumerable<IRecording> recordings;

            IDomainModelResult<ICollection<IRecording>> recordingsResult =
                await OperationSynchronizer<IRecordingService,
                        IDomainModelResult<ICollection<IRecording>>>.PerformOperation(
                                    synchronizationContext:
                                    _GetUserRecordingsSynchronizationContext,
                                    operationIdentifier:
                                    nameof(GetUserRecordings),
                                    operationPerformer:
                                    _GetUserRecordingsValueProvider,
                                    arguments: recordingService,
                                    cancellationToken: token)
                               .ConfigureAwait(false);

            // Success requires a non-null wrapper, IsSuccessful and a non-null collection. An
            // empty collection is still returned as a success.
            if( recordingsResult != null &&
                recordingsResult.IsSuccessful &&
                recordingsResult.Result != null )
            {
                return (recordings = recordingsResult.Result);
            }

            // Every failing condition lands here and records one error whose message comes from
            // the service's details when present.
            errors.Add(new Error.Error("GetUserRecordings_failed",
                                       ErrorType.None,
                                       new Exception(recordingsResult?.Error
                                               ?.Details)));

            return null;
        }

        /// <summary>
        /// Asks for every recording (RecordingsFilter.All) sorted ascending, and passes the token
        /// through to the service.
        /// </summary>
        private static async
            Task<IDomainModelResult<ICollection<IRecording>>>
            GetUserRecordings(IRecordingService recordingService,
                              CancellationToken? token)
            => await recordingService.GetUsersRecordings(RecordingsFilter.All,
                                                         false,
                                                         SortDirection.Ascending,
                                                         token)
                                     .ConfigureAwait(false);


        /// <summary>
        /// Task dictionary for series details, used with one constant key.
        /// </summary>
        private static readonly
            IConcurrentDictionary<string,
                Task<IDomainModelResult<ICollection<ISeriesDetail>>>>
            _GetSeriesDetailsSynchronizationContext =
                new ThreadSafeDictionary<string,
                    Task<IDomainModelResult<ICollection<ISeriesDetail>>>>();

        /// <summary>
        /// Wraps GetSeriesDetails, whose only argument is the service.
        /// </summary>
        private static readonly
            IValueProvider<ISeriesDetailService,
                           IDomainModelResult<ICollection<ISeriesDetail>>>
                _GetSeriesDetailsValueProvider =
                    new ValueProvider<ISeriesDetailService,
                        IDomainModelResult<ICollection<ISeriesDetail>>>
                        (GetSeriesDetails);

        /// <summary>
        /// Same pattern as FetchRecordingContext: it returns the collection, even an empty one, on
        /// success, or records GetSeriesDetails_failed and returns null.
        /// </summary>
        public static async Task<IEnumerable<ISeriesDetail>>
            FetchSeriesDetailContext(
                ISeriesDetailService            seriesDetailService,
                ICollection<IError>             errors,
                CancellationToken? token = null)
        {
            IEnumerable<ISeriesDetail> seriesDetail;

            IDomainModelResult<ICollection<ISeriesDetail>>
                seriesDetailResult =
                    await OperationSynchronizer<ISeriesDetailService,
                            IDomainModelResult<ICollection<ISeriesDetail>>>.PerformOperation(
                                        synchronizationContext:
                                        _GetSeriesDetailsSynchronizationContext,
                                        operationIdentifier:
                                        nameof(GetSeriesDetails),
                                        operationPerformer:
                                        _GetSeriesDetailsValueProvider,
                                        arguments: seriesDetailService,
                                        cancellationToken: token)
                                   .ConfigureAwait(false);

            if( seriesDetailResult != null &&
                seriesDetailResult.IsSuccessful &&
                seriesDetailResult.Result != null )
            {
                return (seriesDetail = seriesDetailResult.Result);
            }

            errors.Add(new Error.Error("GetSeriesDetails_failed",
                                       ErrorType.None,
                                       new Exception(seriesDetailResult?
                                               .Error?.Details)));

            return null;
        }

        /// <summary>
        /// The service's GetSeriesDetails takes no arguments, so the token reaches only the
        /// synchronizer, not the service.
        /// </summary>
        private static async
            Task<IDomainModelResult<ICollection<ISeriesDetail>>>
            GetSeriesDetails(ISeriesDetailService seriesDetailService,
                             CancellationToken? token) =>
            await seriesDetailService.GetSeriesDetails();

        /// <summary>
        /// Task dictionary for the feature subscription, used with one constant key.
        /// </summary>
        private static readonly IConcurrentDictionary<string,
                                       Task<IDomainModelResult<IFeatureSubscription>>>
            _GetFeatureSubscriptionSynchronizationContext =
                new ThreadSafeDictionary<string,
                    Task<IDomainModelResult<IFeatureSubscription>>>();

        /// <summary>
        /// The tuple pairs the subscription service with the account fetched in the first step of
        /// FetchSubscriptionContext.
        /// </summary>
        private static readonly
            IValueProvider<(ISubscriptionService subscriptionService, IAccount
                account), IDomainModelResult<IFeatureSubscription>>
                _GetFeatureSubscriptionValueProvider =
                    new ValueProvider<(ISubscriptionService subscriptionService,
                            IAccount account),
                        IDomainModelResult<IFeatureSubscription>>(
                        GetFeatureSubscription);

        /// <summary>
        /// Runs two synchronized steps in order: it first gets the active account and then asks for
        /// that account's feature subscription. The second step cannot start without the first,
        /// since it needs the account. Either step failing records its own error and returns null.
        /// </summary>
        public static async
            Task<IFeatureSubscription>
            FetchSubscriptionContext(
                IReadOnlyAccountProvider readOnlyAccountProvider,
                ISubscriptionService     subscriptionService,
                ICollection<IError>      errors,
                CancellationToken? token = null)
        {
            // These account fields are declared further down, but this is a method body, so all
            // static fields are already initialized before it runs. The account step returns a
            // plain IAccount, so null is its only failure signal.
            IAccount account =
                await OperationSynchronizer<IReadOnlyAccountProvider,
                        IAccount>.PerformOperation(
                                    synchronizationContext:
                                    _GetActiveAccountSynchronizationContext,
                                    operationIdentifier: nameof(GetActiveAccount),
                                    operationPerformer:
                                    _GetActiveAccountValueProvider,
                                    arguments: readOnlyAccountProvider,
                                    cancellationToken: token).ConfigureAwait(false);

            if( account == null )
            {
                // Fully qualified name of the same Error class used elsewhere in the file.
                errors.Add(new
                    Bellelin.TV.DrabeTec.ViewModels.Implementation.Error.Error(
                        "GetActiveAccount_failed", ErrorType.None,
                        new Exception("Failed to retrieve account.")));

                return null;
            }

            // The key is the constant nameof(GetFeatureSubscription) and does not include the
            // account, so concurrent requests for different accounts use the same key.
            IDomainModelResult<IFeatureSubscription>
                subscriptionResult =
                    await OperationSynchronizer<(ISubscriptionService
                                subscriptionService, IAccount account),
                            IDomainModelResult<IFeatureSubscription>>.PerformOperation(
                                        synchronizationContext:
                                        _GetFeatureSubscriptionSynchronizationContext,
                                        operationIdentifier: nameof(GetFeatureSubscription),
                                        operationPerformer:
                                        _GetFeatureSubscriptionValueProvider,
                                        arguments: (subscriptionService, account),
                                        cancellationToken: token).ConfigureAwait(false);
            // As in the other fetches, success needs a non-null wrapper, IsSuccessful and a
            // non-null result.
            if( subscriptionResult != null &&
                subscriptionResult.IsSuccessful &&
                subscriptionResult.Result != null )
            {
                return subscriptionResult.Result;
            }

            // Unlike the other fetches, this one falls back to "Result is null." when the service
            // gives no details, so the recorded exception always has a specific message.
            errors.Add(new Error.Error("GetFeatureSubscription_failed",
                                       ErrorType.None,
                                       new Exception(subscriptionResult?
                                               .Error?.Details ??
                                                     "Result is null.")));

            return null;
        }

        /// <summary>
        /// Unpacks the tuple and passes the account and token on to the subscription service.
        /// </summary>
        private static async
            Task<IDomainModelResult<IFeatureSubscription>>
            GetFeatureSubscription(
                (ISubscriptionService subscriptionService, IAccount account)
                    parameters, CancellationToken? token) =>
            await parameters.subscriptionService.GetFeatureSubscription(
                                parameters.account, token);


        /// <summary>
        /// Task dictionary for the active account lookup, used only by FetchSubscriptionContext
        /// under one constant key.
        /// </summary>
        private static readonly
            IConcurrentDictionary<string, Task<IAccount>>
            _GetActiveAccountSynchronizationContext =
                new ThreadSafeDictionary<string, Task<IAccount>>();

        /// <summary>
        /// Wraps GetActiveAccount for use with the account task dictionary.
        /// </summary>
        private static readonly IValueProvider<IReadOnlyAccountProvider,
                IAccount>
            _GetActiveAccountValueProvider =
                new ValueProvider<IReadOnlyAccountProvider,
                    IAccount>(GetActiveAccount);

        /// <summary>
        /// The account provider's GetActiveAccount takes no token, so cancellation applies only at
        /// the synchronizer level for this step.
        /// </summary>
        private static async Task<IAccount>
            GetActiveAccount(IReadOnlyAccountProvider readOnyAccountProvider,
                             CancellationToken? token) =>
            await readOnyAccountProvider.GetActiveAccount();
    }
}
