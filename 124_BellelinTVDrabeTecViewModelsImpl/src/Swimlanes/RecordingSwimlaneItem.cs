using Bellelin.Core.Container;
using Bellelin.TV.DrabeTec.ViewModels.API.Recordings;
using Bellelin.TV.DrabeTec.ViewModels.API.Swimlanes;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Swimlanes
{
    /// <summary>
    /// <see cref="IRecordingSwimlaneItem"/>
    /// </summary>
    internal class RecordingSwimlaneItem : SwimlaneItem<IRecording>, ISwimlaneItem<IRecording>
    {
        #region ISwimlaneItem

        /// <summary>
        /// <see cref="SwimlaneItem{T}.SwimlaneItem(T)"/>
        /// </summary>
        public RecordingSwimlaneItem(IRecording containedItem) : base(containedItem) {}

        /// <summary>
        /// <see cref="IContainer{T}.ContainedItem"/>
        /// </summary>
        IRecording IContainer<IRecording>.ContainedItem { get { return ContainedItem; } }

        #endregion
    }
}
