namespace Bellelin.TV.BTAIntegration.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.API;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.TV.DataModel;

    /// <summary>
    /// Extension methods on <see cref="IValueProvider{ServerType, Server}"/>.
    /// </summary>
    public static class ServerProviderExtensions
    {
        /// <summary>
        /// Sets the image source for the given recordings, which includes for the program of the recording.
        /// </summary>
        /// <param name="serverProvider">The server provider.</param>
        /// <param name="recordings">The recordings whose image source has to be set.</param>
        /// <param name="cancellationToken">The cancellation token (optional).</param>
        /// <returns>A taks for tracking purposes.</returns>
        public static Task SetImageSources(this IValueProvider<ServerType, Server> serverProvider, IEnumerable<IRecordingDataModel> recordings, CancellationToken? cancellationToken = null)
        {
            var recs = recordings?.ToList();
            // An empty or null input completes at once without looking up any server.
            if (recs is null || !recs.Any())
            {
                return Task.CompletedTask;
            }

            // Items that are not RecordingDataModel, or that have no airing or program, become
            // null entries. The program overload skips nulls, so this list keeps one entry per
            // recording.
            var programs = recs.Select(rec => rec as RecordingDataModel)
                .Select(model => model?.AiringObject?.ProgramObject as ProgramDataModel).ToList();
            return serverProvider.SetImageSources(programs, cancellationToken);
        }

        /// <summary>
        /// Sets the image source for the given airings, which includes for the program of the airings.
        /// </summary>
        /// <param name="serverProvider">The server provider.</param>
        /// <param name="airings">The airings whose image source has to be set.</param>
        /// <param name="cancellationToken">The cancellation token (optional).</param>
        /// <returns>A taks for tracking purposes.</returns>
        public static Task SetImageSources(this IValueProvider<ServerType, Server> serverProvider, IEnumerable<IAiringDataModel> airings, CancellationToken? cancellationToken = null)
        {
            var recs = airings?.ToList();
            if (recs is null || !recs.Any())
            {
                return Task.CompletedTask;
            }
            // Same mapping as for recordings. Airings that are not AiringDataModel, or have no
            // program, become null and are skipped later.
            var programs = recs.Select(rec => rec as AiringDataModel)
                .Select(model => model?.ProgramObject as ProgramDataModel).ToList();
            return serverProvider.SetImageSources(programs, cancellationToken);
        }

        /// <summary>
        /// Sets the image sources for the given channels.
        /// </summary>
        /// <param name="serverProvider">The server provider.</param>
        /// <param name="channels">The channels to set the image sources for.</param>
        /// <param name="cancellationToken">The cancellation token (optional).</param>
        /// <returns>A task for tracking purposes.</returns>
        public static async Task SetImageSources(this IValueProvider<ServerType, Server> serverProvider, IEnumerable<IChannelDataModel> channels, CancellationToken? cancellationToken = null)
        {
            var channelList = channels?.ToList();
            // The server is looked up before the empty-input check. A null or empty channel list
            // therefore still costs one lookup.
            var defaultPosterServer = await serverProvider.GetValue(ServerType.PosterDefault, cancellationToken).ConfigureAwait(false);
            if (defaultPosterServer is null || channelList is null || !channelList.Any())
            {
                return;
            }

            // Channels that are not ChannelDataModel are ignored and keep their current logos.
            var channelModels = channelList.Select(channel => channel as ChannelDataModel).Where(channel => channel != null);
            foreach (var channelModel in channelModels)
            {
                // The logo list holds the default size first, then the 302-wide sources, then the
                // 604-wide sources, all from one file name.
                var result = new List<ImageSource>();
                result.AddRange(defaultPosterServer.BuildImageSources(channelModel.LogoImageFileName));
                result.AddRange(defaultPosterServer.BuildImageSources(channelModel.LogoImageFileName, width: 302));
                result.AddRange(defaultPosterServer.BuildImageSources(channelModel.LogoImageFileName, width: 604));

                // This replaces any earlier logo sources rather than adding to them.
                channelModel.LogoImageSources = result;
            }
        }

        /// <summary>
        /// Sets the image sources for the given programs.
        /// </summary>
        /// <param name="serverProvider">The server provider.</param>
        /// <param name="programs">The programs to set the image sources for.</param>
        /// <param name="cancellationToken">The cancellation token (optional).</param>
        /// <returns>A task for tracking purposes.</returns>
        public static async Task SetImageSources(this IValueProvider<ServerType, Server> serverProvider, IEnumerable<ProgramDataModel> programs, CancellationToken? cancellationToken = null)
        {
            var programList = programs?.ToList();
            // Programs use the EPG poster server, not the default poster server used for channels
            // and categories.
            var epgPosterServer = await serverProvider.GetValue(ServerType.PosterEpg, cancellationToken).ConfigureAwait(false);
            // If there is no EPG poster server, programs keep their current image sources.
            if (epgPosterServer is null || programList is null || !programList.Any())
            {
                return;
            }

            var programModels = programList.Where(program => program != null);
            foreach (var programModel in programModels)
            {
                // This replaces the previous sources, built from the program's file name only.
                programModel.ImageSources = epgPosterServer.BuildImageSources(programModel.ImageFileName);
            }
        }
        
        /// <summary>
        /// Sets the image sources for the given categories.
        /// </summary>
        /// <param name="serverProvider">The server provider.</param>
        /// <param name="categories">The categories to set the image sources for.</param>
        /// <param name="cancellationToken">The cancellation token (optional).</param>
        /// <returns>A task for tracking purposes.</returns>
        public static async Task SetImageSources(this IValueProvider<ServerType, Server> serverProvider, IEnumerable<ICategory> categories, CancellationToken? cancellationToken = null)
        {
            var categoryList = categories?.ToList();
            // A null or empty list returns before any server lookup.
            if (categoryList?.Any() != true)
            {
                return;
            }

            var server = await serverProvider.GetValue(ServerType.PosterDefault, cancellationToken).ConfigureAwait(false);
            // If there is no default poster server, categories are left unchanged.
            if (server is null)
            {
                return;
            }
            // Only CategoryDataModel instances receive images. Other ICategory implementations are
            // skipped.
            var categoryModels = categoryList.Select(cat => cat as CategoryDataModel).Where(cat => cat != null);
            foreach (var category in categoryModels)
            {
                category.Images = server.BuildImageSources(category.ImageFileName);
            }
        }

        public static async Task SetImageSources(this IValueProvider<ServerType, Server> serverProvider, 
            IEnumerable<IVODDataModel> vods, CancellationToken? cancellationToken = null)
        {
            var vodList = vods?.ToList();
            if (vodList?.Any() != true)
            {
                return;
            }

            // Both lookups are started before either is awaited, so they run concurrently.
            var serverPoster = serverProvider.GetValue(ServerType.PosterMovie, cancellationToken);
            var serverBackground = serverProvider.GetValue(ServerType.PosterMovieBackground, cancellationToken);

            //Wait for servers first
            await Task.WhenAll(new[] { serverPoster, serverBackground }).ConfigureAwait(false);
            // Result is read only after WhenAll has completed, so it does not block. A faulted
            // lookup has already thrown at the await above.
            var vodModels = vodList.Select(vod => vod as VODDataModel).Where(vod => vod != null);
            foreach (var vod in vodModels)
            {
                // Poster and background are handled independently. A missing server leaves only
                // that property unchanged on every item.
                if (serverPoster.Result != null)
                {
                    vod.PosterImageSources = serverPoster.Result.BuildImageSources(vod.ImageFileName);
                }

                if (serverBackground.Result != null)
                {
                    // Backgrounds use their own file name and server, separate from the poster.
                    vod.BackgroundImages = serverBackground.Result.BuildImageSources(vod.BackgroundImageFileName);
                }
            }
        }

        public static Task SetImageSources(this IValueProvider<ServerType, Server> serverProvider, IEnumerable<IContentItem> contentItems, CancellationToken? cancellationToken = null)
        {
            return serverProvider.SetImageSourcesFromObjects(contentItems, cancellationToken);
        }

        public static Task SetImageSources(this IValueProvider<ServerType, Server> serverProvider, IEnumerable<GroupedDataModel> groupedDataModels, CancellationToken? cancellationToken = null)
        {
            // groupedDataModels and each group's Children must not be null. Each group is
            // processed independently and all groups run concurrently.
            return Task.WhenAll(groupedDataModels.Select(group => serverProvider.SetImageSourcesFromObjects(group.Children, cancellationToken)));
        }

        private static Task SetImageSourcesFromObjects(this IValueProvider<ServerType, Server> serverProvider, IEnumerable<object> objects, CancellationToken? cancellationToken = null)
        {
            // objects must not be null. Unlike the public overloads, there is no null check here.
            var objectList = objects.ToList();

            // Each kind gets its own list built from the same items. An item that is not that kind
            // becomes a null entry, which the typed overload filters out. The five overloads run
            // concurrently, and the returned task completes only when all of them have finished.
            return Task.WhenAll(
                serverProvider.SetImageSources(objectList.Select(item => item as IAiringDataModel).ToList(), cancellationToken),
                serverProvider.SetImageSources(objectList.Select(item => item as IVODDataModel).ToList(), cancellationToken),
                serverProvider.SetImageSources(objectList.Select(item => item as IChannelDataModel).ToList(), cancellationToken),
                serverProvider.SetImageSources(objectList.Select(item => item as IRecordingDataModel).ToList(), cancellationToken),
                serverProvider.SetImageSources(objectList.Select(item => item as ICategory).ToList(), cancellationToken)
            );
        }
    }
}
