using Bellelin.BTA.Model;
using Bellelin.TV.BEPContentManagement.Model;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.BEPContentManagement
{
    /// <summary>
    /// Service for dynamic content retrieval.
    /// </summary>
    public interface IDynamicContentRetrievalService
    {
        /// <summary>
        /// Gets the matching <see cref="PageDefinition"/> for the given page ID.
        /// </summary>
        /// <param name="pageDefinitionId">Provides an identifier for the page</param>
        /// <param name="uiLanguage">The required language.</param>
        /// <param name="screenType">The Output device to create the page for</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns></returns>
        Task<PageDefinition> GetPageDefinition(
            PageDefinition.PredefinedPageDefinitionIdentifier pageDefinitionId,
            UILanguage uiLanguage,
            Screen screenType,
            CancellationToken? cancellationToken = null);

        /// <summary>
        /// Gets the matching <see cref="PageDefinition"/> for the given page ID.
        /// </summary>
        /// <param name="pageDefintionId">Provides an identifier for the page</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns></returns>
        Task<PageDefinition> GetPageDefinition(
            PageDefinition.NamedPageDefinitionIdentifier pageDefintionId,
            CancellationToken? cancellationToken = null);

        /// <summary>
        /// Instantiates a <see cref="TileGroupDefinition"/> based on the <see cref="ParameterizableTileGroupDefinition"/>.
        /// </summary>
        /// <param name="description">The descriptor or the tile group.</param>
        /// <param name="arguments">Provides the context to instantiate the definition.</param>
        TileGroupDefinition ObtainTileGroupDefinition(ParameterizableTileGroupDefinition description,
            IEnumerable<Argument> arguments);

        /// <summary>
        /// Gets the tiles for a tile group.
        /// </summary>
        /// <param name="definition">The definition of the tile group.</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>The <see cref="TileGroup"/> with its tiles.</returns>
        Task<TileGroup> GetTileGroup(TileGroupDefinition definition, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Gets the next set of tiles for a tile group.
        /// </summary>
        /// <param name="tileGroup">The tile group for which the next set should be fetched.</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>A response with the updated tile group and the appended set of tiles.</returns>
        Task<GetNextSetOfTilesResponse> GetNextSetOfTiles(TileGroup tileGroup,
            CancellationToken? cancellationToken = null);

        /// <summary>
        /// Builds an argument for the parameter from that parameter's default value, so it can fill
        /// the argument list that ObtainTileGroupDefinition validates.
        /// </summary>
        Argument CreateArgumentFromParameterDefaultValue(Parameter parameter);
    }
}
