/*
 * Base for playable items that decorate a domain object. It keeps the object, which must not be
 * null, and exposes it as the decorated object. It also supplies property change helpers that
 * subclasses call when a derived permission changes.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Bellelin.Core;
using Bellelin.Player.API;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Player
{
    public class DomainModelPlayableItem<T> : IDecoratorPattern<T>, IPlayableItem, INotifyPropertyChanged
    {
        /// <summary>
        /// Set once in the constructor and never null afterwards; subclasses read it in their
        /// permission properties.
        /// </summary>
        protected readonly T DomainModel;

        public T DecoratedObject => DomainModel;

        public event PropertyChangedEventHandler PropertyChanged;

        public DomainModelPlayableItem(T domainModel)
        {
            if (domainModel == null)
            {
                throw new ArgumentNullException(nameof(domainModel));
            }

            DomainModel = domainModel;
        }

        /// <summary>
        /// CallerMemberName fills in the name when this is called from a property; the subclasses
        /// shown pass names explicitly with nameof.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// <see cref="https://msdn.microsoft.com/en-us/library/system.componentmodel.inotifypropertychanged.aspx"/>
        /// </summary>
        /// <typeparam name="T">property type</typeparam>
        /// <param name="storage">backing field where property is backed</param>
        /// <param name="value">value to set</param>
        /// <param name="propertyName">name of the property to be set</param>
        protected virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            // Equal values, compared with object.Equals, leave the field as it is, raise nothing
            // and return false.
            if (Equals(storage, value))
            {
                return false;
            }

            storage = value;
            // A null or empty name still updates the field but raises no notification.
            if (!String.IsNullOrEmpty(propertyName))
            {
                OnPropertyChanged(propertyName);
            }

            return true;
        }
    }
}
