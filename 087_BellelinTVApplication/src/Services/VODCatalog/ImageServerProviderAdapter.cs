using Bellelin.Core.Extensions;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Renting.API;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    /// <summary>
    /// Provider to get image server instance based on <see cref="Bellelin.TV.Renting.API.ImageServerType"/>.
    /// </summary>
    public class ImageServerProviderAdapter : IValueProvider<ImageServerType, IImageServer>
    {
        /// <summary>
        /// Initializes an ImageServerProvider.
        /// </summary>
        /// <param name="serverProvider">The provider of btaServer based on <see cref="ServerType"/>.</param>
        /// <exception cref="ArgumentNullException">Thrown when serverProvider is null.</exception>
        public ImageServerProviderAdapter(IValueProvider<ServerType, Server> serverProvider)
        {
            // A null provider is rejected here because every lookup goes through it.
            ServerProvider = serverProvider ?? throw new ArgumentNullException(nameof(serverProvider));
        }

        /// <summary>
        /// Provider to get image server based on the <see cref="ServerType"/>.
        /// </summary>
        protected virtual IValueProvider<ServerType, Server> ServerProvider { get; }

        /// <summary>
        /// Gets an image server for the given <see cref="ImageServerType"/>.
        /// </summary>
        /// <param name="input">The type of server.</param>
        /// <returns>An <see cref="IImageServer"/> for the given <paramref name="input"/> parameter. If there is no associated value, the result will be null.</returns>
        public virtual Task<IImageServer> GetValue(ImageServerType input)
        {
            // This overload cannot be cancelled; it passes CancellationToken.None.
            return GetValue(input, CancellationToken.None);
        }

        /// <summary>
        /// Gets an image server for the given <see cref="ImageServerType"/>.
        /// </summary>
        /// <param name="input">The type of server.</param>
        /// <param name="token">The token surveilling the cancellation of this call.</param>
        /// <returns>An <see cref="IImageServer"/> for the given <paramref name="input"/> parameter. If there is no associated value, the result will be null.</returns>
        protected virtual async Task<IImageServer> GetValue(ImageServerType input, CancellationToken? token)
        {
            // The renting poster kind is mapped to the backend server type before the lookup. If
            // the provider yields no Server, the result is null rather than an exception;
            // otherwise the server is wrapped so it satisfies IImageServer.
            return (await ServerProvider.GetValue(MapServerType(input), token).ConfigureAwait(false)) is Server btaServer ? new ImageServerAdapter(btaServer) : null;
        }

        /// <summary>
        /// Each known poster kind maps to the server type of the same name; every other value,
        /// including kinds added to the enum later, falls back to ServerType.Unknown instead of
        /// throwing.
        /// </summary>
        private ServerType MapServerType(ImageServerType type)
        {
            if (type == ImageServerType.PosterDefault)
            {
                return ServerType.PosterDefault;
            }
            else if (type == ImageServerType.PosterEpg)
            {
                return ServerType.PosterEpg;
            }
            else if (type == ImageServerType.PosterMovie)
            {
                return ServerType.PosterMovie;
            }
            else if (type == ImageServerType.PosterMovieBackground)
            {
                return ServerType.PosterMovieBackground;
            }
            else
            {
                // What the provider returns for Unknown depends on the provider, so callers of
                // GetValue should be ready for a null server.
                return ServerType.Unknown;
            }
        }

        #region IValueProvider

        /// <summary>
        /// The interface method forwards to the protected virtual overload so a subclass override
        /// applies to interface callers too.
        /// </summary>
        Task<IImageServer> IValueProvider<ImageServerType, IImageServer>.GetValue(ImageServerType input, CancellationToken? token)
        {
            return GetValue(input, token);
        }

        #endregion IValueProvider
    }
}
