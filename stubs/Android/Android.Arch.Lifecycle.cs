// Stand-in for the old architecture library's MutableLiveData (android.arch.lifecycle; host Java library): no Java VM
// runs here, so it keeps the last value posted or set, for it to be read back through Value.
using System;
using Android.Runtime;

namespace Android.Arch.Lifecycle
{
	[Register ("android/arch/lifecycle/MutableLiveData", DoNotGenerateAcw = true)]
	public partial class MutableLiveData : LiveData
	{
		private Java.Lang.Object heldValue;

		public MutableLiveData () { }
		protected MutableLiveData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Java.Lang.Object Value => heldValue;

		public virtual void PostValue (Java.Lang.Object value) => heldValue = value;

		public virtual void SetValue (Java.Lang.Object value) => heldValue = value;
	}
}
