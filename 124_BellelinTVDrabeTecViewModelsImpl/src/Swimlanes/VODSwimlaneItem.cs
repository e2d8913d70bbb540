using Bellelin.Core.Container;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.DrabeTec.ViewModels.API.Swimlanes;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Swimlanes
{
    /// <summary>
    /// <see cref="IVODSwimlaneItem"/>
    /// </summary>
    internal class VODSwimlaneItem : SwimlaneItem<IVOD>, ISwimlaneItem<IVOD>
    {
        #region ISwimlaneItem

        /// <summary>
        /// <see cref="SwimlaneItem{T}.SwimlaneItem(T)"/>
        /// </summary>
        public VODSwimlaneItem(IVOD containedItem) : base(containedItem) {}

        /// <summary>
        /// <see cref="IContainer{T}.ContainedItem"/>
        /// </summary>
        IVOD IContainer<IVOD>.ContainedItem { get { return ContainedItem; } }

        #endregion
    }
}
