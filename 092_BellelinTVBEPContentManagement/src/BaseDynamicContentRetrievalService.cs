/*
 * Implements IDynamicContentRetrievalService with explicit interface members, and each one
 * forwards its arguments unchanged to a protected abstract counterpart with the same signature.
 * Callers can reach these operations only through an IDynamicContentRetrievalService reference,
 * while subclasses supply all the behaviour by overriding the abstract members. The base adds no
 * state, validation or call order of its own.
 */
using Bellelin.BTA.Model;
using Bellelin.TV.BEPContentManagement.Model;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.BEPContentManagement
{
    /// <summary>
    /// Defines the publicly accessible domain methods for retrieving dynamic content.
    /// </summary>
    public abstract class BaseDynamicContentRetrievalService : IDynamicContentRetrievalService
    {
        protected abstract Model.Argument CreateArgumentFromParameterDefaultValue(Model.Parameter parameter);

        /// <summary>
        /// Receives the tile group and the optional cancellation token exactly as the interface
        /// caller passed them, so any null handling is left to the override.
        /// </summary>
        protected abstract Task<GetNextSetOfTilesResponse> GetNextSetOfTiles(TileGroup tileGroup, CancellationToken? cancellationToken);

        /// <summary>
        /// There are two overloads. This one selects a page by predefined identifier, UI language
        /// and screen, and the next selects one by named identifier alone. Each maps to its own
        /// interface overload.
        /// </summary>
        protected abstract Task<PageDefinition> GetPageDefinition(PageDefinition.PredefinedPageDefinitionIdentifier pageDefinitionId, UILanguage uiLanguage, Screen screenType, CancellationToken? cancellationToken);
        protected abstract Task<PageDefinition> GetPageDefinition(PageDefinition.NamedPageDefinitionIdentifier pageDefintionId, CancellationToken? cancellationToken);

        protected abstract Task<TileGroup> GetTileGroup(TileGroupDefinition definition, CancellationToken? cancellationToken);
        /// <summary>
        /// Unlike the retrieval members, this one is synchronous. It combines a parameterizable
        /// description with arguments into the TileGroupDefinition type that GetTileGroup takes.
        /// </summary>
        protected abstract TileGroupDefinition ObtainTileGroupDefinition(ParameterizableTileGroupDefinition description, IEnumerable<Model.Argument> arguments);

        #region IDynamicContentRetrievalService

        /// <summary>
        /// Each explicit member below calls this.X, which dispatches virtually to the subclass
        /// override. Changing a signature on one side requires the matching change on the other.
        /// </summary>
        Model.Argument IDynamicContentRetrievalService.CreateArgumentFromParameterDefaultValue(Model.Parameter parameter)
        {
            return this.CreateArgumentFromParameterDefaultValue(parameter);
        }

        Task<GetNextSetOfTilesResponse> IDynamicContentRetrievalService.GetNextSetOfTiles(TileGroup tileGroup, CancellationToken? cancellationToken)
        {
            return this.GetNextSetOfTiles(tileGroup, cancellationToken);
        }

        Task<PageDefinition> IDynamicContentRetrievalService.GetPageDefinition(PageDefinition.PredefinedPageDefinitionIdentifier pageDefinitionId, UILanguage uiLanguage, Screen screenType, CancellationToken? cancellationToken)
        {
            return this.GetPageDefinition(pageDefinitionId, uiLanguage, screenType, cancellationToken);
        }

        Task<PageDefinition> IDynamicContentRetrievalService.GetPageDefinition(PageDefinition.NamedPageDefinitionIdentifier pageDefintionId, CancellationToken? cancellationToken)
        {
            return this.GetPageDefinition(pageDefintionId, cancellationToken);
        }

        Task<TileGroup> IDynamicContentRetrievalService.GetTileGroup(TileGroupDefinition definition, CancellationToken? cancellationToken)
        {
            return this.GetTileGroup(definition, cancellationToken);
        }

        TileGroupDefinition IDynamicContentRetrievalService.ObtainTileGroupDefinition(ParameterizableTileGroupDefinition description, IEnumerable<Model.Argument> arguments)
        {
            return this.ObtainTileGroupDefinition(description, arguments);
        }

        #endregion
    }
}
