/*
 * View-model access point with an Id and a change-tracked Name that only subclasses can set;
 * interface callers can read Name but not write it.
 */
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.DrabeTec.ViewModels.API.Swimlanes;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Swimlanes
{
    internal class AccessPoint : BaseNotifyPropertyChanged, IAccessPoint
    {
        #region + Properties +

        private string _Name;
        protected virtual string Name
        {
            get => _Name;
            set => SetValue(ref _Name, value);
        }

        public virtual string Id { get; set; }

        /// <summary>
        /// Explicit implementation gives interface callers a getter only.
        /// </summary>
        string IAccessPoint.Name
        {
            get => Name;
        }

        #endregion
    }
}
