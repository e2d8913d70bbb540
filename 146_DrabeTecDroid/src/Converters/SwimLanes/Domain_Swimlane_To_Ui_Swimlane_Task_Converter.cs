/*
 * Converts a domain ISwimLane into a host swimlane view model asynchronously, because the display
 * name is fetched by an awaited call. Banner swimlanes become BannerSwimLaneViewModel and all
 * others become a carousel SwimlaneViewModel. The explicit IConverter method forwards to a
 * protected virtual Convert so that subclasses can override it.
 */
using System;
using System.Threading.Tasks;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Program;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.TV.Client.Models;
using DrabeTec.Droid.Models.SwimLanes;
using DrabeTec.Host.Common.Extensions;
using DrabeTec.Host.Common.Models.SwimLanes;

namespace DrabeTec.Droid.Converters.SwimLanes
{
    public class
        DomainSwimlaneToUiSwimlaneTaskConverter : IConverter<ISwimLane, Task<DrabeTec.Host.Common.Models.SwimLanes.IHostSwimlane>>
    {
        Task<DrabeTec.Host.Common.Models.SwimLanes.IHostSwimlane> IConverter<ISwimLane, Task<DrabeTec.Host.Common.Models.SwimLanes.IHostSwimlane>>.Convert(ISwimLane source)
        {
            return Convert(source);
        }


        /// <summary>
        /// Asynchronous conversion of swimlane.
        /// </summary>
        /// <param name="source">Swimlane to convert.</param>
        /// <returns>Task that will return the converted value.</returns>
        protected virtual async Task<IHostSwimlane> Convert(ISwimLane? source)
        {

            // A null swimlane gives a completed task whose result is null.
            if (source == null)
            {
                return null;
            }

            if (source.IsBannerSwimLane())
            {
               // ConfigureAwait(false) means the rest of the method, including building the view
               // model, may run without the caller's synchronization context.
               string? displayName = await (source?.GetDisplayName()).ConfigureAwait(false);

                return new BannerSwimLaneViewModel(
                    source.Id,
                    source,
                    displayName, null);
            }

            // Every swimlane that is not a banner becomes a carousel, and its fourth argument is
            // null as it is for banners.
            return new SwimlaneViewModel(
                source.Id,
                source,
                await (source?.GetDisplayName()).ConfigureAwait(false),
                null, Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneType.Carrousel);
        }
    }
}
