/*
 * Holds the content id of a navigation swimlane item. The explicit interface member only reads it,
 * so only this class and its subclasses can set it. The subclass
 * NavigationSwimlaneItemToNavigationSwimlaneItemAdapter copies it once from the wrapped item in
 * its constructor.
 */
using Bellelin.Core;
using Bellelin.Core.ObserverPattern;

using Bellelin.TV.DrabeTec.ViewModels.API.Swimlanes;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Swimlanes
{
    /// <summary>
    /// <see cref="INavigationSwimlaneItem"/>
    /// </summary>
    public class NavigationSwimlaneItem : BaseNotifyPropertyChanged, INavigationSwimlaneItem
    {
        #region Attributes

        private string _ContentId;

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="INavigationSwimlaneItem.ContentId"/>
        /// </summary>
        protected virtual string ContentId
        {
            get { return _ContentId; }

            // The setter is protected, so it is stored through the inherited SetValue and never
            // set from outside the class hierarchy.
            set { SetValue(ref _ContentId, value); }
        }

        /// <summary>
        /// <see cref="INavigationSwimlaneItem.ContentId"/>
        /// </summary>
        string INavigationSwimlaneItem.ContentId { get { return ContentId; } }

        #endregion
    }
}
