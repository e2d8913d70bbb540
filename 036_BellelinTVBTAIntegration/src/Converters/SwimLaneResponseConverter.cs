/*
 * Turns a swimlane response into one grouped model per display item, or an empty list when the
 * response is null. Airings and movies are converted once for the whole response, before any
 * display item is looked at. Each display item then picks out its own airings and movies from
 * those shared results by reference. Its channel refs, recording refs and banner are read straight
 * from the item.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.VODCatalog.API;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class SwimLaneResponseConverter : IConverter<BTAResponseGetNte2Swimlane, IList<GroupedDataModel>>
    {
        private readonly IConverter<T_Program, IAiringDataModel> _AiringConverter;
        private readonly IConverter<T_BTABanner, BannerDataModel> _BannerConverter;
        private readonly IConverter<BTAResponseGetNte2Swimlane, IEnumerable<IVOD>> _VODConverter;

        public SwimLaneResponseConverter(IConverter<T_Program, IAiringDataModel> airingConverter, IConverter<T_BTABanner, BannerDataModel> bannerConverter, IConverter<BTAResponseGetNte2Swimlane, IEnumerable<IVOD>> vodConverter)
        {
            _AiringConverter = airingConverter ?? throw new ArgumentNullException(nameof(airingConverter));
            _BannerConverter = bannerConverter ?? throw new ArgumentNullException(nameof(bannerConverter));
            _VODConverter = vodConverter ?? throw new ArgumentNullException(nameof(vodConverter));
        }
        /// <summary>
        /// Callers must reach this through the IConverter interface. The airing and movie lookups
        /// are built once and shared by every display item, so each program and movie is converted
        /// a single time.
        /// </summary>
        IList<GroupedDataModel> IConverter<BTAResponseGetNte2Swimlane, IList<GroupedDataModel>>.Convert(BTAResponseGetNte2Swimlane res)
        {
            var result = new List<GroupedDataModel>();

            if (res == null)
                return result;

            var airingsWithProgramReference = GetAiringsWithProgramReference(res, _AiringConverter);

            var movies = GetMovies(res, _VODConverter);

            foreach (var displayItem in res.DisplayList)
            {
                result.Add(CreateGroupedDataModel(displayItem, airingsWithProgramReference, movies));
            }

            return result;
        }

        /// <summary>
        /// Children are added in a fixed order: airings, channels, recordings, movies, then the
        /// banner. Each part is skipped when its source is null.
        /// </summary>
        private GroupedDataModel CreateGroupedDataModel(T_DisplayItemSL displayItem, List<Tuple<IAiringDataModel, string>> airings, IEnumerable<IVOD> movies)
        {
            var children = new List<object>();
            var referencedAirings = GetReferencedAirings(displayItem, airings);
            if (referencedAirings != null)
                children.AddRange(referencedAirings);

            // Ref is used when it is not null, and ExtRef only when it is null. An empty Ref is
            // kept, because ?? only tests for null.
            var referencedChannels = displayItem.ChannelRefs?.Select(channelRef => new ChannelRefDataModel(channelRef.Ref ?? channelRef.ExtRef));
            if (referencedChannels != null)
                children.AddRange(referencedChannels);

            var referencedRecordings = displayItem.PvrRefs?.Select(recordingRef => new RecordingRefDataModel(recordingRef.Ref ?? recordingRef.ExtRef));
            if (referencedRecordings != null)
                children.AddRange(referencedRecordings);

            var referencedMovies = GetReferencedMovies(displayItem, movies);
            if (referencedMovies != null)
                children.AddRange(referencedMovies);

            // The banner converter is called even when BtaBanner is null. Its result is added only
            // when it is non-null.
            var banner = _BannerConverter.Convert(displayItem.BtaBanner);
            if (banner != null)
                children.Add(banner);

            return new GroupedDataModel()
            {
                Children = children
            };
        }

        /// <summary>
        /// This is an inner join on Ref and MainVoidId. Refs with a null or empty Ref are dropped,
        /// and movies whose Id is not a VODId get a null key and never match. Output follows
        /// movieRefs order, and a ref matching two movies yields both. Returning null when there
        /// are no refs lets the caller skip AddRange.
        /// </summary>
        private static IEnumerable<IVOD> GetReferencedMovies(T_DisplayItemSL displayItem, IEnumerable<IVOD> movies)
        {
            var movieRefs = displayItem.MovieRefs;
            if (movieRefs == null)
                return null;

            return movieRefs.Where(movieRef => !string.IsNullOrEmpty(movieRef?.Ref)).Join(movies,
                movieRef => movieRef.Ref,
                movie => (movie.Id as VODId)?.MainVoidId,
                (movieRef, movie) => movie);
        }

        /// <summary>
        /// For each program ref, this takes the first airing whose reference number equals Ref, and
        /// drops refs with no match or a null airing. Repeated refs repeat the airing: refs [A, B,
        /// A] with only A converted gives [A, A]. The result is lazy and is evaluated inside
        /// AddRange.
        /// </summary>
        private static IEnumerable<IAiringDataModel> GetReferencedAirings(T_DisplayItemSL displayItem, List<Tuple<IAiringDataModel, string>> airings)
        {
            var programRefs = displayItem.ProgramRefs;

            if (programRefs == null)
                return null;

            return programRefs.Select(programRef => airings.Where(model => model.Item2 == programRef.Ref)
            .Select(model => model.Item1)
            .FirstOrDefault())
            .Where(model => model != null);
        }

        /// <summary>
        /// Each converted airing is paired with its ProgRefNumber. ToList materialises the pairs,
        /// so the converter runs once per program rather than once per display item.
        /// </summary>
        private static List<Tuple<IAiringDataModel, string>> GetAiringsWithProgramReference(BTAResponseGetNte2Swimlane res, IConverter<T_Program, IAiringDataModel> airingConverter)
        {
            if (res.ProgramList == null)
                return new List<Tuple<IAiringDataModel, string>>();
            else
                return res.ProgramList.Select(program => new Tuple<IAiringDataModel, string>(airingConverter.Convert(program), program.ProgRefNumber)).ToList();
        }

        /// <summary>
        /// The Movies list only gates the call. The VOD converter receives the whole response.
        /// </summary>
        private static IEnumerable<IVOD> GetMovies(BTAResponseGetNte2Swimlane res, IConverter<BTAResponseGetNte2Swimlane, IEnumerable<IVOD>> vodConverter)
        {
            if (res.Movies == null)
                return new List<IVOD>();
            else
                return vodConverter.Convert(res);
        }
    }
}
