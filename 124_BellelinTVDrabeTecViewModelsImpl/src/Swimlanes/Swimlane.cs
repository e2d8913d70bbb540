using Bellelin.TV.DrabeTec.ViewModels.API.Swimlanes;
using Bellelin.Core;
using Bellelin.Core.ObserverPattern;

using System.Collections.ObjectModel;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Swimlanes
{
    /// <summary>
    /// <see cref="ISwimlane"/>
    /// </summary>
    internal class Swimlane : BaseNotifyPropertyChanged, ISwimlane
    {
        #region Constructors

        /// <summary>
        /// Parameterless constructor of <see cref="Swimlane"/>
        /// </summary>
        public Swimlane()
        {
            // The read-only view is built over MutableItems once, so items added to MutableItems
            // appear in Items without replacing the collection.
            _Items = new ReadOnlyObservableCollection<ISwimlaneItem>(MutableItems);
        }

        #endregion

        #region Attributes

        private string _Title;
        /// <summary>
        /// Items is set once in the constructor and never replaced in this class.
        /// </summary>
        private ReadOnlyObservableCollection<ISwimlaneItem> _Items;
        /// <summary>
        /// A new swimlane has an undefined layout until one is set.
        /// </summary>
        private SwimlaneLayout _Layout = SwimlaneLayout.Undefined;

        /// <summary>
        /// Mutable backing collection of <see cref="Items"/>
        /// </summary>
        public readonly ObservableCollection<ISwimlaneItem> MutableItems = new ObservableCollection<ISwimlaneItem>();

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ISwimlane.Title"/>
        /// </summary>
        protected virtual string Title
        {
            get { return _Title; }

            set { SetValue(ref _Title, value); }
        }

        /// <summary>
        /// <see cref="ISwimlane.Items"/>
        /// </summary>
        protected virtual ReadOnlyObservableCollection<ISwimlaneItem> Items
        {
            get { return _Items; }

            set { SetValue(ref _Items, value); }
        }

        /// <summary>
        /// <see cref="ISwimlane.Layout"/>
        /// </summary>
        protected virtual SwimlaneLayout Layout
        {
            get { return _Layout; }

            set { SetValue(ref _Layout, value); }
        }

        /// <summary>
        /// <see cref="ISwimlane.Title"/>
        /// </summary>
        string ISwimlane.Title { get { return Title; } }

        /// <summary>
        /// <see cref="ISwimlane.Items"/>
        /// </summary>
        ReadOnlyObservableCollection<ISwimlaneItem> ISwimlane.Items { get { return Items; } }

        /// <summary>
        /// <see cref="ISwimlane.Layout"/>
        /// </summary>
        SwimlaneLayout ISwimlane.Layout { get { return Layout; } }

        #endregion
    }
}
