using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace Bellelin.Core.ObserverPattern
{
	/// <summary>
	/// Base class for change notification. Subclasses can wrap or replace handlers at the moment
	/// they subscribe.
	/// </summary>
	public abstract class BaseNotifyPropertyChanged : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private event PropertyChangingEventHandler _PropertyChanging;
		public event PropertyChangingEventHandler PropertyChanging
		{
			add { _PropertyChanging += OnPropertyChangingSubscribe(value); }
			// Unsubscribe must return the same delegate that subscribe returned; otherwise -=
			// removes nothing and the handler stays attached.
			remove { _PropertyChanging -= OnPropertyChangingUnsubscribe(value); }
		}

		private event PropertyChangedEventHandler _PropertyChanged;
		public event PropertyChangedEventHandler PropertyChanged
		{
			add { _PropertyChanged += OnPropertyChangedSubscribe(value); }
			remove { _PropertyChanged -= OnPropertyChangedUnsubscribe(value); }
		}

		/// <summary>
		/// A null property name tells listeners that all properties changed. A single args instance
		/// is shared because it holds no state.
		/// </summary>
		private static readonly PropertyChangedEventArgs _AllPropertiesHaveChangedEventArgs = new PropertyChangedEventArgs(propertyName: default);
		protected BaseNotifyPropertyChanged()
		{
		}

		protected virtual PropertyChangedEventHandler OnPropertyChangedSubscribe(PropertyChangedEventHandler handler)
			=> handler;

		protected virtual PropertyChangedEventHandler OnPropertyChangedUnsubscribe(PropertyChangedEventHandler handler)
			=> handler;

		protected virtual PropertyChangingEventHandler OnPropertyChangingSubscribe(PropertyChangingEventHandler handler)
			=> handler;

		protected virtual PropertyChangingEventHandler OnPropertyChangingUnsubscribe(PropertyChangingEventHandler handler)
			=> handler;

		protected virtual void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
			=> _PropertyChanged?.Invoke(this, eventArgs);

		protected virtual void NotifyPropertyHasChanged(string propertyName)
		{
			// The null check skips allocating the event args when there are no listeners.
			if (_PropertyChanged != null)
				RaisePropertyChanged(new PropertyChangedEventArgs(propertyName));
		}

		protected virtual void NotifyPropertyHasChanged<T>(string propertyName, T previousValue, T newValue)
		{
			if (_PropertyChanged != null)
				RaisePropertyChanged(new ContextualPropertyChangedEventArgs<T>(propertyName, previousValue, newValue));
		}

		protected virtual void NotifyAllPropertiesHaveChanged()
		{
			if (_PropertyChanged != null)
				RaisePropertyChanged(_AllPropertiesHaveChangedEventArgs);
		}

		protected virtual void NotifyPropertyIsChanging<T>(string propertyName, T currentValue, T newValue)
			=> _PropertyChanging?.Invoke(this, new ContextualPropertyChangingEventArgs<T>(propertyName, currentValue, newValue));

		/// <summary>
		/// Sets the given backing field to the provided value and notifies those subscribed to the change.
		/// Does nothing and returns false if both values are the same.
		/// </summary>
		/// <example><code lang="cs">
		/// internal sealed class ExampleObject : BaseNotifyPropertyChanged
		/// {
		///		private int _Value;
		///		public int Value
		///		{
		///			get { return _Value; }
		///			set { SetValue(ref _Value, value); }
		///		}
		/// }
		/// </code></example>
		/// <typeparam name="T"><inheritdoc/></typeparam>
		/// <param name="currentValue">The current value of the backing field holding the value being changed.</param>
		/// <param name="newValue">The provided value that will replace the current one.</param>
		/// <param name="propertyName">The name of the property whose backing field will have it's value updated. Optional and compiler will handle it without explicitly providing it.</param>
		/// <returns><see langword="true"/> if <paramref name="newValue"/> is different from <paramref name="currentValue"/>, <see langword="false"/> otherwise.</returns>
		protected virtual bool SetValue<T>(ref T currentValue, T newValue, [CallerMemberName] string propertyName = default)
		{
			// The old value is saved before the field is overwritten, so both handlers receive it.
			// The changing event fires before the write and the changed event after it.
			var oldValue = currentValue;
			// Can't use ReferenceEquals instead of object.Equals here because structs use the latter to implement Equals.
			if (!object.Equals(oldValue, newValue))
			{
				NotifyPropertyIsChanging(propertyName, oldValue, newValue);
				currentValue = newValue;
				NotifyPropertyHasChanged(propertyName, oldValue, newValue);
				return true;
			}

			return false;
		}

		/// <summary>
		/// <see cref="SetValue{T}(ref T, T, string)"/> naming the property by an expression (<c>() =&gt; Value</c>), the form the view models call.
		/// </summary>
		protected bool SetValue<T>(ref T currentValue, T newValue, Expression<Func<T>> propertyExpression)
			=> SetValue(ref currentValue, newValue, ((MemberExpression)propertyExpression.Body).Member.Name);
	}

	public class ContextualPropertyChangingEventArgs<T> : PropertyChangingEventArgs
	{
		public ContextualPropertyChangingEventArgs(string propertyName, T currentValue, T newValue)
			: base(propertyName)
		{
			CurrentValue = currentValue;
			NewValue = newValue;
		}

		public T CurrentValue { get; }
		public T NewValue { get; }
	}

	public class ContextualPropertyChangedEventArgs<T> : PropertyChangedEventArgs
	{
		public ContextualPropertyChangedEventArgs(string propertyName, T previousValue, T newValue)
			: base(propertyName)
		{
			PreviousValue = previousValue;
			NewValue = newValue;
		}

		public T PreviousValue { get; }
		public T NewValue { get; }
	}
}
