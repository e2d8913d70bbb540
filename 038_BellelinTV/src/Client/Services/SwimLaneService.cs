/*
 * Builds the client's access point and swim lane item results from backend data. GetAccessPoints
 * first gets the screen type, uses it to fetch the hub, and converts the hub data into access
 * points. GetSwimLaneItems only serves concrete SwimLane objects: it fetches the grouped items
 * from the backend, turns each group into one item concurrently, and places them between a start
 * tile and an end tile. Both methods wrap the converted list together with the backend result
 * through DomainModelResultFactory.
 */
using Microsoft.Practices.Unity;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Client.Services
{

    public class SwimLaneService : ISwimLaneService
    {
        #region Properties

        protected virtual IHubService HubDataService { get; }

        /// <summary>
        /// Written with global:: because this backend service has the same name as the
        /// ISwimLaneService this class implements, but it takes the lane's data model instead of an
        /// ISwimLane.
        /// </summary>
        protected virtual global::Bellelin.TV.BTAIntegration.Services.ISwimLaneService SwimLaneDataService { get; }

        protected virtual IConverter<HubData, IList<IAccessPoint>> AccessPointConverter { get; }

        public IConverter<Query, ISwimLaneItem> QueryConverter { get; }

        protected virtual IValueProvider<IEnumerable<object>, ISwimLaneItem> SwimLaneItemProvider { get; }

        protected virtual IValueProvider<string> ScreenTypeProvider { get; }

        #endregion

        #region Constructors

        /// <summary>
        /// The Dependency attribute makes Unity inject the IValueProvider&lt;string&gt; registered
        /// under the name "ScreenTypeProvider", not some other string provider. Every argument is
        /// required, and a null one throws ArgumentNullException.
        /// </summary>
        public SwimLaneService(IHubService hubDataService, global::Bellelin.TV.BTAIntegration.Services.ISwimLaneService swimLaneDataService, IConverter<HubData, IList<IAccessPoint>> accessPointConverter,
            IConverter<Query, ISwimLaneItem> queryConverter, IValueProvider<IEnumerable<object>, ISwimLaneItem> swimLaneItemsProvider, [Dependency("ScreenTypeProvider")]IValueProvider<string> screenTypeProvider)
        {
            HubDataService = hubDataService ?? throw new ArgumentNullException(nameof(hubDataService));
            SwimLaneDataService = swimLaneDataService ?? throw new ArgumentNullException(nameof(swimLaneDataService));
            AccessPointConverter = accessPointConverter ?? throw new ArgumentNullException(nameof(accessPointConverter));
            QueryConverter = queryConverter ?? throw new ArgumentNullException(nameof(queryConverter));
            SwimLaneItemProvider = swimLaneItemsProvider ?? throw new ArgumentNullException(nameof(swimLaneItemsProvider));
            ScreenTypeProvider = screenTypeProvider ?? throw new ArgumentNullException(nameof(screenTypeProvider));
        }

        #endregion

        #region Methods

        async Task<IDomainModelResult<IList<IAccessPoint>>> ISwimLaneService.GetAccessPoints(CancellationToken? token)
        {
            // The screen type must be known before the hub can be requested, so these two awaits
            // run in sequence. The token only reaches the screen type provider.
            var screenType = await ScreenTypeProvider.GetValue(token).ConfigureAwait(false);
            var dataResult = await HubDataService.GetHub(screenType).ConfigureAwait(false);

            // The list built from dataResult.HubData is paired with dataResult itself, so the
            // outcome of the backend call travels with the converted access points.
            return DomainModelResultFactory.Create(
                dataResult,
                AccessPointConverter.Convert(dataResult.HubData));
        }

        async Task<IDomainModelResult<IList<ISwimLaneItem>>> ISwimLaneService.GetSwimLaneItems(ISwimLane swimLaneParam, CancellationToken? token)
        {
            var items = new List<ISwimLaneItem>();
            // Any other ISwimLane implementation gets an empty list, and the backend is never
            // called for it.
            if (!(swimLaneParam is SwimLane swimLane)) return new DomainModelResult<IList<ISwimLaneItem>>(items);

            var dataResult = await SwimLaneDataService.GetSwimLaneItems(swimLane.Data).ConfigureAwait(false);

            // The start tile always goes first and the end tile last, with the backend items
            // between them in their original order.
            items.Add(QueryConverter.Convert(swimLane.Data.StartTileQuery));
            items.AddRange(await GetSwimLaneItems(dataResult.SwimLaneItems).ConfigureAwait(false));
            items.Add(QueryConverter.Convert(swimLane.Data.EndTileQuery));

            // Tiles or items that convert to null are removed here. For example, with three groups
            // and a StartTileQuery that converts to null, the result holds four items: three group
            // items and the end tile.
            return DomainModelResultFactory.Create(
                dataResult,
                items.Where(item => item != null).ToList());
        }

        private async Task<IList<ISwimLaneItem>> GetSwimLaneItems(IEnumerable<GroupedDataModel> swimLaneItemsData)
        {
            var items = new List<ISwimLaneItem>();

            // A null group list counts as empty, so the lane then holds only its start and end
            // tiles.
            if (null == swimLaneItemsData) return items;

            // ToList starts every provider call before anything is awaited, so one call per group
            // runs at the same time as the others.
            var tasks = swimLaneItemsData.Select(model => SwimLaneItemProvider.GetValue(model.Children)).ToList();

            await Task.WhenAll(tasks).ConfigureAwait(false);

            // After WhenAll every task has finished, so Result returns without waiting. The list
            // keeps the order of the input groups, not the order in which the tasks finished. If
            // any task fails, WhenAll rethrows and this line is not reached.
            return tasks.Select(task => task.Result).ToList();
        }

        #endregion
    }
}
