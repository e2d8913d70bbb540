using Bellelin.TV.BEPContentManagement.Model;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.BEPContentManagement
{
    /// <summary>
    /// Model containing tiles retrieved and a flag indicating if more can be loaded.
    /// </summary>
    public class GetNextSetOfTilesResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetNextSetOfTilesResponse"/> class.
        /// </summary>
        /// <param name="loadedTiles">The tiles loaded.</param>
        /// <param name="canLoadMoreTiles">A flag indicating if more tiles can be loaded.</param>
        public GetNextSetOfTilesResponse(IReadOnlyList<Tile> loadedTiles, Boolean canLoadMoreTiles)
        {
            // The values are stored as given, without null checks or copying, so the list passed
            // in is the one exposed.
            LoadedTiles = loadedTiles;
            CanLoadMoreTiles = canLoadMoreTiles;
        }

        /// <summary>
        /// Gets the tiles loaded.
        /// </summary>
        public IReadOnlyList<Tile> LoadedTiles { get; }

        /// <summary>
        /// Gets a flag indicating if more tiles can be loaded.
        /// </summary>
        public Boolean CanLoadMoreTiles { get; }
    }
}
