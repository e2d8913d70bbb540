/*
 * Serves EPG airings from the CDN through both a task-based and an observable interface, and the
 * explicit interface members delegate to a shared set of private helpers. For a channel list and a
 * time span, the span is split into UTC EPG segments. One schedule request is started per segment
 * or per day, depending on how many stations and segments are involved. Each response is
 * converted, given image sources, filtered to the requested channels and window, and sorted, and
 * the results carry a CDN version string fetched separately through the EPG availability call.
 * Replay navigation walks one channel's schedule day by day from a given airing, backward or
 * forward, collecting skipped airings until it finds one that is inside the replay window, is not
 * blacklisted and is no longer than the configured maximum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.API;
using Bellelin.Core;
using Bellelin.Core.Container;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Observer;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.Core.TimeServices;
using Bellelin.TV.CDNIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.EPGCDN.SDK.Services;
using Bellelin.TV.Services.AiringService;
using Bellelin.TVCDN.Bridge.TaskBased;
using Bellelin.TVCDN.SDK.Model;
using Bellelin.TVCDN.SDK.Model.Responses;
using Bellelin.TV.CDNIntegration.Converters;
using TaskBased = Bellelin.TV.Services.AiringService.TaskBased;
using Observable = Bellelin.TV.Services.AiringService.Observable;

namespace Bellelin.TV.CDNIntegration.Services
{
    /// <summary>
    /// Both airing service interfaces are implemented explicitly, so these members are reachable
    /// only through an interface reference, never through the class type itself.
    /// </summary>
    public class AiringService : BaseService, TaskBased.IAiringService, Observable.IAiringService
    {
        /// <summary>
        /// Queried again on every fetch; FetchAndMapSite wraps its result, and GetCDNVersion,
        /// GetAirings and GetReplayableAiring each ask for the site separately.
        /// </summary>
        private readonly IReadOnlySiteProvider _SiteProvider;

        /// <summary>
        /// Supplies the image sources for one airing; the result is assigned to that airing's
        /// program after each schedule conversion.
        /// </summary>
        private readonly IValueProvider<IAiringDataModel, IReadOnlyCollection<ImageSource>> _ImageSourcesProvider;  

        /// <summary>
        /// Source of "now" for the one-second current-airings window and for the replay window
        /// cutoff.
        /// </summary>
        private readonly Bellelin.Core.Time.TaskBased.ITimeService _TimeService;

        /// <summary>
        /// Used for the schedule requests and for the availability call that yields the CDN
        /// version.
        /// </summary>
        private readonly IEPGService _EPGService;

        /// <summary>
        /// Gives the replay window and the maximum program duration; GetReplayableAiring treats
        /// either one being missing as no limit.
        /// </summary>
        private readonly IReplayConfigurationService _ReplayConfigurationService;

        /// <summary>
        /// One step of the walk in CreateListOfEPGSegments: Date is the UTC instant at which the
        /// walk entered the segment, which for the first segment can lie part-way through Range.
        /// Range is the EPG hour range that contains that instant.
        /// </summary>
        private class EPGTimeSegment
        {
            public DateTime Date
            {
                get;
                set;
            }

            public EPGSegmentRange Range
            {
                get;
                set;
            }

            public EPGTimeSegment(DateTime date, EPGSegmentRange range)
            {
                this.Date = date;
                this.Range = range;
            }
        }

        /// <summary>
        /// Pairs a schedule request that BuildListOfTasksFetchingAirings has already started with
        /// the window it covers; FilterAndSortAirings uses Start and IsFirstSegment so that an
        /// airing spanning several windows is kept only once.
        /// </summary>
        private class EPGFetchTaskInfo
        {
            public Task<EPGCDN.SDK.Services.IResult<ResponseGetSchedule_v42>> GetScheduleTask
            {
                get;
                set;
            }

            /// <summary>
            /// True only for the earliest window; airings from that window are kept even when they
            /// began before its Start, so an airing already running at the requested start time is
            /// not dropped.
            /// </summary>
            public bool IsFirstSegment
            {
                get;
                set;
            }

            public DateTime Start
            {
                get;
                set;
            }

            public DateTime End
            {
                get;
                set;
            }
        }

        #region ctor
        /// <summary>
        /// Every dependency is required; a null argument throws ArgumentNullException with its
        /// parameter name before any field is set.
        /// </summary>
        public AiringService(
            IEPGService epgService,
            IReadOnlySiteProvider siteProvider,
            IValueProvider<IAiringDataModel, IReadOnlyCollection<ImageSource>> imageSourcesProvider,
            Bellelin.Core.Time.TaskBased.ITimeService timeService,
            IReplayConfigurationService replayConfigurationService)
        {
            if (epgService == null)
            {
                throw new ArgumentNullException("epgService");
            }

            if (siteProvider == null)
            {
                throw new ArgumentNullException("siteProvider");
            }

            if (imageSourcesProvider == null)
            {
                throw new ArgumentNullException("imageSourcesProvider");
            }

            if (timeService == null)
            {
                throw new ArgumentNullException("timeService");
            }

            if (replayConfigurationService == null)
            {
                throw new System.ArgumentNullException("replayConfigurationService");
            }

            _EPGService = epgService;
            _SiteProvider = siteProvider;
            _ImageSourcesProvider = imageSourcesProvider;
            _TimeService = timeService;
           
            this._ReplayConfigurationService = replayConfigurationService;            
        }
        #endregion


        #region TaskBased.IAiringService
        /// <summary>
        /// Awaiting the private GetAirings only plans and starts the per-window fetches; this
        /// method then waits for all of them together with a fresh version request. If any fetch
        /// task faults, awaiting Task.WhenAll rethrows and the call fails. Windows that complete
        /// with an error result are simply left out of the merged list.
        /// </summary>
        async Task<IGetAiringsResult> TaskBased.IAiringService.GetAirings(IGetAiringsRequest request)
        {            
            var airingTasks = await GetAirings(request.Channels, request.From, request.To).ConfigureAwait(false);

            var versionTask = GetCDNVersion();

            var gq = airingTasks.Select(t => (Task)t).ToList();

            gq.Add(versionTask);

            await Task.WhenAll(gq).ConfigureAwait(false);

            // Airings are concatenated in window order, and each window's list has already been
            // filtered and sorted by GetAiringsResult.
            var airings = airingTasks.Where(r => r.Result.IsSuccess && r.Result.Airings != null).SelectMany(r => r.Result.Airings).ToList();

            return new GetAiringsResult(airings, versionTask.Result);
        }

        /// <summary>
        /// The version request starts before the current-airing lookup, so the two run
        /// concurrently.
        /// </summary>
        async Task<IGetCurrentAiringsResult> TaskBased.IAiringService.GetCurrentAirings(IGetCurrentAiringsRequest request)
        {
            var versionTask = GetCDNVersion();

            var currentAiring = await GetCurrentAiringTask(request).ConfigureAwait(false);

            await versionTask.ConfigureAwait(false);

            // On failure only the error is returned, and the version fetched here is discarded.
            return currentAiring.IsSuccess ? new GetCurrentAiringsResult(currentAiring.Airings, versionTask.Result) : new GetCurrentAiringsResult(currentAiring.Error);
        }

        /// <summary>
        /// Bridges the replay stream to a task. Every pushed tuple replaces the pending result, so
        /// the last tuple before completion wins; this matters because GetReplayableAiring pushes
        /// an interim tuple for each day it steps past. An error is only recorded here, and the
        /// task is faulted once completion follows; the GetReplayableAiring in this class pushes
        /// completion after a caught error too.
        /// </summary>
        Task<IGetNextReplayableAiringResult> TaskBased.IAiringService.GetNextReplayableAiring(IGetNextReplayableAiringRequest request)
        {
            var tcs = new TaskCompletionSource<IGetNextReplayableAiringResult>();

            var result = new GetNextReplayableAiringResult();
            Exception exception = null;

            this.GetReplayableAiring(request.Airing, request.Channel, false).Subscribe(new Bellelin.Core.Observer.Observer<Tuple<ICollection<IAiringDataModel>, IAiringDataModel, DataModel.Error>>(
                tuple =>
                {
                    if (tuple.Item3 != null)
                    {
                        // An error tuple replaces the whole result, which drops any skipped
                        // airings taken from earlier tuples.
                        result = new GetNextReplayableAiringResult(tuple.Item3);
                    }
                    else
                    {
                        result.NextReplayableAiring = tuple.Item2;
                        result.SkippedAirings = tuple.Item1;
                    }
                },
                () =>
                {
                    if (exception != null)
                    {
                        tcs.TrySetException(exception);
                    }
                    else
                    {
                        tcs.TrySetResult(result);
                    }
                },
                ex =>
                {
                    exception = ex;
                }));

            return tcs.Task;
        }

        /// <summary>
        /// Same bridge as GetNextReplayableAiring, but with getPrevious set to true, so the search
        /// runs backward in time.
        /// </summary>
        Task<IGetPreviousReplayableAiringResult> TaskBased.IAiringService.GetPreviousReplayableAiring(IGetPreviousReplayableAiringRequest request)
        {
            var tcs = new TaskCompletionSource<IGetPreviousReplayableAiringResult>();

            var result = new GetPreviousReplayableAiringResult();
            Exception exception = null;

            this.GetReplayableAiring(request.Airing, request.Channel, true).Subscribe(new Bellelin.Core.Observer.Observer<Tuple<ICollection<IAiringDataModel>, IAiringDataModel, DataModel.Error>>(
                tuple =>
                {
                    if (tuple.Item3 != null)
                    {
                        result = new GetPreviousReplayableAiringResult(tuple.Item3);
                    }
                    else
                    {
                        result.PreviousReplayableAiring = tuple.Item2;
                        result.SkippedAirings = tuple.Item1;
                    }
                },
                () =>
                {
                    if (exception != null)
                    {
                        tcs.TrySetException(exception);
                    }
                    else
                    {
                        tcs.TrySetResult(result);
                    }
                },
                ex =>
                {
                    exception = ex;
                }));

            return tcs.Task;
        }
        #endregion


        #region Observable.IAiringService
        /// <summary>
        /// The lookup task is started here, when the observable is created, not inside the
        /// subject's delegate.
        /// </summary>
        IObservable<IGetCurrentAiringsResult> Observable.IAiringService.GetCurrentAirings(IGetCurrentAiringsRequest request)
        {
            var task = GetCurrentAiringTask(request);

            var mre = new ManualResetEventSlim(false);

            Subject<IGetCurrentAiringsResult> observable = null;

            observable = new Subject<IGetCurrentAiringsResult>(() =>
            {
                task.ContinueWith(taskResult =>
                {
                    // Maps the task's final state to exactly one pushed value or error, then sets
                    // the event for the completion continuation.
                    switch (taskResult.Status)
                    {
                        case TaskStatus.Canceled:
                            observable.PushError(new OperationCanceledException());

                            break;

                        case TaskStatus.Faulted:
                            observable.PushError(taskResult.Exception);

                            break;

                        case TaskStatus.RanToCompletion:

                            observable.PushNext(taskResult.Result);

                            break;

                        default:

                            observable.PushError(new NotImplementedException());

                            break;
                    }

                    mre.Set();
                }).ContinueWith(t =>
                {
                    // Waiting on the event guarantees that PushCompleted follows the value or
                    // error pushed by the first continuation.
                    mre.Wait();

                    observable.PushCompleted();
                });
            });

            return observable;
        }

        /// <summary>
        /// Blocks the calling thread until the site fetch and window planning in the private
        /// GetAirings are done, so that the per-window tasks exist before the subject is built; the
        /// fetches themselves keep running in the background.
        /// </summary>
        IObservable<IGetAiringsResult> Observable.IAiringService.GetAirings(IGetAiringsRequest request)
        {
            var getAiringsTask = GetAirings(request.Channels, request.From, request.To);

            var tasks = getAiringsTask.GetAwaiter().GetResult();

            var nrOfTasksToComplete = tasks.Count;

            object gate = new object();

            // The event starts already set when there are no windows, because no continuation
            // would ever set it and the completion continuation would otherwise wait forever.
            var mre = new ManualResetEventSlim(nrOfTasksToComplete == 0);

            Subject<IGetAiringsResult> observable = null;

            observable = new Subject<IGetAiringsResult>(() =>
                {
                    foreach (var airingTask in tasks)
                    {
                        // Each window pushes its own result or error as soon as it finishes, so
                        // subscribers get one GetAiringsResult per window, in completion order
                        // rather than in time order.
                        airingTask.ContinueWith(taskResult =>
                        {
                            var status = taskResult.Status;

                            switch (status)
                            {
                                case TaskStatus.Canceled:

                                    observable.PushError(new OperationCanceledException());

                                    break;

                                case TaskStatus.Faulted:

                                    observable.PushError(taskResult.Exception);

                                    break;

                                case TaskStatus.RanToCompletion:

                                    observable.PushNext(taskResult.Result);

                                    break;

                                default:

                                    observable.PushError(new NotImplementedException());

                                    break;
                            }

                            // Continuations can run concurrently and share the countdown, so the
                            // decrement is done under the lock, and the last one to finish sets
                            // the event.
                            lock (gate)
                            {
                                if (--nrOfTasksToComplete == 0)
                                {
                                    mre.Set();
                                }
                            }
                        });
                    }

                    // Task.WhenAll finishes when the fetch tasks finish, not when the
                    // continuations above have pushed, so this continuation waits on the event
                    // before pushing completion. It runs whether or not any fetch faulted.
                    Task.WhenAll(tasks).ContinueWith(allTask =>
                    {
                        mre.Wait();

                        observable.PushCompleted();
                    });
                });

            return observable;
        }

        /// <summary>
        /// Each tuple from the replay stream is mapped to one result and pushed. Unlike the
        /// task-based version, subscribers see every interim tuple, one per day stepped past, and
        /// not only the last one.
        /// </summary>
        IObservable<IGetNextReplayableAiringResult> Observable.IAiringService.GetNextReplayableAiring(IGetNextReplayableAiringRequest request)
        {
            Subject<IGetNextReplayableAiringResult> subject = null;

            subject = new Subject<IGetNextReplayableAiringResult>(() =>
                {
                    GetReplayableAiring(request.Airing, request.Channel, false).Subscribe(subject, tuple =>
                    {
                        if (tuple.Item3 != null)
                        {
                            subject.PushNext(new GetNextReplayableAiringResult(tuple.Item3));
                        }
                        else
                        {
                            subject.PushNext(new GetNextReplayableAiringResult
                            {
                                NextReplayableAiring = tuple.Item2,

                                SkippedAirings = tuple.Item1
                            });
                        }
                    }, null, null);
                });

            return subject;
        }

        /// <summary>
        /// Backward counterpart of the observable GetNextReplayableAiring; every tuple, interim or
        /// final, becomes one pushed result.
        /// </summary>
        IObservable<IGetPreviousReplayableAiringResult> Observable.IAiringService.GetPreviousReplayableAiring(IGetPreviousReplayableAiringRequest request)
        {
            Subject<IGetPreviousReplayableAiringResult> subject = null;

            subject = new Subject<IGetPreviousReplayableAiringResult>(() =>
                {
                    GetReplayableAiring(request.Airing, request.Channel, true).Subscribe(subject, tuple =>
                    {
                        if (tuple.Item3 != null)
                        {
                            subject.PushNext(new GetPreviousReplayableAiringResult(tuple.Item3));
                        }
                        else
                        {
                            subject.PushNext(new GetPreviousReplayableAiringResult
                            {
                                PreviousReplayableAiring = tuple.Item2,

                                SkippedAirings = tuple.Item1
                            });
                        }
                    }, null, null);
                });

            return subject;
        }
        #endregion

        #region Private API

        /// <summary>
        /// Only the site is fetched asynchronously; channel ids, stations and UTC segments are
        /// computed synchronously and wrapped in completed tasks, so the WhenAll effectively waits
        /// on the site alone. The returned list holds one running task per planned window, and this
        /// method does not wait for those fetches.
        /// </summary>
        private async Task<List<Task<GetAiringsResult>>> GetAirings(ICollection<IChannelDataModel> channels, DateTime from, DateTime to)
        {
            var airings = new List<Task<GetAiringsResult>>();

            var fromUtc = from.ToUniversalTime();
            var toUtc = to.ToUniversalTime();
            // Channels that are null or have a null Id are left out of the id list that later
            // filters airings, so no airings are ever returned for them.
            var channelIdsTask = Task.FromResult<List<string>>((from channel in channels where channel?.Id != null select channel.Id).ToList());
            var getSiteTask = this.FetchAndMapSite();
            var convertStationsTask = Task.FromResult(this.ConvertChannelsToStations(channels));
			var createSegmentsTask = Task.FromResult(this.CreateListOfEPGSegments(fromInclusive: fromUtc, toExclusive: toUtc));

			// Wait for all tasks to complete
			await Task.WhenAll(convertStationsTask, createSegmentsTask, getSiteTask).ConfigureAwait(false);

			var site = getSiteTask.Result;
			var stations = convertStationsTask.Result;
			var segments = createSegmentsTask.Result;
			var fetchingTaskInfos = BuildListOfTasksFetchingAirings(site: site, stations: stations, timeSegments: segments);

			// A single version request is shared by every window's result task rather than one per
			// window.
			var versionTask = this.GetCDNVersion();

			foreach (var fetchingTaskInfo in fetchingTaskInfos)
            {
                airings.Add(this.GetAiringsResult(channelIdsTask, fetchingTaskInfo, versionTask, fromUtc, toUtc));
            }
            return airings;
        }
        
        /// <summary>
        /// The schedule, channel ids and version are awaited together, so if the schedule or
        /// version task faults, this task faults as well.
        /// </summary>
        private async Task<GetAiringsResult> GetAiringsResult(Task<List<string>> channelIdsTask, EPGFetchTaskInfo fetchingTaskInfo, Task<string> versionTask, DateTime fromUtc, DateTime toUtc)
        {
            // Wait for all tasks to complete
            await Task.WhenAll(channelIdsTask, fetchingTaskInfo.GetScheduleTask, versionTask).ConfigureAwait(false);

            var channelIds = channelIdsTask.Result;
            // A missing response yields a null airing list, which reaches the converter as null
            // schedule data.
            var airingList = fetchingTaskInfo.GetScheduleTask.Result.Response?.AiringList;
            var airings = this.ConvertCDNAiringsToDataModelAirings(airingList);
            // Airings are filtered against the requested channel ids because the multi-station
            // requests return airings for every station of the site.
            var filteredAndSortedAirings = this.FilterAndSortAirings(fetchingTaskInfo, airings, channelIds, fromUtc, toUtc);

            // Image sources are fetched one airing at a time, in sequence, for every converted
            // airing, including those the filter dropped.
            foreach (var airing in airings)
            {
                var program = airing.ProgramObject;
                var imageSources = await _ImageSourcesProvider.GetValue(airing).ConfigureAwait(false);
                program.ImageSources = imageSources;
            }

            // The error check comes only after conversion and image loading. An error discards the
            // filtered airings and reports a server error, using the HTTP reason phrase as details
            // when the result carries an HTTP response.
            if (fetchingTaskInfo.GetScheduleTask.Result.IsError)
            {
                if (fetchingTaskInfo.GetScheduleTask.Result is IContainer<HttpResponse> httpRes)
                {                    
                    return new GetAiringsResult(new DataModel.Error { Details = httpRes.ContainedItem.StatusCode.ReasonPhrase, Code = DataModel.ErrorCode.ServerError }, httpRes.ContainedItem);
                }
                else
                {
                    return new GetAiringsResult(new DataModel.Error { Details = null, Code = DataModel.ErrorCode.ServerError }, null);                    
                }
            }            

            return new GetAiringsResult(filteredAndSortedAirings, versionTask.Result);
        }

        /// <summary>
        /// Runs the search inside the subject's delegate and streams tuples of skipped airings,
        /// found airing and error, where at most one of the last two is set. The search starts on
        /// the day of the given airing and steps one day at a time, backward when getPrevious is
        /// true. It stops when it finds a replayable airing, reaches an airing outside the allowed
        /// time, meets an airing without a program, or gets a failed response.
        /// </summary>
        protected virtual IObservable<Tuple<ICollection<IAiringDataModel>, IAiringDataModel, DataModel.Error>> GetReplayableAiring(IAiringDataModel currentAiring, IChannelDataModel channel, bool getPrevious)
        {
            if (currentAiring == null)
            {
                throw new ArgumentNullException("currentAiring");
            }

            if (channel == null)
            {
                throw new ArgumentNullException("channel");
            }

            Subject<Tuple<ICollection<IAiringDataModel>, IAiringDataModel, DataModel.Error>> subject = null;

            subject = new Subject<Tuple<ICollection<IAiringDataModel>, IAiringDataModel, DataModel.Error>>(async () =>
            {
                try
                {
                    var getSiteTask = this.FetchAndMapSite();
                    var timeTask = this._TimeService.GetCurrentTime();
                    var getReplayWindowTask = this._ReplayConfigurationService.GetReplayWindow();
                    var maximumProgramDurationTask = this._ReplayConfigurationService.GetMaximumProgramDuration();

                    await Task.WhenAll(getSiteTask, timeTask, getReplayWindowTask, maximumProgramDurationTask).ConfigureAwait(false);

                    var site = getSiteTask.Result;
                    var currentTime = timeTask.Result;
                    // nextDateTime only selects which day's schedule is requested, and it moves by
                    // whole days from the current airing's start.
                    var nextDateTime = currentAiring.Start.ToUniversalTime();
                    // A missing replay window or maximum duration means no limit. A missing
                    // replay window maps to the earliest representable time.
                    var timeWindow = getReplayWindowTask.Result.HasValue ? currentTime.Add(-getReplayWindowTask.Result.Value) : DateTime.MinValue;
                    // With no configured maximum, TimeSpan.MaxValue makes the runtime check below
                    // pass for any program.
                    var maximumProgramDuration = maximumProgramDurationTask.Result ?? TimeSpan.MaxValue;
                    // Despite its name, this flag ends the day loop; it is set once a final tuple
                    // has been pushed, whether for a found airing, an out-of-range or incomplete
                    // airing, or a failed response.
                    var hasRetried = false;

                    // Collects airings passed over because they are blacklisted or too long; it
                    // grows across days and is included in every pushed tuple.
                    List<IAiringDataModel> airingList = new List<IAiringDataModel>();

                    // Cycle to next day until we find a valid airing or fetching fails
                    while (!hasRetried)
                    {
                        // Each day's schedule is requested by date for the one channel, converted
                        // to a station on every iteration.
                        var response = await this._EPGService.GetSchedule(site, nextDateTime, ConverterFactory.StationConverter.Convert(channel)).ConfigureAwait(false);

                        if (response.IsError)
                        {
                            hasRetried = true;
                            var httpRes = response as IContainer<HttpResponse>;

                            // A not-found response, or a failure without an HTTP response, ends
                            // the search quietly with the skipped airings and no result. Any other
                            // HTTP status is reported as a server error that carries the status
                            // code and the response.
                            if (httpRes != null && httpRes.ContainedItem.StatusCode != StatusCodes.NotFound)
                            {
                                var error = new DataModel.Error { Code = DataModel.ErrorCode.ServerError, 
                                                                  InnerError = new HttpError 
                                                                  {                                  
                                                                      Code = httpRes.ContainedItem.StatusCode.Code, 
                                                                      HttpResponse = httpRes.ContainedItem 
                                                                  } 
                                };

                                subject.PushNext(new Tuple<ICollection<IAiringDataModel>, IAiringDataModel, DataModel.Error>(null, null, error));
                            }
                            else
                            {
                                subject.PushNext(new Tuple<ICollection<IAiringDataModel>, IAiringDataModel, DataModel.Error>(airingList, null, null));
                            }
                        }
                        else
                        {
                            var airings = ConverterFactory.AiringConverter.Convert(response.Response.AiringList.ProgramScheduleData);

                            foreach (var airing in airings)
                            {
                                var program = airing.ProgramObject;
                                var imageSources = await _ImageSourcesProvider.GetValue(airing).ConfigureAwait(false);
                                program.ImageSources = imageSources;
                            }

                            // Not likely, but let's do it anyway.
                            airings.ToList();

                            // Work out which airings to skip, and do so
                            airings = getPrevious ? airings.Where(airing => airing != null && airing.Start < currentAiring.Start).OrderByDescending(airing => airing.Start).ToList() : airings.Where(airing => airing != null && airing.Start > currentAiring.Start).OrderBy(airing => airing.Start).ToList();

                            // Find the first valid replayable airing
                            foreach (var airing in airings)
                            {
                                // A null airing or one without a program ends the search with no
                                // result.
                                if (airing == null || airing.ProgramObject == null)
                                {
                                    hasRetried = true;

                                    subject.PushNext(new Tuple<ICollection<IAiringDataModel>, IAiringDataModel, DataModel.Error>(airingList, null, null));

                                    break;
                                }

                                // Example: with a replay window of 7 days and now at noon on the
                                // 15th, timeWindow is noon on the 8th. A candidate starting at or
                                // before that ends the search, and so does one starting at or
                                // after now, which cannot be replayed yet.
                                if (airing.Start >= currentTime || airing.Start <= timeWindow)
                                {
                                    hasRetried = true;

                                    subject.PushNext(new Tuple<ICollection<IAiringDataModel>, IAiringDataModel, DataModel.Error>(airingList, null, null));

                                    break;
                                }

                                // Runtime is compared in minutes; for example, a 90-minute program
                                // with a 2-hour maximum passes because 90 <= 120.
                                if (!airing.ProgramObject.IsBlackListed && airing.ProgramObject.RuntimeMinutes <= maximumProgramDuration.TotalMinutes)
                                {
                                    hasRetried = true;

                                    subject.PushNext(new Tuple<ICollection<IAiringDataModel>, IAiringDataModel, DataModel.Error>(airingList, airing, null));

                                    break;
                                }

                                else
                                {
                                    // Add the airing to the list of invalid airings
                                    if (!airingList.Any(a => a.Id == airing.Id))
                                    {
                                        // An airing whose Id is already in the list is not added
                                        // again, which keeps the skipped list unique by Id across
                                        // days.
                                        airingList.Add(airing);
                                    }
                                }
                            }
                        }

                        // Nothing found for this day, so cycle forward or backward
                        if (!hasRetried)
                        {
                            // Every candidate of this day was skipped, or there were none, so the
                            // skipped list so far is pushed without a result and the loop moves on
                            // to the adjacent day.
                            subject.PushNext(new Tuple<ICollection<IAiringDataModel>, IAiringDataModel, DataModel.Error>(airingList, null, null));
                        }

                        // Steps one calendar day forward or backward, keeping the time of day of
                        // the original start.
                        nextDateTime = nextDateTime.AddDays(getPrevious ? -1 : 1);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception, including those from the service calls and converters,
                    // becomes an error push. Completion is pushed afterwards in both the normal
                    // and the error case, and the task-based bridges rely on that to settle their
                    // tasks.
                    subject.PushError(ex);
                }

                subject.PushCompleted();
            });

            return subject;
        }

        /// <summary>
        /// Replaces each program's image sources with a single source resolved from the program's
        /// image file name against the base Uri. Only ProgramDataModel programs with a file name
        /// change, and a null list or null Uri does nothing.
        /// </summary>
        private void ReflectPosterBaseUri(Uri uri, ICollection<IAiringDataModel> airings)
        {
            if (airings == null || uri == null)
            {
                return;
            }

            foreach (var airing in airings)
            {
                var program = airing?.ProgramObject as ProgramDataModel;

                if (program != null)
                {
                    var filename = program.ImageFileName;

                    if (filename != null)
                    {
                        // Uses standard relative resolution: with a base ending in a slash, the
                        // file name is appended to the base path; without one, it replaces the
                        // base's last path segment.
                        airing.ProgramObject.ImageSources = new ImageSource[] { new ImageSource { Url = new Uri(uri, filename) } };
                    }
                }
            }
        }

        /// <summary>
        /// Each call queries the site provider again; nothing is cached here.
        /// </summary>
        private async Task<Site> FetchAndMapSite()
        {
            var site = await this._SiteProvider.GetSite().ConfigureAwait(false);
            return new Site(site);
        }

        /// <summary>
        /// Produces one station per channel, in channel order; the resulting count decides which
        /// request pattern BuildListOfTasksFetchingAirings uses.
        /// </summary>
        private ICollection<Station> ConvertChannelsToStations(IEnumerable<IChannelDataModel> channels)
        {
            return channels.Select(channel => ConverterFactory.StationConverter.Convert(channel)).ToList();
        }

        /// <summary>
        /// Chooses how to split schedule requests from the segment and station counts, and starts
        /// every request immediately, so the returned infos hold tasks that are already running.
        /// </summary>
        private List<EPGFetchTaskInfo> BuildListOfTasksFetchingAirings(Site site, ICollection<Station> stations, IList<EPGTimeSegment> timeSegments)
        {
            // Order the time segments by date so that they can be processed from first to last
            timeSegments = timeSegments.OrderBy( t => t.Date ).ToList();

            List<EPGFetchTaskInfo> result = new List<EPGFetchTaskInfo>();

            int timeSegmentsCount = timeSegments?.Count ?? 0;
            int stationsCount = stations != null ? stations.Count : 0;
            
            // A zero product means either there are no segments or no stations, and the result
            // stays empty, so callers get no airings. With several segments and several stations,
            // one all-station request is made per segment, and only the first segment in date
            // order is marked first.
            if (timeSegmentsCount * stationsCount != 0)
            {
                // With a single segment, one request covers that segment's hour range on its date;
                // it is limited to the station when there is exactly one, otherwise it covers all
                // stations.
                if (timeSegmentsCount == 1)
                {
                    if (stationsCount == 1)
                    {
                        var station = stations.FirstOrDefault();
                        var timeSegment = timeSegments.FirstOrDefault();
                        // timeDate is midnight of the segment's date, and Start and End are that
                        // midnight plus the range's start and end hours.
                        var timeDate = timeSegment.Date.Date;

                        result.Add(item: new EPGFetchTaskInfo
                        {
                            GetScheduleTask = _EPGService.GetSchedule(site: site, date: timeDate, station: station, segment: timeSegment.Range),
                            IsFirstSegment = true,
                            Start = timeDate.AddHours((double) timeSegment.Range.Start.Value),
                            End = timeDate.AddHours((double) timeSegment.Range.End.Value )
                        });
                    }
                    else
                    {
                        var timeSegment = timeSegments.FirstOrDefault();
                        var timeDate = timeSegment.Date.Date;

                        result.Add(item: new EPGFetchTaskInfo
                        {
                            // Note: No station parameter supplied so will fetch airings of all stations
                            GetScheduleTask = _EPGService.GetSchedule(site: site, date: timeDate, segment: timeSegment.Range),
                            IsFirstSegment = true,
                            Start = timeDate.AddHours((double) timeSegment.Range.Start.Value),
                            End = timeDate.AddHours((double) timeSegment.Range.End.Value )
                        });
                    }
                }
                else if (stationsCount == 1)
                {
                    var station = stations.FirstOrDefault();
                    // With one station and several segments, one whole-day request is made per
                    // distinct date instead of per segment. For example, segments dated the 3rd at
                    // 18:00, the 3rd at 22:00 and the 4th at 00:00 give two requests, each running
                    // from midnight to midnight. Since the segments were ordered by date, the
                    // earliest day is marked first.
                    var datesToFetch = timeSegments.Select(segment => segment.Date.Date).Distinct().ToList();

                    // As there is 1 station, and more than one date to fetch for, we plan to get complete airings of the applicable day for all dates involved.
                    // The filtering in GetAiringsResult() will ensure that only valid airings are properly sent to the client, so no worries here.
                    result.AddRange(datesToFetch.Select(date => new EPGFetchTaskInfo
                    {
                        GetScheduleTask = _EPGService.GetSchedule(site, date, station),
                        IsFirstSegment = datesToFetch.IndexOf(date) == 0,
                        Start = date,
                        End = date.AddDays(1)
                    }));
                }
                else
                {
                    // Note: No station parameter supplied so will fetch airings of all stations
                    result.AddRange(timeSegments.Select(segment => new EPGFetchTaskInfo
                    {
                        GetScheduleTask = _EPGService.GetSchedule(site: site, date: segment.Date.Date, segment: segment.Range),
                        IsFirstSegment = timeSegments.IndexOf(segment) == 0,
                        Start = segment.Date.Date.AddHours((double)segment.Range.Start.Value),
                        End = segment.Date.Date.AddHours((double)segment.Range.End.Value)
                    }));
                }
            }

            return result;
        }

        private ICollection<IAiringDataModel> ConvertCDNAiringsToDataModelAirings(BTA.Model.T_AiringListv2 airings)
        {
            // A null airing list passes null schedule data to the converter.
            return ConverterFactory.AiringConverter.Convert(airings?.ProgramScheduleData);
        }

        /// <summary>
        /// Keeps airings of requested channels that overlap the requested span and, except in the
        /// first window, start at or after the window's Start; the result is sorted by start, and
        /// is empty when either input is null. Example: for 10:00 to 10:00:01, an airing from 09:30
        /// to 10:30 is kept because 10:00 &lt;= 10:30 and 09:30 &lt; 10:00:01.
        /// </summary>
        private List<IAiringDataModel> FilterAndSortAirings(EPGFetchTaskInfo fetchingTaskInfo, ICollection<IAiringDataModel> airings, ICollection<string> channelIds, DateTime startInclusive, DateTime endExclusive)
        {
            var result = new List<IAiringDataModel>();
            if (airings != null && channelIds != null)
            {
                var channelHash = new HashSet<string>(channelIds);

                result = airings
                    .Where(airing => channelHash.Contains(airing.ChannelId)
                        && startInclusive.ToUniversalTime() <= airing.End.ToUniversalTime() // Airing ends after the time segment start
                        && airing.Start.ToUniversalTime() < endExclusive.ToUniversalTime()   // Airing starts before the time segment end
                        && (fetchingTaskInfo.IsFirstSegment || airing.Start.ToUniversalTime() >= fetchingTaskInfo.Start.ToUniversalTime()) // Onle throw away if it's not the first and it failed the Start test 
                    )
                    .OrderBy(airing => airing.Start)
                    .ToList();                        
            }

            return result;
        }

        /// <summary>
        /// Asks for airings in the one-second span starting now, so the result holds every airing
        /// on the requested channels that overlaps that second.
        /// </summary>
        protected virtual async Task<GetCurrentAiringsResult> GetCurrentAiringTask(IGetCurrentAiringsRequest request)
        {
            var timeNow = await _TimeService.GetCurrentTime().ConfigureAwait(false);

            DateTime startInclusive = timeNow;
            DateTime endExclusive = timeNow.AddSeconds(1);

            var airingTasksList = await GetAirings(request.Channels, startInclusive, endExclusive).ConfigureAwait(false);

            var versionTask = GetCDNVersion();

            // Failures of single windows are swallowed here; faulted or unsuccessful windows are
            // just dropped, so the result can be partial or empty rather than an error.
            try
            {
                await Task.WhenAll(airingTasksList).ConfigureAwait(false);
            }
            catch (Exception)
            {
            }

            var successfulTasks = airingTasksList.Where(r => r.CompletedSuccessfully() && r.Result.IsSuccess && r.Result.Airings != null);
            var airings = successfulTasks.SelectMany(r => r.Result.Airings).ToList();
                            
            // GetCDNVersion handles its own exceptions, so this await does not throw, although the
            // version can be null.
            await versionTask.ConfigureAwait(false);

            return new GetCurrentAiringsResult(airings, versionTask.Result);
        }

        /// <summary>
        /// Walks from the start to the end in UTC, adding a segment for each EPG range the walk
        /// enters. Because only whole hours are added, minutes carry over: with a range from 6 to
        /// 12, an entry at 08:30 jumps to 12:30. For 10:00 to 10:00:01, a single segment results.
        /// Because the loop condition is &lt;=, a range that starts exactly at toExclusive also
        /// gets a segment.
        /// </summary>
        private List<EPGTimeSegment> CreateListOfEPGSegments(DateTime fromInclusive, DateTime toExclusive)
        {
            var timeSegmentList = new List<EPGTimeSegment>();

            // By convention, CDN people want to have timesegments in UTC
            fromInclusive = fromInclusive.ToUniversalTime();
            toExclusive = toExclusive.ToUniversalTime();

            var date = fromInclusive;

            while (date <= toExclusive)
            {
                // Single throws if no range, or more than one, contains the hour, so
                // EPGSegmentRange.Values must cover every hour exactly once.
                var range = EPGSegmentRange.Values.Single(value => value.Start.Value <= date.Hour && date.Hour < value.End.Value);

                timeSegmentList.Add(new EPGTimeSegment(date, range));

                // jump to Timerange.End
                date = date.AddHours(range.End.Value - date.Hour);
            }

            return timeSegmentList;
        }

        /// <summary>
        /// Obtains the current CDN version
        /// </summary>
        /// <param name="cancellationToken">
        /// Optionally, a cancellation token for canceling the request
        /// </param>
        /// <returns>
        /// The current version of the EPG CDN, or null when there was no current version found.
        /// </returns>
        private async Task<String> GetCDNVersion(CancellationToken? cancellationToken = null)
        {
            try
            {
                // The site is fetched inside the try, so provider failures also end in a null
                // version.
                var site = await FetchAndMapSite().ConfigureAwait(false);                

                var resultResponse = await this._EPGService.GetAvailableEPG(site, cancellationToken).ConfigureAwait(false);

                // A null or error response counts as no current version rather than a failure.
                if (resultResponse == null || resultResponse.IsError)
                {
                    return null;
                }                

                // The result is null when any part of the response chain is missing; otherwise the
                // version is returned as a string.
                var version = resultResponse.Response?.ParentDocumentUpdate?.Version;

                return version?.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion
    }
}
