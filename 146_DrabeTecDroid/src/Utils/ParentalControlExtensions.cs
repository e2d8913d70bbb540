/*
 * Looks up the parental-control metadata visibility for each item in a set of swimlanes and writes
 * the converted result back onto the item's UI model. ReflectParentalControl flattens the content
 * lists of all swimlanes and starts one lookup per item. VOD items go through the VOD variant path
 * and all other items through the program path. It returns a task that completes when every lookup
 * has finished. Each lookup awaits the service, converts the domain visibility to the UI type, and
 * assigns it to the VOD object or to the program found on the item.
 */
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Airing;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Channel;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Program;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Recording;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Vod;
using DrabeTec.Droid.Converters;
using DrabeTec.Droid.Converters.Vod;
using Bellelin.Core.Container;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.VODCatalog.API;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Recording = Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording;
using Airing = Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing;
using Channel = Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.Channel;

namespace DrabeTec.Droid.Utils
{
    internal static class ParentalControlExtensions
    {
        public static Task ReflectParentalControl(this IEnumerable<Swimlane> swimLanes, IParentalControlService parentalControlService, IProgramVisibilityToUiProgramVisibilityConverter programVisibilityConverter, IDomainVodMetadataVisibilityToUiMetadataVisibilityConverter vodVisibilityConverter)
        {
            var tasks = new List<Task>();
            // Swimlanes with a null content list are skipped. Null entries inside a list still go
            // to the program path, which returns a default visibility for them.
            foreach (var swimLaneItem in swimLanes.Where(s => s.ContentList != null).Select(s => s.ContentList).ToList().SelectMany(x => x))
            {
                if (swimLaneItem?.SwimlaneObjectAsVod != null)
                {
                    tasks.Add(swimLaneItem.GetAndReflectVodParentalControl(parentalControlService, vodVisibilityConverter));
                    continue;
                }

                tasks.Add(swimLaneItem.GetAndReflectProgramParentalControl(parentalControlService, programVisibilityConverter));
            }

            // With no items, the call returns a task that has already completed.
            if (tasks.Any())
            {
                return Task.WhenAll(tasks);
            }

            return Task.CompletedTask;
        }

        private static async Task<VodMetadataVisibility> GetAndReflectVodParentalControl(this SwimlaneItem swimLaneItem, IParentalControlService parentalControlService, IDomainVodMetadataVisibilityToUiMetadataVisibilityConverter vodVisibilityConverter)
        {
            // A missing item or dependency gives a default visibility, and nothing is written
            // back.
            if (swimLaneItem == null || parentalControlService == null || vodVisibilityConverter == null)
            {
                return new VodMetadataVisibility();
            }

            var vodVariant = swimLaneItem.SwimlaneObjectAsVod as IContainer<IVODVariant>;
            var vodVisibility = await parentalControlService.GetMetadataVisibilityForVODVariant(vodVariant.ContainedItem).ConfigureAwait(false);
            var convertedVisibilityModel = vodVisibilityConverter.Convert(vodVisibility);
            swimLaneItem.SwimlaneObjectAsVod.VodMetadataVisibility = convertedVisibilityModel;

            return convertedVisibilityModel;
        }


        public static async Task<ProgramMetaVisibility> GetAndReflectProgramParentalControl(this SwimlaneItem swimLaneItem, IParentalControlService parentalControlService, IProgramVisibilityToUiProgramVisibilityConverter programVisibilityConverter)
        {
            if (swimLaneItem == null || parentalControlService == null || programVisibilityConverter == null)
            {
                return new ProgramMetaVisibility();
            }

            // The program comes from the first shape that matches, checked in the order recording,
            // airing, program, channel; for a channel, the program of its current airing is used.
            UiProgram uiProgram = null;
            if (swimLaneItem?.SwimlaneObjectAsRecording is Recording recording)
            {
                uiProgram = recording?.Airing?.Program;
            }
            else if (swimLaneItem?.SwimlaneObjectAsAiring is Airing airing)
            {
                uiProgram = airing?.Program;
            }
            else if (swimLaneItem?.SwimlaneObjectAsProgram is UiProgram program)
            {
                uiProgram = program;
            }
            else if (swimLaneItem?.SwimlaneObjectAsChannel is Channel channel)
            {
                uiProgram = channel?.CurrentAiring?.Program;
            }

            // When no program is found, or it is not a container of a domain program, null is
            // passed to the service.
            var programVisibilityModel = await parentalControlService.GetMetadataVisibilityForProgram((uiProgram as IContainer<IProgram>)?.ContainedItem).ConfigureAwait(false);
            var convertedVisibilityModel = programVisibilityConverter.Convert(programVisibilityModel);

            // The converted value is stored only on a program that was found, but it is returned
            // either way.
            if (uiProgram != null)
                uiProgram.ProgramMetaVisibility = convertedVisibilityModel;

            return convertedVisibilityModel;
        }
    }
}
