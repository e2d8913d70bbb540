/*
 * Fills image source lists on channels, programs, categories and VODs from the image server that a
 * provider returns for each ServerType. Each overload awaits its own server lookup and returns
 * without changes when that lookup yields null. Recordings and airings do not hold images
 * themselves: they are mapped to their programs and passed to the program overload. Mixed object
 * sequences go through SetImageSourcesFromObjects, which casts every object to each supported
 * interface and runs all those overloads concurrently; objects that fit none end up as nulls that
 * each overload filters out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.API;
using Bellelin.Core;
using Bellelin.Core.Enumeration;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DataModel;
using Task = System.Threading.Tasks.Task;

namespace Bellelin.TV.BTAIntegration.Model
{
    public static class ServerProviderExtensions
    {
        public static async Task SetImageSources(this IValueProvider<ServerType, Server> serverProvider,
            IEnumerable<IChannelDataModel> channels)
        {
            // Channels use the default poster server.
            var server = await serverProvider.GetValue(ServerType.PosterDefault).ConfigureAwait(false);
            if (server == null)
                return;

            var channelList = new List<ChannelDataModel>();
            // Entries that are null or not a ChannelDataModel are dropped; the list is built once,
            // before any loop runs.
            channelList.AddRange(from channel in channels select channel as ChannelDataModel into cannal where cannal != null select cannal);

            foreach (var channel in channelList)
            {

               List<ImageSource> litsOfImageSource = new List<ImageSource>();
                // The logo list joins three builds of the same file: one with no extra arguments,
                // then one with 302 and one with 604 as the second argument, all with a null third
                // argument.
                litsOfImageSource.AddRange(server.BuildImageSources(channel.LogoImageFileName));

                litsOfImageSource.AddRange(server.BuildImageSources(channel.LogoImageFileName,302,default(uint?)));

                litsOfImageSource.AddRange(server.BuildImageSources(channel.LogoImageFileName, 604, default(uint?)));

                channel.LogoImageSources = litsOfImageSource;
            }
        }

        public static async Task SetImageSources(this IValueProvider<ServerType, Server> serverProvider,
            IEnumerable<ProgramDataModel> programs)
        {
            // Programs use the EPG poster server.
            var server = await serverProvider.GetValue(ServerType.PosterEpg).ConfigureAwait(false);
            if (server == null)
                return;

            // Skips null entries, which the recording and airing overloads pass in for items
            // without a program.
            foreach (var program in programs.Where(program => program != null))
            {
                // Replaces any existing image sources on the program.
                program.ImageSources = server.BuildImageSources(program.ImageFileName);
            }
        }

        public static async Task SetImageSources(this IValueProvider<ServerType, Server> serverProvider,
            IEnumerable<IRecordingDataModel> recordings)
        {
            // A recording that is not a RecordingDataModel, or has no airing or no program, maps
            // to null.
            var programDataModels = from rec in recordings select rec as RecordingDataModel
                                    into model
                                    select model?.AiringObject?.ProgramObject as ProgramDataModel;

            await SetImageSources(serverProvider, programDataModels).ConfigureAwait(false);
        }

        public static async Task SetImageSources(this IValueProvider<ServerType, Server> serverProvider,
            IEnumerable<IAiringDataModel> airings)
        {
            // An airing that is not an AiringDataModel, or whose program is not a
            // ProgramDataModel, maps to null.
            var programDataModels = from rec in airings select rec as AiringDataModel
                                    into model
                                    select model?.ProgramObject as ProgramDataModel;

            await SetImageSources(serverProvider, programDataModels).ConfigureAwait(false);
        }

        public static async Task SetImageSources(this IValueProvider<ServerType, Server> serverProvider,
            IEnumerable<ICategory> categories)
        {
            // Categories use the default poster server, and only CategoryDataModel entries receive
            // images.
            var server = await serverProvider.GetValue(ServerType.PosterDefault).ConfigureAwait(false);
            if (server == null)
                return;

            foreach (var category in from cat in categories select cat as CategoryDataModel into category where category != null select category)
            {
                category.Images = server.BuildImageSources(category.ImageFileName);
            }
        }

        public static async Task SetImageSources(this IValueProvider<ServerType, Server> serverProvider,
            IEnumerable<IVODDataModel> vods)
        {
            // VODs use the movie poster server; both poster and background lists are rebuilt from
            // their file names.
            var server = await serverProvider.GetValue(ServerType.PosterMovie).ConfigureAwait(false);
            if (server == null)
                return;

            foreach (var vod in from vod in vods select vod as VODDataModel into vod where vod != null select vod)
            {
                vod.PosterImageSources = server.BuildImageSources(vod.ImageFileName);

                vod.BackgroundImages = server.BuildImageSources(vod.BackgroundImageFileName);
            }
        }

        /// <summary>
        /// Supported types: <see cref="IContentItem"/>
        /// </summary>
        /// <param name="serverProvider"></param>
        /// <param name="contentItems"></param>
        /// <returns></returns>
        public static async Task SetImageSources(this IValueProvider<ServerType, Server> serverProvider,
            IEnumerable<IContentItem> contentItems)
        {
            await SetImageSourcesFromObjects(serverProvider, contentItems).ConfigureAwait(false);
        }

        /// <summary>
        /// Supported types: <see cref="IShowCaseItem"/>
        /// </summary>
        /// <param name="serverProvider"></param>
        /// <param name="showCaseItems"></param>
        /// <returns></returns>
        public static async Task SetImageSources(this IValueProvider<ServerType, Server> serverProvider,
            IEnumerable<IShowCaseItem> showCaseItems)
        {
            await SetImageSourcesFromObjects(serverProvider, showCaseItems).ConfigureAwait(false);
        }

        /// <summary>
        /// Supported types: <see cref="IContentItem"/>
        /// </summary>
        /// <param name="serverProvider"></param>
        /// <param name="groupedDataModels"></param>
        /// <returns></returns>
        public static async Task SetImageSources(this IValueProvider<ServerType, Server> serverProvider,
            IEnumerable<GroupedDataModel> groupedDataModels)
        {
            // Each group's children run as one concurrent batch; the call completes when every
            // group has finished.
            await Task.WhenAll(from @group in groupedDataModels select serverProvider.SetImageSourcesFromObjects(@group.Children)).ConfigureAwait(false);
        }

        /// <summary>
        /// The queries are lazy, so every overload enumerates objects on its own. An object that
        /// implements several of the interfaces is handled by each matching overload.
        /// </summary>
        private static async Task SetImageSourcesFromObjects(this IValueProvider<ServerType, Server> serverProvider,
            IEnumerable<object> objects)
        {
            await Task.WhenAll(
                SetImageSources(serverProvider, from item in objects select item as IAiringDataModel),
                SetImageSources(serverProvider, from item in objects select item as IVODDataModel),
                SetImageSources(serverProvider, from item in objects select item as IChannelDataModel),
                SetImageSources(serverProvider, from item in objects select item as IRecordingDataModel),
                SetImageSources(serverProvider, from item in objects select item as ICategory)
            ).ConfigureAwait(false);
        }
    }
}
