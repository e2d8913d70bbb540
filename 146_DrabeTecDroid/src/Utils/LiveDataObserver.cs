/*
 * Adapts a managed callback to the AndroidX LiveData observer interface, passing each changed
 * value as T; a value of another type arrives as null.
 */
using System;

namespace DrabeTec.Droid.Utils
{
    public class LiveDataObserver<T> : Java.Lang.Object, AndroidX.Lifecycle.IObserver where T : class
    {
        readonly Action<T> _OnChangedAction;

        public LiveDataObserver(Action<T> onChangedAction)
        {
            _OnChangedAction = onChangedAction ?? throw new ArgumentNullException(nameof(onChangedAction));
        }

        public void OnChanged(Java.Lang.Object value)
        {
            _OnChangedAction?.Invoke(value as T);
        }
    }
}
