/*
 * Tile view model holding its definition, an action read from that definition, and optional
 * content. The two-argument constructor chains to the one-argument one, so the definition is
 * null-checked before content is stored. Content may stay null and can be assigned later within
 * the assembly.
 */
using Bellelin.Core.Container;
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.DrabeTec.ViewModels.API.ContentPages;
using Bellelin.TV.DrabeTec.ViewModels.API.ContentPages.Tiles;
using System;
using Bellelin.TV.BEPContentManagement.Model;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.ContentPages.Tiles
{
    internal class Tile : BaseNotifyPropertyChanged, ITile
    {
        internal Tile(ITileContent content, BEPContentManagement.Model.Tile tileDefinition) : this(tileDefinition)
        {
            Content = content;
        }

        internal Tile(BEPContentManagement.Model.Tile tileDefinition)
        {
            TileDefinition = tileDefinition ?? throw new ArgumentNullException(nameof(tileDefinition));
            Action = tileDefinition.Action;
        }

        internal BEPContentManagement.Model.Tile TileDefinition { get; }

        protected internal ITileContent Content { get; internal set; }
        ITileContent ITile.Content => Content;

        protected IAction Action { get; }

        IAction ITile.Action => Action;
    }
}
