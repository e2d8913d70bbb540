/*
 * View model for one group of tiles on a content page, built from a group definition, a
 * description and a loadable tile collection, with optional start and end tiles. Title and layout
 * style are read from the definition once at construction. Interface members forward to virtual
 * properties whose setters go through SetValue, so code in this assembly can replace the tiles or
 * the edge tiles.
 */
using System;
using Bellelin.Core;
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.BEPContentManagement.Model;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.ContentPages;
using Bellelin.TV.DrabeTec.ViewModels.API.ContentPages.Tiles;
using static Bellelin.TV.BEPContentManagement.Model.TileGroup;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.ContentPages
{
	public class TileGroup : BaseNotifyPropertyChanged, ITileGroup
	{
        internal TileGroup(BEPContentManagement.Model.TileGroup tileGroupInformation, ITileGroupDescription description, IIncrementalLoadableObservableCollection<ITile> tiles, ITile startTile = null, ITile endTile = null)
        {
            TileGroupInformation = tileGroupInformation ?? throw new ArgumentNullException(nameof(tileGroupInformation));
            Tiles = tiles ?? throw new ArgumentNullException(nameof(tiles));

            TileGroupDescription = description ?? throw new ArgumentNullException(nameof(description));
            // Computed once from the description's runtime type; since TileGroupDescription has no
            // setter, the flag cannot go out of step with it.
            IsParameterizable = description is BEPContentManagement.Model.ParameterizableTileGroupDefinition;

            // Start and end tiles are optional and stay null when not given.
            StartTile = startTile;
            EndTile = endTile;

            // Safe to dereference because of the null check above; these are snapshots, not live
            // links to TileGroupInformation.
            Title = tileGroupInformation.Title;
            LayoutStyle = tileGroupInformation.LayoutStyle;
        }

        internal bool IsParameterizable { get; }

        internal ITileGroupDescription TileGroupDescription { get; }
        /// <summary>
        /// Settable, but reassigning it does not refresh Title or LayoutStyle.
        /// </summary>
        internal BEPContentManagement.Model.TileGroup TileGroupInformation { get; set; }

        #region Tiles
        IIncrementalLoadableObservableCollection<ITile> ITileGroup.Tiles => Tiles;
        /// <summary>
        /// The interface exposes only a getter; the internal setter lets this assembly swap the
        /// whole collection.
        /// </summary>
        internal virtual IIncrementalLoadableObservableCollection<ITile> Tiles
        {
            get { return _Tiles; }
            set { SetValue(ref _Tiles, value, () => Tiles); }
        }
        private IIncrementalLoadableObservableCollection<ITile> _Tiles;
        #endregion

        #region Title
        string ITileGroup.Title => Title;
        protected virtual string Title
        {
            get { return _Title; }
            set { SetValue(ref _Title, value, () => Title); }
        }
        private string _Title;
        #endregion

        #region LayoutStyle
        ILayoutStyle ITileGroup.LayoutStyle => LayoutStyle;
        protected virtual ILayoutStyle LayoutStyle
        {
            get { return _LayoutStyle; }
            set { SetValue(ref _LayoutStyle, value, () => LayoutStyle); }
        }
        private ILayoutStyle _LayoutStyle;
        #endregion

        #region StartTile
        ITile ITileGroup.StartTile => StartTile;
        internal virtual ITile StartTile
        {
            get { return _StartTile; }
            set { SetValue(ref _StartTile, value, () => StartTile); }
        }
        private ITile _StartTile;
        #endregion

        #region EndTile
        ITile ITileGroup.EndTile => EndTile;
        internal virtual ITile EndTile
        {
            get { return _EndTile; }
            set { SetValue(ref _EndTile, value, () => EndTile); }
        }
        private ITile _EndTile;
        #endregion
    }
}
