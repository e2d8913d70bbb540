/*
 * Turns one program into domain airings. The program is first expanded into airing data models,
 * their image sources are filled in from a server provider, and each data model is paired with the
 * channel whose id matches its channel id. The channel fetch is started before the data-model
 * conversion so both can run at once, and the method then blocks synchronously on the tasks. A
 * failed image-source step is rethrown, while a failed or empty channel fetch yields an empty list
 * instead.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Server = global::Bellelin.TV.BTAIntegration.Model.Server;

namespace Bellelin.TV.Application.Converters
{
    public class BTAProgramToAiringsConverter : BaseConverter<T_Program, System.Collections.Generic.IEnumerable<IAiring>>
    {
        private readonly IChannelService _ChannelService;

        protected virtual IConverter<T_Program, System.Collections.Generic.IEnumerable<IAiringDataModel>> BTAProgramToAiringDataModelsConverter { get; }
        
        protected virtual IConverter<Tuple<IAiringDataModel, IChannel>, IAiring> AiringDataModelToAiringConverter { get; }

        public IValueProvider<ServerType, Server> ServerProvider { get; }

        public BTAProgramToAiringsConverter(IConverter<T_Program, System.Collections.Generic.IEnumerable<IAiringDataModel>> btaProgramToAiringDataModelsConverter,
                                            IConverter<Tuple<IAiringDataModel, IChannel>, IAiring> airingDataModelToAiringConverter,
                                            IValueProvider<ServerType, Server> serverProvider,
                                            IChannelService channelService)
        {
            BTAProgramToAiringDataModelsConverter = btaProgramToAiringDataModelsConverter ?? throw new ArgumentNullException(nameof(btaProgramToAiringDataModelsConverter));
            AiringDataModelToAiringConverter = airingDataModelToAiringConverter ?? throw new ArgumentNullException(nameof(airingDataModelToAiringConverter));
            ServerProvider = serverProvider ?? throw new ArgumentNullException(nameof(serverProvider));
            this._ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
        }

        protected override System.Collections.Generic.IEnumerable<IAiring> Convert(T_Program source)
        {
            // Started first so the channel request can run while the program is being expanded
            // below.
            Task<IDomainModelResult<System.Collections.Generic.ICollection<IChannel>>> getChannelsTask = _ChannelService.GetChannels();

            // ToList fixes the data models in one list, so the instances given to SetImageSources
            // are the same ones converted further down.
            var airingDataModels = BTAProgramToAiringDataModelsConverter.Convert(source).ToList();
            Task setImageSourcesTask = ServerProvider.SetImageSources(airingDataModels);

            // WhenAny over a single task completes once that WhenAll task completes, whether it
            // succeeded or failed, and does not rethrow. This waits for both tasks without letting
            // a channel failure escape.
            Task.WhenAny(Task.WhenAll(setImageSourcesTask, getChannelsTask)).GetAwaiter().GetResult();
            // Unlike the channel task, a failure in setting image sources is rethrown here and
            // aborts the conversion.
            setImageSourcesTask.GetAwaiter().GetResult();

            // Default result: an empty list is returned whenever channels cannot be used.
            System.Collections.Generic.IEnumerable<IAiring> result = new System.Collections.Generic.List<IAiring>();

            if (getChannelsTask.CompletedSuccessfully())
            {
                // The null-conditional chain treats a null result, a null collection and a count
                // of zero alike: each leaves the empty list.
                if (getChannelsTask.Result?.Result?.Count > 0)
                {                  
                    // First throws InvalidOperationException when no channel has a matching id, so
                    // one airing with an unknown channel fails the whole call. ToList makes the
                    // conversion run here, inside this method, rather than later when the result
                    // is enumerated.
                    result = airingDataModels.Select(airing => AiringDataModelToAiringConverter.Convert(Tuple.Create(airing, getChannelsTask.Result.Result.First(c => c.Id == (string)airing.ChannelId)))).ToList();
                }
            }
            return result;
        }
    }
}
