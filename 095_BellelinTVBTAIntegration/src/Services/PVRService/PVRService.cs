using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Specifications.W3C.XmlSchema;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.PVRService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.BTAIntegration.Services.PVRService
{
    using BTA = Bellelin.BTA.Services;
    using Airing = Bellelin.TV.BTAIntegration.Model.Airing;
    /// <summary>
    /// .NET wrappper for PVR BTA operations.
    /// </summary>
    public class PVRService : PVRServiceBase
    {
        #region Constructors
        /// <summary>
        /// Constructs the PVRService class.
        /// </summary>
        /// <param name="networkSpecificRequestParameterFactory"></param>
        /// <param name="recordingService"></param>
        /// <param name="seriesRecordingService"></param>
        /// <param name="timeService"></param>
        /// <param name="ltcToBTARetentionTypeConverter"></param>
        /// <param name="serverProvider"></param>
        public PVRService(
            IFactory<INetworkTypeSpecificRequestParameters> networkSpecificRequestParameterFactory,
            Bellelin.BTA.Bridge.Services.TaskBased.IRecordingService recordingService,
            Bellelin.BTA.Bridge.Services.TaskBased.ISeriesRecordingService seriesRecordingService,
            ITimeService timeService,
            IConverter<LTCType, T_Retention> ltcToBTARetentionTypeConverter,
            IValueProvider<ServerType, Model.Server> serverProvider)
        {
            // All dependencies are required. A null argument fails construction instead of failing
            // on first use.
            NetworkSpecificRequestParametersFactory = networkSpecificRequestParameterFactory ?? throw new ArgumentNullException(nameof(networkSpecificRequestParameterFactory));
            BTARecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            BTASeriesRecordingService = seriesRecordingService ?? throw new ArgumentNullException(nameof(seriesRecordingService));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            ServerProvider = serverProvider ?? throw new ArgumentNullException(nameof(serverProvider));
            LtcToBTA_RetentionTypeConverter = ltcToBTARetentionTypeConverter ?? throw new ArgumentNullException(nameof(ltcToBTARetentionTypeConverter));
        }
        #endregion

        #region Private Properties
        /// <summary>
        /// A local property for converting LTC to BTA Retention instances.
        /// </summary>
        protected readonly IConverter<LTCType, T_Retention> LtcToBTA_RetentionTypeConverter;

        /// <summary>
        /// Gets the maximum number of episodes to keep that is sent to the BTA.
        /// </summary>
        protected virtual int BTAEpisodeLimit { get; } = 99;

        /// <summary>
        /// Gets the server provider.
        /// </summary>
        protected virtual IValueProvider<ServerType, Model.Server> ServerProvider { get; }

        /// <summary>
        /// Gets the factory for creating network-type specific request parameters.
        /// </summary>
        protected virtual IFactory<INetworkTypeSpecificRequestParameters> NetworkSpecificRequestParametersFactory { get; }

        /// <summary>
        /// Gets the BTA recording service.
        /// </summary>
        protected virtual Bellelin.BTA.Bridge.Services.TaskBased.IRecordingService BTARecordingService { get; }

        /// <summary>
        /// Gets the BTA series recording service.
        /// </summary>
        protected virtual Bellelin.BTA.Bridge.Services.TaskBased.ISeriesRecordingService BTASeriesRecordingService { get; }

        /// <summary>
        /// Gets the time service.
        /// </summary>
        protected virtual ITimeService TimeService { get; }
        #endregion

        #region Protected and Private helper methode(s)

        #region GetRecordings
        /// <inheritdoc />
        protected override async Task<IGetRecordingsResult> GetRecordings(GetRecordingsFilter filter,
            int? resultLimit, bool? isOrderByAscending, CancellationToken? cancellationToken)
        {
            // Now execute the request.
            GetRecordingListResult getRecordingsResult = await GetRecordingList(filter, 
                resultLimit, isOrderByAscending, cancellationToken).ConfigureAwait(false);

            // Image sources are attached to the recordings held by the wrapped result after it is
            // built, so the returned recordings carry them.
            GetRecordingsResult result = new GetRecordingsResult(getRecordingsResult);

            await ServerProvider.SetImageSources(result.Recordings, cancellationToken).ConfigureAwait(false);

            return result;
        }

        /// <summary>
        /// Gets the recording list.
        /// </summary>
        /// <param name="filter">Determines which recordings to retrieve.</param>
        /// <param name="resultLimit">Specifies the maximum number of recordings to be retrieved.</param>
        /// <param name="isOrderByAscending">Determines if the list of recordings is ordered by Ascending (true) or Descending (false).</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        /// <returns>Returns an instance of <see cref="GetRecordingListResult"/>, holding network-specific request and response information as well as the recording.</returns>
        protected virtual async Task<GetRecordingListResult> GetRecordingList(GetRecordingsFilter filter,
            int? resultLimit, bool? isOrderByAscending, CancellationToken? cancellationToken)
        {
            GetRecordingListRequestParameters requestParameters = await CreateGetRecordingListRequestParameters(filter,
                resultLimit, isOrderByAscending, cancellationToken: cancellationToken).ConfigureAwait(false);

            return await BTARecordingService.GetRecordingList(requestParameters)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Creates the network-specific request parameters to be used by <see cref="GetRecordingList"/>.
        /// </summary>
        /// <param name="filter">Determines which recordings to retrieve.</param>
        /// <param name="resultLimit">Specifies the maximum number of recordings to be retrieved.</param>
        /// <param name="isOrderByAscending">Determines if the list of recordings is ordered by Ascending (true) or Descending (false).</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        /// <returns>Returns an instance of <see cref="GetRecordingListRequestParameters"/>.</returns>
        protected virtual Task<GetRecordingListRequestParameters> CreateGetRecordingListRequestParameters(GetRecordingsFilter filter,
            int? resultLimit, bool? isOrderByAscending, CancellationToken? cancellationToken = null)
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
            {
                GetRecordingListRequestParameters requestParameters = new GetRecordingListRequestParameters(networkSpecificRequestParameters);

                switch (filter)
                {
                    // Any filter value other than these two leaves RecordingStatus unset, so
                    // recordings of every status are requested.
                    case GetRecordingsFilter.ScheduledRecordings:
                        requestParameters.RecordingStatus = Fr_Status.Scheduled;
                        break;

                    case GetRecordingsFilter.FinishedRecordings:
                        requestParameters.RecordingStatus = Fr_Status.Executed;
                        break;
                }

                // A null sort or limit leaves the parameter unset, so the back end's default
                // ordering or count applies.
                if (isOrderByAscending != null)
                {
                    // True maps to ascending date-time order, false to reverse date-time order.
                    requestParameters.Sort = isOrderByAscending.Value ? Fc_Sort.DateTime : Fc_Sort.DateTimeReverse;
                }

                if (resultLimit != null)
                {
                    requestParameters.Limit = resultLimit;
                }

                return requestParameters;
            }, cancellationToken);
        }
        #endregion

        #region GetScheduledRecordings
        /// <inheritdoc />
        protected override async Task<IGetScheduledRecordingsResult> GetScheduledRecordings(CancellationToken? cancellationToken)
        {
            // Scheduled recordings are always requested unlimited and in ascending date order.
            GetRecordingListResult getRecordingsResult = await GetRecordingList(GetRecordingsFilter.ScheduledRecordings, 
                null, true, cancellationToken).ConfigureAwait(false);

            GetScheduledRecordingsResult result = new GetScheduledRecordingsResult(getRecordingsResult);

            // Unlike GetRecordings, this passes no cancellation token to the image lookup, so that
            // step cannot be cancelled.
            await ServerProvider.SetImageSources(result.Recordings, null).ConfigureAwait(false);

            return result;
        }
        #endregion

        #region ScheduleRecording
        /// <inheritdoc />
        protected override async Task<IScheduleRecordingResult> ScheduleRecording(IAiringDataModel airing, CancellationToken? cancellationToken)
        {
            // First create the network-specific request parameters.
            AddRecordingRequestParameters requestParameters = await CreateAddRecordingRequestParameters(airing, cancellationToken).ConfigureAwait(false);

            // Now perform the actual request and return its result.
            AddRecordingResult addRecordingResult = await BTARecordingService.AddRecording(requestParameters).ConfigureAwait(false);

            return new ScheduleRecordingResult(addRecordingResult, airing);
        }

        /// <summary>
        /// Creates the network-specific request parameters to be used by <see cref="ScheduleRecording"/>.
        /// </summary>
        /// <param name="airing">Tghe airing to be scheduled.</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        /// <returns>Returns an instance of <see cref="AddRecordingRequestParameters"/>.</returns>
        protected virtual Task<AddRecordingRequestParameters> CreateAddRecordingRequestParameters(IAiringDataModel airing,
            CancellationToken? cancellationToken = null)
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
            {
                AddRecordingRequestParameters requestParameters = new AddRecordingRequestParameters(networkSpecificRequestParameters)
                {
                    DocumentAddRecording = new BTADocAddRecording
                    {
                        ContentType = C_ContentType.Npvr, //ScheduleRecording only applies to regular recordings, not series recordings.
                        G_AiredProgram_B = new G_AiredProgram_B
                        {
                            ChannelExtId = airing.ChannelId
                        }
                    }
                };

                // A schedule trail id can only be added for the concrete Airing type. Other
                // airings are scheduled by channel only.
                if (airing is Airing baseAiring)
                {
                    if (baseAiring.ScheduleTrailId != null)
                    {
                        requestParameters.DocumentAddRecording.G_AiredProgram_B.SchTrailId = (long)baseAiring.ScheduleTrailId.Value;
                    }
                }

                return requestParameters;
            }, cancellationToken);
        }
        #endregion

        #region UnscheduleRecording
        /// <inheritdoc />
        protected override async Task<IUnscheduleRecordingResult> UnscheduleRecording(IRecordingDataModel recording, CancellationToken? cancellationToken)
        {
            // First evaluate whether the recording is a planned recording or a recording in process or a recording that has already completed.
            RecordingStatus recordingStatus = await GetRecordingStatus(recording).ConfigureAwait(false);
            // Only a recording whose start lies in the future is deleted from the schedule. A
            // running, finished or undefined-status recording is stopped instead, and that
            // includes any recording that is not a concrete Recording.
            if (recordingStatus == RecordingStatus.IsPlanned)
            {
                // Delete it off the BTA scheduled recording list.
                BTA.DeleteRecordingsResult deleteRecordingsResult = await BTADeleteRecordings(new List<IRecordingDataModel>() { recording }).ConfigureAwait(false);

                return new UnscheduleRecordingResult(deleteRecordingsResult);
            }
            else
            {
                // Now perform the actual request and return its result.
                BTA.StopRecordingResult stopRecordingResult = await BTAStopRecording(recording, cancellationToken: cancellationToken).ConfigureAwait(false);

                // The cast yields null when the data model is not a concrete Recording, so the
                // result is then built without recording details.
                return new UnscheduleRecordingResult(stopRecordingResult, recording as Recording);
            }
        }
        #endregion

        #region DeleteRecording
        /// <inheritdoc />
        protected override async Task<IDeleteRecordingsResult> DeleteRecordings(IEnumerable<IRecordingDataModel> recordings, CancellationToken? cancellationToken)
        {
            // Now perform the actual request and return its result.
            BTA.DeleteRecordingsResult deleteRecordingsResult = await BTADeleteRecordings(recordings, cancellationToken ).ConfigureAwait(false);

            // The recordings sequence is enumerated again here, after the request was built from
            // it. A lazily evaluated sequence is therefore evaluated twice, and it may yield
            // different items the second time.
            return new DeleteRecordingsResult(deleteRecordingsResult, recordings.ToArray());
        }

        /// <inheritdoc />
        [Obsolete("2019-01-10 use DeleteRecordings instead.")]
        protected override async Task<IDeleteRecordingResult> DeleteRecording(IRecordingDataModel recording, CancellationToken? cancellationToken)
        {
            // The single delete is a delete of a one-item list; the result keeps the recording only
            // when the backend confirms its Id.
            BTA.DeleteRecordingsResult deleteRecordingsResult = await BTADeleteRecordings(new List<IRecordingDataModel>() { recording }, cancellationToken).ConfigureAwait(false);
            return new DeleteRecordingResult(deleteRecordingsResult, recording);
        }

        /// <summary>
        /// Executes a delete all to delete all recordings containted in a list.
        /// </summary>
        /// <param name="recordings">The recordings.</param>
        /// <param name="cancellationToken">Specifies a tken to cancel pending async operations.</param>
        /// <returns>Returns a delete result..</returns>
        private async Task<BTA.DeleteRecordingsResult> BTADeleteRecordings(IEnumerable<IRecordingDataModel> recordings, CancellationToken? cancellationToken = null)
        {
            DeleteRecordingsRequestParameters deleteRecordingsRequestParameters = await CreateDeleteRecordingsRequestParameters(recordings, cancellationToken).ConfigureAwait(false);
            BTA.DeleteRecordingsResult deleteRecordingsResult = await BTARecordingService.DeleteRecordings(deleteRecordingsRequestParameters).ConfigureAwait(false);
            // Cancellation is checked only after the delete request has returned. The delete has
            // therefore already been sent even when this throws.
            cancellationToken?.ThrowIfCancellationRequested();

            return deleteRecordingsResult;
        }

        /// <summary>
        /// Creates the network-specific request parameters to be used by <see cref="DeleteRecordings"/>.
        /// </summary>
        /// <param name="recording">The recording to delete.</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        /// <returns>Returns an instance of <see cref="DeleteRecordingsRequestParameters"/>.</returns>
        protected virtual Task<DeleteRecordingsRequestParameters> CreateDeleteRecordingRequestParameters(IRecordingDataModel recording,
            CancellationToken? cancellationToken = null)
        {
            // Wraps a single recording in a one-item list so that deletes of one and of many share
            // the same request builder.
            return CreateDeleteRecordingsRequestParameters(new List<IRecordingDataModel>() { recording }, cancellationToken);
        }

        /// <summary>
        /// Creates the network-specific request parameters to be used by <see cref="DeleteRecordings"/>.
        /// </summary>
        /// <param name="recordings">A collection of recordings to be deleted.</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        /// <returns>Returns an instance of <see cref="DeleteRecordingsRequestParameters"/>.</returns>
        protected virtual Task<DeleteRecordingsRequestParameters> CreateDeleteRecordingsRequestParameters(IEnumerable<IRecordingDataModel> recordings,
            CancellationToken? cancellationToken)
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
            {
                DeleteRecordingsRequestParameters requestParameters = new DeleteRecordingsRequestParameters(networkSpecificRequestParameters)
                {
                    DocumentDeleteRecordings = new BTADocDeleteRecordings()
                    {
                        Recordings = recordings.Select(rec => new T_RecordingSelect { UserRecordId = new T_UserRecordID(rec.Id) }).ToList()
                    }
                };

                return requestParameters;
            }, cancellationToken);
        }
        #endregion

        #region StopRecording
        /// <summary>
        /// Stops the active recording.
        /// </summary>
        /// <param name="recording">The recording to stop.</param>
        /// <param name="cancellationToken">Specifies a tken to cancel pending async operations.</param>
        /// <returns>Returns a stop result.</returns>
        private async Task<BTA.StopRecordingResult> BTAStopRecording(IRecordingDataModel recording, CancellationToken? cancellationToken)
        {
            // First create the network-specific request parameters.
            StopRecordingRequestParameters stopRequestParameters = await CreateStopRecordingRequestParameters(recording, cancellationToken).ConfigureAwait(false);

            // Now perform the actual request and return its result.
            BTA.StopRecordingResult stopRecordingResult = await BTARecordingService.StopRecording(stopRequestParameters).ConfigureAwait(false);

            return stopRecordingResult;
        }

        /// <summary>
        /// Creates the network-specific request parameters to be used by <see cref="BTAStopRecording"/>.
        /// </summary>
        /// <param name="recording">The recording to stop.</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        /// <returns>Returns an instance of <see cref="StopRecordingRequestParameters"/>.</returns>
        protected virtual Task<StopRecordingRequestParameters> CreateStopRecordingRequestParameters(IRecordingDataModel recording,
            CancellationToken? cancellationToken = null)
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
            {
                StopRecordingRequestParameters requestParameters = new StopRecordingRequestParameters(networkSpecificRequestParameters)
                {
                    DocumentStopRecording = new BTADocStopRecording
                    {
                        UserRecordId = new T_UserRecordID(recording.Id)
                    }
                };

                return requestParameters;
            }, cancellationToken);
        }
        #endregion

        #region GetSeriesRecordings
        /// <inheritdoc />
        protected override async Task<IGetSeriesRecordingResult> GetSeriesRecordings(int? resultLimit, bool? isOrderByAscending, CancellationToken? cancellationToken)
        {
            GetSeriesRecordingListRequestParameters requestParameters = await CreateGetSeriesRecordingsRequestParameters(resultLimit, isOrderByAscending, cancellationToken).ConfigureAwait(false);

            // Now execute the request.
            GetSeriesRecordingListResult getSeriesRecordingslistResult = await BTASeriesRecordingService.GetSeriesRecordingList(requestParameters).ConfigureAwait(false);

            return new GetSeriesRecordingResult(getSeriesRecordingslistResult);
        }

        /// <summary>
        /// Creates the network-specific request parameters to be used by <see cref="GetSeriesRecordings"/>.
        /// </summary>
        /// <param name="resultLimit">Specifies the maximum number of series recordings to be retrieved.</param>
        /// <param name="isOrderByAscending">Determines if the list of series recordings is ordered by Ascending (true) or Descending (false).</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        /// <returns>Returns an instance of <see cref="GetSeriesRecordingListRequestParameters"/>.</returns>
        protected virtual Task<GetSeriesRecordingListRequestParameters> CreateGetSeriesRecordingsRequestParameters(int? resultLimit, bool? isOrderByAscending,
            CancellationToken? cancellationToken = null)
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
            {
                GetSeriesRecordingListRequestParameters requestParameters = new GetSeriesRecordingListRequestParameters(networkSpecificRequestParameters);

                // Same rules as the single-recording list: null leaves the sort at the back end
                // default, and true means ascending date-time order.
                if (isOrderByAscending != null)
                {
                    requestParameters.Sort = isOrderByAscending.Value ? Fc_Sort.DateTime : Fc_Sort.DateTimeReverse;
                }

                if (resultLimit != null)
                {
                    requestParameters.Limit = resultLimit;
                }

                return requestParameters;
            }, cancellationToken);
        }
        #endregion GetSeriesRecordings

        #region ScheduleSeriesRecording

        /// <inheritdoc />
        protected override async Task<IScheduleSeriesRecordingResult> ScheduleSeriesRecording(IAiringDataModel airing, uint? episodesToKeep, CancellationToken? cancellationToken)
        {
            // First create the network-specific request parameters.
            AddSeriesRecordingRequestParameters requestParameters = await CreateAddSeriesRecordingRequestParameters(airing, episodesToKeep, cancellationToken).ConfigureAwait(false);

            // Now perform the actual request and return its result.
            AddSeriesRecordingResult addSeriesRecordingResult = await BTASeriesRecordingService.AddSeriesRecording(requestParameters).ConfigureAwait(false);

            // Create pvr result
            ScheduleSeriesRecordingResult result = new ScheduleSeriesRecordingResult(addSeriesRecordingResult);

            // Image sources are set on the recordings of the new series, not on the series itself.
            // No cancellation token is passed to this step.
            await ServerProvider.SetImageSources(result.SeriesRecording.Recordings, null).ConfigureAwait(false);

            // Return the status of this add op
            return result;
        }

        /// <summary>
        /// Creates the network-specific request parameters to be used by <see cref="ScheduleSeriesRecording"/>.
        /// </summary>
        /// <param name="airing">The airing to be scheduled as a series recording.</param>
        /// <param name="episodesToKeep">The amount of episodes to keep for the series recording.</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        /// <returns>Returns an instance of <see cref="AddSeriesRecordingRequestParameters"/>.</returns>
        protected virtual Task<AddSeriesRecordingRequestParameters> CreateAddSeriesRecordingRequestParameters(IAiringDataModel airing,
            uint? episodesToKeep = null, CancellationToken? cancellationToken = null)
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
            {
                AddSeriesRecordingRequestParameters requestParameters = new AddSeriesRecordingRequestParameters(networkSpecificRequestParameters)
                {
                    DocumentAddSeriesRecording = new BTADocAddSeriesRecording
                    {
                        ContentType = T_ContentType.NPVR,
                        G_AiredProgram_B = new G_AiredProgram_B
                        {
                            ChannelExtId = airing.ChannelId,
                        },
                        EpisodeScope = EpisodeScope.All,
                        ChannelBound = true,
                        DeleteWhenSpaceNeeded = true,
                        EpisodesToKeep = (int)Math.Min(episodesToKeep ?? uint.MaxValue, (uint)BTAEpisodeLimit)
                    }
                };

                // As with single recordings, the trail id is only sent when the airing is a
                // concrete Airing and the id is set.
                if (airing is Airing baseAiring)
                {
                    if (baseAiring.ScheduleTrailId != null)
                    {
                        requestParameters.DocumentAddSeriesRecording.G_AiredProgram_B.SchTrailId = (long)baseAiring.ScheduleTrailId.Value;
                    }
                }

                return requestParameters;
            }, cancellationToken);
        }

        #endregion

        #region UpdateSeriesRecording

        /// <inheritdoc />
        protected override async Task<IUpdateSeriesRecordingResult> UpdateSeriesRecording(ISeriesDetailDataModel seriesDetail, CancellationToken? cancellationToken)
        {
            // First create the network-specific request parameters.
            UpdateSeriesRecordingRequestParameters requestParameters = await CreateUpdateSeriesRecordingRequestParameters(seriesDetail, cancellationToken).ConfigureAwait(false);

            // Now perform the actual request and return its result.
            BTA.UpdateSeriesRecordingResult updateSeries = await BTASeriesRecordingService.UpdateSeriesRecording(requestParameters).ConfigureAwait(false);

            UpdateSeriesRecordingResult result = new UpdateSeriesRecordingResult(updateSeries);

            // A second round trip is made only after a successful update. A failed update returns
            // without listing the series again.
            if (result.IsSuccess)
            {
                // Post update op to the bta does not have episodesToKeep in the response so we need another value to populate.
                GetSeriesRecordingListRequestParameters listSeriesParameters = await CreateGetSeriesRecordingsRequestParameters(null, null, cancellationToken).ConfigureAwait(false);

                // Now execute the request.
                GetSeriesRecordingListResult listSeries = await BTASeriesRecordingService.GetSeriesRecordingList(listSeriesParameters).ConfigureAwait(false);

                // If the list call fails, the update is still reported as successful, but
                // SeriesRecording.EpisodesToKeep keeps whatever the update result set.
                if (!listSeries.Response.IsError)
                {
                    // Matches the listed series by the id returned from the update response. If
                    // that id is null, the lookup only matches a listed series whose id is also
                    // null, and then no episode count is copied.
                    var seriesInfo = listSeries?.Response?.BTAResponse?.SeriesRecordingList?.FirstOrDefault(s => s.Id == updateSeries?.Response?.BTAResponse?.Series?.Id);
                    if (result.SeriesRecording != null && seriesInfo != null)
                    {
                        // The value from the list call overwrites whatever the update result
                        // carried, because the update response does not return episodesToKeep. The
                        // cast to uint assumes the back end reports a non-negative count.
                        result.SeriesRecording.EpisodesToKeep = (uint)seriesInfo.EpisodesToKeep;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Creates the network-specific request parameters to be used by <see cref="UpdateSeriesRecording"/>.
        /// </summary>
        /// <param name="seriesDetail">The series detail being updated.</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        /// <returns>Returns an instance of <see cref="UpdateSeriesRecordingRequestParameters"/>.</returns>
        protected virtual Task<UpdateSeriesRecordingRequestParameters> CreateUpdateSeriesRecordingRequestParameters(ISeriesDetailDataModel seriesDetail,
            CancellationToken? cancellationToken = null)
        {
            // Clamps the requested count to BTAEpisodeLimit (99) before it is sent, so a request
            // for 250 episodes is sent as 99 and a request for 12 stays 12. A null count stays
            // null, so the EpisodesToKeep element is left unset rather than being forced to the
            // limit.
            int? numberOfEpisodesToKeep = seriesDetail.EpisodesToKeep != null ? Convert.ToInt32(Math.Min(seriesDetail.EpisodesToKeep.Value, BTAEpisodeLimit)) : (int?)null;

            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
            {
                UpdateSeriesRecordingRequestParameters requestParameters = new UpdateSeriesRecordingRequestParameters(networkSpecificRequestParameters)
                {
                    DocumentUpdateSeriesRecording = new BTADocUpdateSeriesRecording()
                    {
                        UserSeriesId = new T_UserSeriesID(seriesDetail.UserSeriesId),
                        EpisodeScope = EpisodeScope.All,
                        ChannelBound = true, // Needs to be enabled/true for an update to be accepted by the BTA.
                        DeleteWhenSpaceNeeded = true,
                        EpisodesToKeep = numberOfEpisodesToKeep
                    }
                };

                return requestParameters;
            }, cancellationToken);
        }

        #endregion

        #region UnscheduleSeriesRecordings

        /// <inheritdoc />
        protected override async Task<IUnscheduleSeriesRecordingResult> UnscheduleSeriesRecording(ISeriesDetailDataModel seriesRecording, CancellationToken? cancellationToken)
        {
            // First create the network-specific request parameters.
            DeleteSeriesRecordingRequestParameters requestParameters = await CreateUnscheduleSeriesRecordingRequestParameters(seriesRecording, cancellationToken).ConfigureAwait(false);

            // Now perform the actual request and return its result.
            DeleteSeriesRecordingResult deleteSeriesRecordingResult = await BTASeriesRecordingService.DeleteSeriesRecording(requestParameters).ConfigureAwait(false);

            return new UnscheduleSeriesRecordingResult(deleteSeriesRecordingResult);
        }

        /// <summary>
        /// Creates the network-specific request parameters to be used by <see cref="UnscheduleSeriesRecording"/>.
        /// </summary>
        /// <param name="seriesDetail">The series detail object to be unscheduled.</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        /// <returns>Returns an instance of <see cref="DeleteSeriesRecordingRequestParameters"/>.</returns>
        protected virtual Task<DeleteSeriesRecordingRequestParameters> CreateUnscheduleSeriesRecordingRequestParameters(ISeriesDetailDataModel seriesDetail,
            CancellationToken? cancellationToken = null)
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
            {
                DeleteSeriesRecordingRequestParameters requestParameters = new DeleteSeriesRecordingRequestParameters(networkSpecificRequestParameters)
                {
                    DocumentDeleteSeriesRecording = new BTADocDeleteSeriesRecording()
                    {
                        UserSeriesId = new T_UserSeriesID(seriesDetail.UserSeriesId),
                        KeepRecordings = true
                    }
                };

                return requestParameters;
            }, cancellationToken);
        }

        #endregion

        #region UpdateRecording

        /// <inheritdoc />
        protected override async Task<IUpdateRecordingResult> UpdateRecording(IRecordingDataModel recording, CancellationToken? cancellationToken)
        {
            // First create the network-specific request parameters.
            UpdateRecordingRequestParameters requestParameters = await CreateUpdateRecordingRequestParameters(recording, cancellationToken).ConfigureAwait(false);

            // Now perform the actual request and return its result.
            BTA.UpdateRecordingResult updateRecordingResult = await BTARecordingService.UpdateRecording(requestParameters, cancellationToken: cancellationToken)
                .ConfigureAwait(false);

            return new UpdateRecordingResult(updateRecordingResult, recording);
        }

        /// <summary>
        /// Creates the network-specific request parameters to be used by <see cref="UpdateRecording"/>.
        /// </summary>
        /// <param name="recording">The recording to update.</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        /// <returns>Returns an instance of <see cref="UpdateRecordingRequestParameters"/>.</returns>
        protected virtual Task<UpdateRecordingRequestParameters> CreateUpdateRecordingRequestParameters(IRecordingDataModel recording,
            CancellationToken? cancellationToken = null)
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
            {
                UpdateRecordingRequestParameters requestParameters = new UpdateRecordingRequestParameters(networkSpecificRequestParameters)
                {
                    DocumentUpdateRecording = new BTADocUpdateRecording
                    {
                        RequestedRetentionType = LtcToBTA_RetentionTypeConverter.Convert(recording.LTCType),
                        UserRecordId = new T_UserRecordID(recording.Id),
                    }
                };

                return requestParameters;
            }, cancellationToken);
        }

        #endregion UpdateRecording

        #region GetQuota

        /// <inheritdoc />
        protected override async Task<IGetRecordingQuotaListResult> GetRecordingQuotaList(IUser user, CancellationToken? cancellationToken)
        {
            GetRecordingQuotaRequestParameters requestParameters = await CreateGetRecordingQuotaRequestParameters(user, cancellationToken)
                .ConfigureAwait(false);

            // Unlike the other recording calls, this passes the token straight to the service
            // call.
            GetRecordingQuotaResult recordingQuotaResult = await BTARecordingService.GetRecordingQuota(requestParameters, cancellationToken)
                .ConfigureAwait(false);

            GetRecordingQuotaListResult result = new GetRecordingQuotaListResult(recordingQuotaResult);

            return result;
        }

        /// <summary>
        /// Creates the network-specific request parameters to be used by <see cref="GetRecordingQuotaList"/>.
        /// </summary>
        /// <param name="user">The user to be used with the request.</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        /// <returns>Returns an instance of <see cref="GetRecordingQuotaRequestParameters"/>.</returns>
        protected virtual Task<GetRecordingQuotaRequestParameters> CreateGetRecordingQuotaRequestParameters(IUser user,
            CancellationToken? cancellationToken = null)
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
            {
                // The quota request carries only the network-specific parameters. The user
                // argument is not used when building it.
                GetRecordingQuotaRequestParameters requestParameters = new GetRecordingQuotaRequestParameters(networkSpecificRequestParameters);

                return requestParameters;
            }, cancellationToken);
        }
        #endregion
        #endregion

        #region Helper Private classes
        /// <summary>
        /// Defines the read form BTA recording status.
        /// </summary>
        enum RecordingStatus
        {
            /// <summary>
            /// Undefind status.
            /// </summary>
            Undefined,

            /// <summary>
            /// Planned recording.
            /// </summary>
            IsPlanned,

            /// <summary>
            /// Recording is in process.
            /// </summary>
            IsRecording,

            /// <summary>
            /// Recording is finished.
            /// </summary>
            IsFinished,
        }

        /// <summary>
        /// Retrieves the recording status.
        /// </summary>
        /// <param name="recording">Recording</param>
        private async Task<RecordingStatus> GetRecordingStatus(IRecordingDataModel recording)
        {
            // Falls back to the local clock when the time service throws, so that unscheduling can
            // still decide between delete and stop. The local clock may differ from the service
            // clock, and that can change which branch is taken near the start or end time.
            try
            {
                var timeNowResult = await TimeService.GetCurrentTime().ConfigureAwait(false);
                return GetRecordingStatus(recording, timeNowResult);
            }
            catch
            {
                // DateTime.Now is local time, so this comparison is only consistent if rec.Start
                // uses the same kind of time.
                return GetRecordingStatus(recording, DateTime.Now);
            }
        }

        /// <summary>
        /// Retrieves the recording status.
        /// </summary>
        /// <param name="recording">Recording</param>
        /// <param name="currentDateTime">Time to use.</param>
        static RecordingStatus GetRecordingStatus(IRecordingDataModel recording,
            DateTime currentDateTime)
        {
            // Status is read from start and runtime, which only the concrete Recording type
            // exposes. Any other implementation is reported as Undefined.
            if (!(recording is Recording rec))
            {
                return RecordingStatus.Undefined;
            }

            DateTime start = rec.Start;
            // The end time is Start plus RuntimeMilliseconds. For example, a start of 20:00 with a
            // runtime of 5400000 ms ends at 21:30.
            DateTime end = rec.Start.AddMilliseconds(rec.RuntimeMilliseconds);
            // Both bounds are exclusive. At exactly the start time or exactly the end time, the
            // recording counts as IsRecording, not planned or finished.
            if (start > currentDateTime)
            {
                return RecordingStatus.IsPlanned;
            }
            else if (end < currentDateTime)
            {
                return RecordingStatus.IsFinished;
            }
            return RecordingStatus.IsRecording;
        }

        /// <summary>
        /// Creates the request parameters using a function.
        /// </summary>
        /// <typeparam name="ParameterType">The type of requestparameters.</typeparam>
        /// <param name="createParametersFunction">The request parameters function.</param>
        /// <param name="token">A cancellation token.</param>
        protected virtual async Task<ParameterType> CreateNetworkSpecificRequestParameters<ParameterType>(
            Func<INetworkTypeSpecificRequestParameters, ParameterType> createParametersFunction, CancellationToken? token = null)
        {
            // Every request builder runs through here, so each request gets freshly created
            // network-specific parameters from the factory, and only this step observes the token.
            INetworkTypeSpecificRequestParameters networkSpecificRequestParameters = await NetworkSpecificRequestParametersFactory.Create(token)
                .ConfigureAwait(false);

            // The builder function runs synchronously after the factory completes, and its
            // exception, if any, faults the returned task.
            return createParametersFunction(networkSpecificRequestParameters);
        }
        #endregion
    }
}
