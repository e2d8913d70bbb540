/*
 * A tile that also carries a selection flag, with one constructor per base Tile constructor so it
 * can be built with or without content. Selection defaults to false. IsSelected is internal and
 * virtual, so only this assembly changes it, and the interface sees a read-only view.
 */
using Bellelin.TV.DrabeTec.ViewModels.API.ContentPages;
using Bellelin.TV.DrabeTec.ViewModels.API.ContentPages.Tiles;
using Bellelin.TV.BEPContentManagement.Model;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.ContentPages.Tiles
{
    internal class SelectableTile : Tile, ISelectableTile
    {
        internal SelectableTile(ITileContent content, BEPContentManagement.Model.Tile tileDefinition, bool isSelected = false)
            : base(content, tileDefinition)
        {
            IsSelected = isSelected;
        }

        internal SelectableTile(BEPContentManagement.Model.Tile tileDefinition, bool isSelected = false)
            : base(tileDefinition)
        {
            IsSelected = isSelected;
        }

        #region IsSelected

        bool ISelectableTile.IsSelected => IsSelected;

        internal virtual bool IsSelected
        {
            get { return _IsSelected; }
            set { SetValue(ref _IsSelected, value, () => IsSelected); }
        }

        private bool _IsSelected;

        #endregion
    }
}
