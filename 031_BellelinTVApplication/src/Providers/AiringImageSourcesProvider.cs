/*
 * Builds the poster image sources for an airing from the image file name of its program, served by
 * the poster EPG server. The explicit async GetValue does the work: it fetches the server first,
 * then checks the input and its program object by type. Any failed step returns an empty list
 * rather than null or an exception. The overload without a token forwards to it with a null token.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Provides the posters for airings.
    /// </summary>
    public class AiringImageSourcesProvider : IValueProvider<IAiringDataModel, IReadOnlyCollection<ImageSource>>
    {
        /// <summary>
        /// The <see cref="IValueProvider{T}"/> for <see cref="Bellelin.TV.BTAIntegration.Model.Server"/>
        /// </summary>
        public IValueProvider<ServerType, Server> ServerProvider { get; }

        /// <summary>
        /// Creates a new instance of the <see cref="AiringImageSourcesProvider"/> class.
        /// </summary>
        public AiringImageSourcesProvider(IValueProvider<ServerType, Server> serverProvider)
        {
            this.ServerProvider = serverProvider ?? throw new System.ArgumentNullException(nameof(serverProvider));
        }

        /// <summary>
        /// Casts this to the task-based interface so the explicit implementation below handles the
        /// call, with a null token.
        /// </summary>
        Task<IReadOnlyCollection<ImageSource>> Bellelin.Core.Providers.IValueProvider<IAiringDataModel, Task<IReadOnlyCollection<ImageSource>>>.GetValue(IAiringDataModel input) => (this as IValueProvider<IAiringDataModel, IReadOnlyCollection<ImageSource>>).GetValue(input, null);

        async Task<IReadOnlyCollection<ImageSource>> IValueProvider<IAiringDataModel, IReadOnlyCollection<ImageSource>>.GetValue(IAiringDataModel input, System.Threading.CancellationToken? token)
        {
            // The server is fetched before the input is checked, so a missing server gives an
            // empty list whatever the input is.
            Server server = await ServerProvider.GetValue(ServerType.PosterEpg, null).ConfigureAwait(false);
            if (server == null)
            {
                return new List<ImageSource>();
            }           
            // A null input also fails this type test and gets an empty list.
            if (!(input is AiringDataModel))
            {
                return new List<ImageSource>();
            }        
            var airingDataModel = input as AiringDataModel;
            // A null program object, or one of another type, likewise ends with an empty list.
            if (!(airingDataModel.ProgramObject is ProgramDataModel))
            {
                return new List<ImageSource>();
            }            
            var programDataModel = airingDataModel.ProgramObject as ProgramDataModel;
            return server.BuildImageSources(programDataModel.ImageFileName);
        }
    }
}
