/*
 * Turns a swimlane response into grouped data models, one group per usable display-list entry,
 * with each group's Index set to that entry's position in the display list. The list path sorts
 * each entry by the reference types it holds and builds an airing, channel, recording, banner or
 * movie group from it, matching program and movie references against the response's program list
 * and its converted VODs. The observable path merges a stream of non-movie groups with a stream of
 * single-movie groups and completes only once both streams have completed. Both paths are reached
 * through explicit interface implementations that forward to protected virtual methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.Core.Observer;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.BTAIntegration.Converters
{
    /// <summary>
    /// Implements two converters over the same source type, one returning a finished list and one
    /// returning a stream.
    /// </summary>
    public class SwimLaneResponseConverter : IConverter<BTAResponseGetNte2Swimlane, IList<GroupedDataModel>>, IConverter<BTAResponseGetNte2Swimlane, IObservable<GroupedDataModel>>
    {
        private readonly IConverter<T_Program, IAiringDataModel> _AiringConverter;
        private readonly IConverter<T_BTABanner, BannerDataModel> _BannerConverter;
        /// <summary>
        /// Used only by the list path, to turn the response's movies into VODs in one call.
        /// </summary>
        private readonly IConverter<BTAResponseGetNte2Swimlane, IEnumerable<IVOD>> _VODConverter;
        /// <summary>
        /// Used only by the observable path, which places each VOD in a group as it arrives.
        /// </summary>
        private readonly IConverter<BTAResponseGetNte2Swimlane, IObservable<IVOD>> _ObservableVODConverter;

        public SwimLaneResponseConverter(IConverter<T_Program, IAiringDataModel> airingConverter,
            IConverter<T_BTABanner, BannerDataModel> bannerConverter,
            IConverter<BTAResponseGetNte2Swimlane, IEnumerable<IVOD>> vodConverter,
            IConverter<BTAResponseGetNte2Swimlane, IObservable<IVOD>> observableVODConverter)
        {
            // Every dependency is required: passing null for any of them throws here, not later
            // during conversion.
            _AiringConverter = airingConverter ?? throw new ArgumentNullException(nameof(airingConverter));
            _BannerConverter = bannerConverter ?? throw new ArgumentNullException(nameof(bannerConverter));
            _VODConverter = vodConverter ?? throw new ArgumentNullException(nameof(vodConverter));
            _ObservableVODConverter = observableVODConverter ?? throw new ArgumentNullException(nameof(observableVODConverter));
        }

        protected virtual IList<GroupedDataModel> Convert(BTAResponseGetNte2Swimlane res)
        {
            // A null response yields this empty list rather than null.
            var groups = new List<GroupedDataModel>();

            if (res == null)
            {
                return groups;
            }

            // Both lookups are built once per response and shared by every display item in the
            // loop below.
            var airings = GetAiringsWithProgramReference(res, _AiringConverter);
            var movies = GetMovies(res, _VODConverter);

            // Counts every display item, including those that produce no group, so a group's Index
            // always equals its item's position in DisplayList.
            uint modelIndex = 0;
            foreach (var displayItem in res.DisplayList)
            {
                GroupedDataModel group = null;

                var containsAirings = displayItem.Any(a => a.ItemType == typeof(T_Program_ref));
                var containsChannels = displayItem.Any(a => a.ItemType == typeof(T_Channel_ref));
                var containsRecordings = displayItem.Any(a => a.ItemType == typeof(T_PVR_ref));
                var containsBanners = displayItem.Any(a => a.ItemType == typeof(T_BTABanner));
                var containsMovies = displayItem.Any(a => a.ItemType == typeof(T_Movie_ref));

                // When an item holds several kinds of reference, only the first kind in this order
                // is used: programs, then channels, recordings, banners, movies. Programs and
                // movies count only when there is something to match them against; otherwise the
                // item falls through to the later checks.
                if (containsAirings && airings != null && airings.Any())
                {
                    group = CreateAiringGroup(displayItem, airings, modelIndex);
                }
                else if (containsChannels)
                {
                    group = CreateChannelGroup(displayItem, modelIndex);
                }
                else if (containsRecordings)
                {
                    group = CreateRecordingsGroup(displayItem, modelIndex);
                }
                else if (containsBanners)
                {
                    group = CreateBannerGroup(displayItem, modelIndex);
                }
                else if (containsMovies && movies != null && movies.Any())
                {
                    group = CreateMovieGroup(displayItem, movies, modelIndex);
                }

                if (group != null)
                {
                    groups.Add(group);
                }

                modelIndex++;
            }

            return groups;
        }

        protected virtual IObservable<GroupedDataModel> ObservableConvert(BTAResponseGetNte2Swimlane res)
        {
            // Declared before it is assigned so that the callbacks below can capture it and push
            // to the same subject.
            Subject<GroupedDataModel> result = null;

            if (res == null)
            {
                // The assignment inside the return gives the captured variable its value, so the
                // callback completes this same subject without emitting anything.
                return result = new Subject<GroupedDataModel>(() => result.PushCompleted());
            }

            // The number of inner streams that have not yet completed; completion is pushed only
            // when it reaches zero. For example, if the VOD stream completes first, count goes to
            // 1 and nothing happens; when the group stream then completes, count reaches 0 and the
            // result completes.
            var count = 2;

            result = new Subject<GroupedDataModel>(()=>
            {
                var vods = _ObservableVODConverter.Convert(res);
                var groupedNoneMovies = CreateGroupedNoneMovieDataModels(res);

                // Each VOD becomes its own one-child group, so several emitted groups can share an
                // Index and the consumer must merge them. VODs that no display item references
                // (index -1) are dropped.
                vods.Subscribe(new Observer<IVOD>(vod=> 
                {
                    var index = DetermineIndexForMovie(res.DisplayList, vod);
                    if (index >=0)
                    result.PushNext(new GroupedDataModel
                    {
                        Index = (uint)index,
                        Children = new List<object>() { vod }
                    });

                }, 
                () => 
                {
                    count -= 1;
                    if (count == 0 ) result.PushCompleted();
                },
                ex=> result.PushError(ex)));

                groupedNoneMovies.Subscribe(new Observer<GroupedDataModel>(group =>
                {
                    result.PushNext(group);
                },
                   () =>
                   {
                       count -= 1;
                       if (count == 0) result.PushCompleted();
                   },
               ex => result.PushError(ex)));

            });

            return result;
        }

        /// <summary>
        /// Works like the list conversion without the movie branch. Movies are handled by the VOD
        /// stream in ObservableConvert.
        /// </summary>
        protected virtual IObservable<GroupedDataModel> CreateGroupedNoneMovieDataModels(BTAResponseGetNte2Swimlane res)
        {
            Subject<GroupedDataModel> result = null;

            result = new Subject<GroupedDataModel>(() => 
            {
                var airings = GetAiringsWithProgramReference(res, _AiringConverter);

                uint modelIndex = 0;
                foreach (var displayItem in res.DisplayList)
                {
                    GroupedDataModel group = null;

                    var containsAirings = displayItem.Any(a => a.ItemType == typeof(T_Program_ref));
                    var containsChannels = displayItem.Any(a => a.ItemType == typeof(T_Channel_ref));
                    var containsRecordings = displayItem.Any(a => a.ItemType == typeof(T_PVR_ref));
                    var containsBanners = displayItem.Any(a => a.ItemType == typeof(T_BTABanner));

                    // Unlike the list path, this does not check whether any airings exist, so an
                    // item with program references always yields an airing group here, even one
                    // with no children.
                    if (containsAirings)
                    {
                        group = CreateAiringGroup(displayItem, airings, modelIndex);
                    }
                    else if (containsChannels)
                    {
                        group = CreateChannelGroup(displayItem, modelIndex);
                    }
                    else if (containsRecordings)
                    {
                        group = CreateRecordingsGroup(displayItem, modelIndex);
                    }
                    else if (containsBanners)
                    {
                        group = CreateBannerGroup(displayItem, modelIndex);
                    }

                    if (group != null)
                    {
                        result.PushNext(group);
                    }

                    modelIndex++;
                }

                // Completion is pushed only after every group has been pushed.
                result.PushCompleted();
            });

            return result;

        }

        protected virtual GroupedDataModel CreateAiringGroup(T_DisplayItemSL displayItem, List<Tuple<IAiringDataModel, string>> airings, uint groupIndex)
        {
            // The references keep their order within the display item, so the children follow
            // display order.
            var airingRefs = displayItem
                        .Where(a => a.ItemType == typeof(T_Program_ref))
                        .Select(a => (T_Program_ref)a.Value)
                        .ToList();

            var group = GetReferencedAirings(airingRefs, airings);
            if (group != null)
            {
                return new GroupedDataModel
                {
                    Index = groupIndex,
                    Children = new List<object>(group)
                };
            }

            return null;
        }

        /// <summary>
        /// Each channel reference becomes a ChannelRefDataModel keyed by Ref, or by ExtRef when Ref
        /// is null.
        /// </summary>
        protected virtual GroupedDataModel CreateChannelGroup(T_DisplayItemSL displayItem, uint groupIndex)
        {
            var channelRefGroup = displayItem
                        .Where(a => a.ItemType == typeof(T_Channel_ref))
                        .Select(a => (T_Channel_ref)a.Value)
                        .ToList()
                        .Select(channelRef => new ChannelRefDataModel(channelRef.Ref ?? channelRef.ExtRef))
                        .ToList();

            if (channelRefGroup != null)
            {
                return new GroupedDataModel
                {
                    Index = groupIndex,
                    Children = new List<object>(channelRefGroup)
                };
            }

            return null;
        }

        /// <summary>
        /// Built the same way as the channel group, using Ref or falling back to ExtRef for each
        /// recording reference.
        /// </summary>
        protected virtual GroupedDataModel CreateRecordingsGroup(T_DisplayItemSL displayItem, uint groupIndex)
        {
            var recordingsRefGroup = displayItem
                        .Where(a => a.ItemType == typeof(T_PVR_ref))
                        .Select(a => (T_PVR_ref)a.Value)
                        .ToList()
                        .Select(recordingRef => new RecordingRefDataModel(recordingRef.Ref ?? recordingRef.ExtRef))
                        .ToList();

            if (recordingsRefGroup != null)
            {
                return new GroupedDataModel
                {
                    Index = groupIndex,
                    Children = new List<object>(recordingsRefGroup)
                };
            }

            return null;
        }

        protected virtual GroupedDataModel CreateBannerGroup(T_DisplayItemSL displayItem, uint groupIndex)
        {
            var bannerRefGroup = displayItem
                      .Where(a => a.ItemType == typeof(T_BTABanner))
                      .Select(a => (T_BTABanner)a.Value)
                      .ToList();

            // Null is returned only when the item holds no banner. If every banner converts to
            // null, the group is still returned, with empty children.
            if (!bannerRefGroup.Any())
            {
                return null;
            }

            var banners = bannerRefGroup.Select(a => _BannerConverter.Convert(a))
                                .Where(a => a != null).ToList<object>();

            return new GroupedDataModel
            {
                Index = groupIndex,
                Children = banners
            };
        }

        protected virtual GroupedDataModel CreateMovieGroup(T_DisplayItemSL displayItem, IEnumerable<IVOD> movies, uint groupIndex)
        {
            // References with an empty Ref are skipped, and each remaining reference is joined to
            // the VODs whose MainVodId equals it.
            var movieGroup = GetReferencedMovies(
                displayItem.Where(a => a.ItemType == typeof(T_Movie_ref)).Select(a => (T_Movie_ref)a.Value).ToList(), movies
                );

            if (movieGroup != null)
            {
                return new GroupedDataModel
                {
                    Index = groupIndex,
                    Children = new List<object>(movieGroup)
                };
            }

            return null;
        }

        /// <summary>
        /// Returns the position of the first display item holding a movie reference whose Ref
        /// equals the movie's MainVodId, or -1. For example, with a list of [channels, movies(X),
        /// movies(Y)] and a movie whose id is Y, the result is 2.
        /// </summary>
        protected virtual int DetermineIndexForMovie(T_DisplayListSL displayList, IVOD movie)
        {
            var index = 0;
            var found = false;

            foreach (var displayItem in displayList)
            {
                var movieRefGroup = displayItem
                                    .Where(a => a.ItemType == typeof(T_Movie_ref))
                                    .Select(a => (T_Movie_ref)a.Value)
                                    .ToList();

                if (movieRefGroup != null && movieRefGroup.Any())
                {
                    // This is a hard cast, so it throws if the VOD does not implement
                    // IIdentifiable<IVODId>. An Id that is not a VODId gives a null id, which
                    // never matches.
                    var movieId = (((IIdentifiable<IVODId>)movie).Id as VODId)?.MainVodId;

                    if(!string.IsNullOrEmpty(movieId) && movieRefGroup.FirstOrDefault(item => item.Ref == movieId) != null)
                    {
                        found = true;
                        break;
                    }
                }
                // Incremented for every item, including items with no movies, so the result lines
                // up with modelIndex in the other paths.
                index += 1;
            }

            if(!found)
            {
                return -1;
            }

            return index;
        }

        private static IEnumerable<IAiringDataModel> GetReferencedAirings(
            List<T_Program_ref> displayItem,
            List<Tuple<IAiringDataModel, string>> airings)
        {
            // For each program reference, takes the first airing whose ProgRefNumber equals its
            // Ref. References with no match are dropped, as are matches whose converted airing is
            // null. For example, refs [A, B, C] against airings for A and C give [airingA,
            // airingC].
            return displayItem
               .Select(programRef => airings
                   .Where(model => model.Item2 == programRef.Ref)
                   .Select(model => model.Item1)
                   .FirstOrDefault())
               .Where(model => model != null).ToList();
        }

        private static IEnumerable<IVOD> GetReferencedMovies(
            List<T_Movie_ref> displayItem,
            IEnumerable<IVOD> movies)
        {
            // Join is an inner join and keeps the order of the references. A reference that
            // matches two VODs with the same MainVodId yields both. VODs without a VODId have a
            // null key and cannot match, because empty refs were filtered out first.
            return displayItem
               .Where(movieRef => !string.IsNullOrEmpty(movieRef?.Ref))
               .Join(movies,
                   movieRef => movieRef.Ref,
                   movie => (((IIdentifiable<IVODId>)movie).Id as VODId)?.MainVodId,
                   (movieRef, movie) => movie)
               .ToList();
        }

        private static List<Tuple<IAiringDataModel, string>> GetAiringsWithProgramReference(BTAResponseGetNte2Swimlane res, IConverter<T_Program, IAiringDataModel> airingConverter)
        {
            // With no program list, the result is an empty list rather than null. The list path
            // then treats program references as unusable.
            if (res.ProgramList == null)
            {
                return new List<Tuple<IAiringDataModel, string>>();
            }

            // Each program is converted once and paired with its ProgRefNumber, which is the key
            // that program references are matched against.
            return res.ProgramList.Select(program =>
                new Tuple<IAiringDataModel, string>(airingConverter.Convert(program), program.ProgRefNumber)
                ).ToList();
        }

        private static IEnumerable<IVOD> GetMovies(BTAResponseGetNte2Swimlane res,
            IConverter<BTAResponseGetNte2Swimlane, IEnumerable<IVOD>> vodConverter)
        {
            // The VOD converter is not called when the response has no movies.
            if (res.Movies == null)
            {
                return new List<IVOD>();
            }

            return vodConverter.Convert(res);
        }

        /// <summary>
        /// Routes through the protected virtual method so that a subclass can change the streaming
        /// behaviour.
        /// </summary>
        IObservable<GroupedDataModel> IConverter<BTAResponseGetNte2Swimlane, IObservable<GroupedDataModel>>.Convert(BTAResponseGetNte2Swimlane source)
        {
            return ObservableConvert(source);
        }

        /// <summary>
        /// Routes through the protected virtual method so that a subclass can change the list
        /// behaviour.
        /// </summary>
        IList<GroupedDataModel> IConverter<BTAResponseGetNte2Swimlane, IList<GroupedDataModel>>.Convert(BTAResponseGetNte2Swimlane source)
        {
           return Convert(source);
        }
    }
}
