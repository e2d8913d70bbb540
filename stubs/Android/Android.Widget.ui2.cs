// Stand-in for Android's android.widget API (host): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget
{
	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public partial class Button : Android.Widget.TextView
	{
		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract partial class CompoundButton : Android.Widget.Button
	{
		protected CompoundButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/RadioButton", DoNotGenerateAcw = true)]
	public partial class RadioButton : Android.Widget.CompoundButton
	{
		protected RadioButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public partial class LinearLayout : Android.Views.ViewGroup
	{
		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/RadioGroup", DoNotGenerateAcw = true)]
	public partial class RadioGroup : Android.Widget.LinearLayout
	{
		protected RadioGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/widget/RadioGroup$OnCheckedChangeListener", "", "Android.Widget.RadioGroup/IOnCheckedChangeListenerInvoker")]
		public partial interface IOnCheckedChangeListener : IJavaObject, IJavaPeerable, IDisposable
		{
		}
	}

	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public partial class ProgressBar : Android.Views.View
	{
		protected ProgressBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/AbsSeekBar", DoNotGenerateAcw = true)]
	public abstract partial class AbsSeekBar : Android.Widget.ProgressBar
	{
		protected AbsSeekBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/SeekBar", DoNotGenerateAcw = true)]
	public partial class SeekBar : Android.Widget.AbsSeekBar
	{
		protected SeekBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
