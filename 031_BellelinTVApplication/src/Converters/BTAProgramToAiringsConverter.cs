/*
 * Turns a program record into domain airings in three stages. An injected converter expands the
 * program into airing data models, the server provider fills in their image sources, and a second
 * injected converter maps each data model to an airing. The constructor requires all three
 * collaborators, so none is null when Convert runs.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Bellelin.TV.Application.Converters
{
    public class BTAProgramToAiringsConverter : IConverter<T_Program, IEnumerable<IAiring>>
    {
        protected virtual IConverter<T_Program, IEnumerable<IAiringDataModel>> BTAProgramToAiringDataModelsConverter { get; }

        protected virtual IConverter<IAiringDataModel, IAiring> AiringDataModelToAiringConverter { get; }

        public IValueProvider<ServerType, Server> ServerProvider { get; }

        public BTAProgramToAiringsConverter(
            IConverter<T_Program, IEnumerable<IAiringDataModel>> btaProgramToAiringDataModelsConverter,
            IConverter<IAiringDataModel, IAiring> airingDataModelToAiringConverter,
            IValueProvider<ServerType, Server> serverProvider
            )
        {
            BTAProgramToAiringDataModelsConverter =
                btaProgramToAiringDataModelsConverter ?? throw new ArgumentNullException(nameof(btaProgramToAiringDataModelsConverter));


            AiringDataModelToAiringConverter =
                airingDataModelToAiringConverter ?? throw new ArgumentNullException(nameof(airingDataModelToAiringConverter));

            ServerProvider =
                serverProvider ?? throw new ArgumentNullException(nameof(serverProvider));
        }

        IEnumerable<IAiring> IConverter<T_Program, IEnumerable<IAiring>>.Convert(T_Program source) => Convert(source);

        protected virtual IEnumerable<IAiring> Convert(T_Program source)
        {
            // ToList materializes the data models once, so the image-source step and the mapping
            // below work on the same list of objects rather than enumerating the converter's
            // output twice.
            List<IAiringDataModel> airingDataModels = BTAProgramToAiringDataModelsConverter.Convert(source).ToList();

            // Blocks synchronously on the asynchronous image-source step so the models carry their
            // image sources before mapping begins; an exception from that step is rethrown here.
            ServerProviderExtensions.SetImageSources(ServerProvider, airingDataModels).GetAwaiter().GetResult();

            // The Select is deferred: the airing converter runs when the returned sequence is
            // enumerated, not inside this method.
            IEnumerable<IAiring> airings = airingDataModels.Select(airing => AiringDataModelToAiringConverter.Convert(airing));

            return airings;
        }
    }
}
