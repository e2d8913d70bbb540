// Stand-in for Android's android.widget API (host): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget
{
	[Register ("android/widget/AbsSeekBar", DoNotGenerateAcw = true)]
	public abstract partial class AbsSeekBar : Android.Widget.ProgressBar
	{
	}

	[Register ("android/widget/SeekBar", DoNotGenerateAcw = true)]
	public partial class SeekBar : Android.Widget.AbsSeekBar
	{
	}
}
