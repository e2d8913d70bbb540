/*
 * Turns a swimlane response into an ordered list of grouped data models, one for each display list
 * entry that yields content. Convert builds all airings, each paired with its program reference
 * number, and all movie variant groups once, up front. It then walks the display list: each
 * entry's items are split by type, and a fixed priority order picks which Create method builds
 * that entry's group. Program and movie refs are matched against the prebuilt collections. Channel
 * and recording refs become reference models, and banners go through the banner converter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.API.VODCatalog;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Subscription.API;
using IRental = global::Bellelin.TV.Renting.API.IRental;

namespace Bellelin.TV.Application.Converters.Swimlane
{
    public class SwimLaneResponseToGroupDataModelsConverter
        : BaseConverter<Tuple<BTAResponseGetNte2Swimlane, IEnumerable<IPackageItemId>, IEnumerable<IRental>, Dictionary<string, IEnumerable<ICredit>>>, IList<GroupedDataModel>>
    {
        private readonly IConverter<T_Program, IAiringDataModel> _AiringConverter;
        private readonly IConverter<T_BTABanner, BannerDataModel> _BannerConverter;
        /// <summary>
        /// Receives the whole source tuple, so the package items, rentals and credits dictionary
        /// are used only by this converter.
        /// </summary>
        private readonly IConverter<Tuple<BTAResponseGetNte2Swimlane, IEnumerable<IPackageItemId>, IEnumerable<IRental>, Dictionary<string, IEnumerable<ICredit>>>,
            IEnumerable<IVODVariantGroup>> _VODConverter;

        public SwimLaneResponseToGroupDataModelsConverter(IConverter<T_Program, IAiringDataModel> airingConverter,
                                                          IConverter<T_BTABanner, BannerDataModel> bannerConverter,
                                                          IConverter<Tuple<BTAResponseGetNte2Swimlane, IEnumerable<IPackageItemId>, IEnumerable<IRental>, Dictionary<string, IEnumerable<ICredit>>>,
                                                              IEnumerable<IVODVariantGroup>> vodConverter)
        {
            // Null dependencies are rejected here, so the conversion methods call them without
            // checks.
            _AiringConverter = airingConverter ?? throw new System.ArgumentNullException(nameof(airingConverter));
            _BannerConverter = bannerConverter ?? throw new System.ArgumentNullException(nameof(bannerConverter));
            _VODConverter = vodConverter ?? throw new System.ArgumentNullException(nameof(vodConverter));
        }

        protected override IList<GroupedDataModel> Convert(Tuple<BTAResponseGetNte2Swimlane, IEnumerable<IPackageItemId>, IEnumerable<IRental>, Dictionary<string, IEnumerable<ICredit>>> source)
        {
            var retVal = new List<GroupedDataModel>();
            // A null tuple or null response gives an empty list rather than null.
            if (source?.Item1 == null) return retVal;

            // Built once per call and shared by every display entry, rather than rebuilt for each
            // group.
            var airings = GetAiringsWithProgramReference(source.Item1);
            // Materialized so the VOD converter runs only once, even though each movie group
            // enumerates the result.
            var movies = GetMovies(source).ToList();
            // Incremented for every display entry, including skipped ones, so Index is the entry's
            // position in DisplayList. If entry 0 yields no group and entry 1 holds banners, the
            // single result has Index 1.
            uint groupIndex = 0;

            foreach (var displayItems in source.Item1.DisplayList)
            {
                GroupedDataModel group = null;
                var programRefs = displayItems.Where(a => a.ItemType == typeof(T_Program_ref)).Select(a => (T_Program_ref)a.Value).ToList();
                var channelRefs = displayItems.Where(a => a.ItemType == typeof(T_Channel_ref)).Select(a => (T_Channel_ref)a.Value).ToList();
                var pvrRefs = displayItems.Where(a => a.ItemType == typeof(T_PVR_ref)).Select(a => (T_PVR_ref)a.Value).ToList();
                var bannerRefs = displayItems.Where(a => a.ItemType == typeof(T_BTABanner)).Select(a => (T_BTABanner)a.Value).ToList();
                var movieRefs = displayItems.Where(a => a.ItemType == typeof(T_Movie_ref)).Select(a => (T_Movie_ref)a.Value).ToList();

                // Only one branch runs, in priority order. An entry holding both program and
                // channel refs becomes an airing group only. Program refs with no airings
                // available fall through to the later checks.
                if (programRefs.Any() && airings != null && airings.Any())
                    group = CreateAiringGroup(programRefs, airings, groupIndex);
                else if (channelRefs.Any())
                    group = CreateChannelGroup(channelRefs, groupIndex);
                else if (pvrRefs.Any())
                    group = CreateRecordingsGroup(pvrRefs, groupIndex);
                else if (bannerRefs.Any())
                    group = CreateBannerGroup(bannerRefs, groupIndex);
                else if (movieRefs.Any() && movies != null && movies.Any())
                    group = CreateMovieGroup(movieRefs, movies, groupIndex);

                // group stays null when no branch matched, and the entry is then left out.
                if (group != null)
                    retVal.Add(group);
                ++groupIndex;
            }

            return retVal;
        }

        private GroupedDataModel CreateAiringGroup(List<T_Program_ref> programRefs, List<Tuple<IAiringDataModel, string>> airings, uint groupIndex)
        {
            var referencedAirings = GetReferencedAirings(programRefs, airings);
            // The helper returns a list, so a set of refs that matches no airing still produces a
            // group, with no children.
            return referencedAirings == default ? null : new GroupedDataModel {Index = groupIndex, Children = new List<object>(referencedAirings)};
        }

        private GroupedDataModel CreateChannelGroup(List<T_Channel_ref> channelRefs, uint groupIndex)
        {
            // Ref is preferred, and ExtRef is used only when Ref is null; an empty Ref is kept as
            // it is.
            var channelDataModels = channelRefs.Select(channelRef => new ChannelRefDataModel(channelRef.Ref ?? channelRef.ExtRef)).ToList();
            return channelDataModels == default ? null : new GroupedDataModel {Index = groupIndex, Children = new List<object>(channelDataModels)};
        }

        private GroupedDataModel CreateRecordingsGroup(List<T_PVR_ref> pvrRefs, uint groupIndex)
        {
            var channelDataModels = pvrRefs.Select(recordingRef => new RecordingRefDataModel(recordingRef.Ref ?? recordingRef.ExtRef)).ToList();
            return channelDataModels == default ? null : new GroupedDataModel {Index = groupIndex, Children = new List<object>(channelDataModels)};
        }

        private GroupedDataModel CreateBannerGroup(List<T_BTABanner> btaBanners, uint groupIndex)
        {
            // Null converter results are dropped, and a group is returned only if at least one
            // banner remains.
            var banners = btaBanners.Select(a => _BannerConverter.Convert(a)).Where(a => a != null).ToList<object>();
            return banners.Any() ? new GroupedDataModel {Index = groupIndex, Children = banners} : null;
        }

        private GroupedDataModel CreateMovieGroup(List<T_Movie_ref> movieRefs, IEnumerable<IVODVariantGroup> movies, uint groupIndex)
        {
            var referencedMovies = GetReferencedMovies(movieRefs, movies);
            return referencedMovies == default ? null : new GroupedDataModel {Index = groupIndex, Children = new List<object>(referencedMovies)};
        }

        private IEnumerable<IVODVariantGroup> GetMovies(Tuple<BTAResponseGetNte2Swimlane, IEnumerable<IPackageItemId>, IEnumerable<IRental>, Dictionary<string, IEnumerable<ICredit>>> source)
        {
            // With no movies in the response, the VOD converter is skipped and an empty list is
            // used.
            if (source.Item1.Movies == null) return new List<IVODVariantGroup>();

            return _VODConverter.Convert(source);
        }

        /// <summary>
        /// Refs with a null or empty Ref are skipped. The join keeps the order of movieRefs, so a
        /// ref listed twice yields that movie twice, and a ref matching two movies with the same Id
        /// yields both.
        /// </summary>
        private IEnumerable<IVODVariantGroup> GetReferencedMovies(List<T_Movie_ref> movieRefs, IEnumerable<IVODVariantGroup> movies) =>
            movieRefs
               .Where(movieRef => !string.IsNullOrEmpty(movieRef?.Ref))
               .Join(movies, movieRef => movieRef.Ref, movie => movie.Id.Id, (movieRef, movie) => movie)
               .ToList();

        /// <summary>
        /// For each ref in order, the first airing whose program reference equals Ref is taken, and
        /// refs with no match are dropped. Refs A, X, B with airings for A and B give [A, B].
        /// </summary>
        private IEnumerable<IAiringDataModel> GetReferencedAirings(List<T_Program_ref> programRefs, List<Tuple<IAiringDataModel, string>> airings) =>
            programRefs
               .Select(programRef => airings
                                    .Where(model => model.Item2 == programRef.Ref)
                                    .Select(model => model.Item1)
                                    .FirstOrDefault())
               .Where(model => model != default)
               .ToList();

        /// <summary>
        /// Every program is converted, referenced or not. Its ProgRefNumber is kept alongside so
        /// that display entries can look it up.
        /// </summary>
        private List<Tuple<IAiringDataModel, string>> GetAiringsWithProgramReference(BTAResponseGetNte2Swimlane res)
        {
            if (res.ProgramList == null) return new List<Tuple<IAiringDataModel, string>>();

            return res.ProgramList
                      .Select(program => new Tuple<IAiringDataModel, string>(_AiringConverter.Convert(program), program.ProgRefNumber))
                      .ToList();
        }
    }
}
