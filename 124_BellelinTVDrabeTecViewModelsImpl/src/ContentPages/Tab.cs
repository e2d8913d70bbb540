/*
 * View model for a page tab, pairing a tab definition with its tile groups. The caller's
 * observable collection is kept as MutableTileGroups and also wrapped in a read-only view. Groups
 * added or removed through the internal collection therefore appear in TileGroups without the
 * property being replaced.
 */
using System;
using System.Collections.ObjectModel;
using Bellelin.Core;
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.BEPContentManagement.Model;
using Bellelin.TV.DrabeTec.ViewModels.API.ContentPages;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.ContentPages
{
    public class Tab : BaseNotifyPropertyChanged, ITab
    {
        internal Tab(BEPContentManagement.Model.Tab tabDefinition, ObservableCollection<ITileGroup> tileGroups)
        {
            MutableTileGroups = tileGroups;
            // The wrapper must be built over the same instance so edits to MutableTileGroups show
            // through it. A null tileGroups makes this constructor throw before the tab definition
            // is checked.
            TileGroups = new ReadOnlyObservableCollection<ITileGroup>(MutableTileGroups);

            TabDefinition = tabDefinition ?? throw new ArgumentNullException(nameof(tabDefinition));
        }

        internal ObservableCollection<ITileGroup> MutableTileGroups { get; }

        #region TabDefinition
        BEPContentManagement.Model.Tab ITab.TabDefinition => TabDefinition;
        protected virtual BEPContentManagement.Model.Tab TabDefinition
        {
            get { return _TabDefinition; }
            set { SetValue(ref _TabDefinition, value, () => TabDefinition); }
        }
        private BEPContentManagement.Model.Tab _TabDefinition;
        #endregion

        #region TileGroups
        ReadOnlyObservableCollection<ITileGroup> ITab.TileGroups => TileGroups;
        protected virtual ReadOnlyObservableCollection<ITileGroup> TileGroups
        {
            get { return _TileGroups; }
            set { SetValue(ref _TileGroups, value, () => TileGroups); }
        }
        private ReadOnlyObservableCollection<ITileGroup> _TileGroups;
        #endregion
    }
}
