/*
 * Resolves image sources for an airing by asking the injected server provider for the poster EPG
 * server and passing the airing's program image file name to that server. Both provider interfaces
 * run the same cancellable implementation, and the non-cancellable one passes a null token. No
 * server, an input that is not an AiringDataModel, or a program object that is not a
 * ProgramDataModel each give an empty list rather than null or an exception.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Application.Providers
{
	/// <summary>
	/// Retrieves image sources for a schedule airing (<see cref="IAiringDataModel"/>)
	/// </summary>
	public class AiringImageSourcesProvider : IValueProvider<IAiringDataModel, IReadOnlyCollection<ImageSource>>, Bellelin.Core.Providers.IValueProvider<IAiringDataModel, Task<IReadOnlyCollection<ImageSource>>>
    {
		public IValueProvider<ServerType, Server> ServerProvider { get; }

		public AiringImageSourcesProvider(IValueProvider<ServerType, Server> serverProvider)
		{
			ServerProvider = serverProvider ?? throw new ArgumentNullException(nameof(serverProvider));
		}

		Task<IReadOnlyCollection<ImageSource>> Bellelin.Core.Providers.IValueProvider<IAiringDataModel, Task<IReadOnlyCollection<ImageSource>>>.GetValue(IAiringDataModel input)
			=> ((IValueProvider<IAiringDataModel, IReadOnlyCollection<ImageSource>>)this).GetValue(input, null);

		async Task<IReadOnlyCollection<ImageSource>> IValueProvider<IAiringDataModel, IReadOnlyCollection<ImageSource>>.GetValue(IAiringDataModel input, CancellationToken? token)
		{
			// The server lookup runs before the type checks, so it happens even for inputs that
			// then return an empty list.
			var server = await ServerProvider.GetValue(ServerType.PosterEpg).ConfigureAwait(false);
			if (server == null) return new List<ImageSource>();

			if (!(input is AiringDataModel airing)) return new List<ImageSource>();
			if (!(airing.ProgramObject is ProgramDataModel program)) return new List<ImageSource>();

			return server.BuildImageSources(program.ImageFileName);
		}
	}
}
