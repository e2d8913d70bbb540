// Stand-in for AndroidX Lifecycle LiveData/MutableLiveData (androidx.lifecycle; host Java library): no Java VM runs
// here, so the live data keeps the last value posted or set, for it to be read back through Value.
namespace AndroidX.Lifecycle
{
	public abstract partial class LiveData
	{
		private Java.Lang.Object? heldValue;

		public virtual Java.Lang.Object? Value {
			get => heldValue;
			set { heldValue = value; Posted++; }
		}

		// How many times a value was set or posted, so that a post of the same value (an event's call) is seen.
		public int Posted { get; private set; }
	}

	public partial class MutableLiveData
	{
		// Java posts to the main thread; with no main loop here the value is stored at once.
		public virtual void PostValue (Java.Lang.Object? value) => Value = value;

		public virtual void SetValue (Java.Lang.Object? value) => Value = value;
	}
}
