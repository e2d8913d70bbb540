// Stand-in for the Material Components library (com.google.android.material; host Java library): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.AppCompat.App
{
	[Register ("androidx/appcompat/app/AppCompatDialogFragment", DoNotGenerateAcw = true)]
	public partial class AppCompatDialogFragment : AndroidX.Fragment.App.DialogFragment
	{
		protected AppCompatDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public AppCompatDialogFragment () { }
	}
}

namespace AndroidX.Fragment.App
{
	[Register ("androidx/fragment/app/DialogFragment", DoNotGenerateAcw = true)]
	public partial class DialogFragment : AndroidX.Fragment.App.Fragment
	{
		protected DialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public DialogFragment () { }
	}
}

namespace Google.Android.Material.BottomSheet
{
	[Register ("com/google/android/material/bottomsheet/BottomSheetDialogFragment", DoNotGenerateAcw = true)]
	public partial class BottomSheetDialogFragment : AndroidX.AppCompat.App.AppCompatDialogFragment
	{
		protected BottomSheetDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public BottomSheetDialogFragment () { }
	}
}

// Stand-in for the Material Components library (com.google.android.material; host Java library): no Java VM runs here, so every call into Java returns its type's default.
namespace Google.Android.Material.Button
{
	[Register ("com/google/android/material/button/MaterialButton", DoNotGenerateAcw = true)]
	public partial class MaterialButton : AndroidX.AppCompat.Widget.AppCompatButton
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected MaterialButton () { }

	}
}

namespace Google.Android.Material.Textfield
{
	[Register ("com/google/android/material/textfield/TextInputLayout", DoNotGenerateAcw = true)]
	public partial class TextInputLayout : global::Android.Widget.LinearLayout
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected TextInputLayout () { }

	}
}

namespace Google.Android.Material.Tabs
{
	[Register ("com/google/android/material/tabs/TabLayout", DoNotGenerateAcw = true)]
	public partial class TabLayout : global::Android.Widget.HorizontalScrollView
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected TabLayout () { }

	}
}
