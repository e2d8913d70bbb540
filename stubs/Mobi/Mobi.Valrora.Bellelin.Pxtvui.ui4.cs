// Stand-in for the Kotlin UI library's own classes (mobi.valrora.bellelin.pxtvui.*; host Java library) that its bindings name but do not bind: no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/UiAccount", DoNotGenerateAcw = true)]
	public partial class UiAccount : Java.Lang.Object
	{
		protected UiAccount (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("mobi/valrora/bellelin/pxtvui/models/UiCastDevice", DoNotGenerateAcw = true)]
	public partial class UiCastDevice : Java.Lang.Object
	{
		protected UiCastDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("mobi/valrora/bellelin/pxtvui/models/UiMatch", DoNotGenerateAcw = true)]
	public partial class UiMatch : Java.Lang.Object
	{
		protected UiMatch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("mobi/valrora/bellelin/pxtvui/models/UiVideo", DoNotGenerateAcw = true)]
	public partial class UiVideo : Java.Lang.Object
	{
		protected UiVideo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin
{
	[Register ("mobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputControl", DoNotGenerateAcw = true)]
	public partial class PinInputControl : AndroidX.ConstraintLayout.Widget.ConstraintLayout
	{
		protected PinInputControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("mobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputControl$PinInputListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputControl/IPinInputListenerInvoker")]
		public partial interface IPinInputListener : IJavaObject, IJavaPeerable, IDisposable
		{
		}
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Agerestriction
{
	[Register ("mobi/valrora/bellelin/pxtvui/ui/views/agerestriction/AgeRestrictionProgressIndicator", DoNotGenerateAcw = true)]
	public partial class AgeRestrictionProgressIndicator : AndroidX.ConstraintLayout.Widget.ConstraintLayout
	{
		protected AgeRestrictionProgressIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("mobi/valrora/bellelin/pxtvui/ui/views/agerestriction/AgeRestrictionProgressIndicator$SelectAgeRestrictionListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Agerestriction.AgeRestrictionProgressIndicator/ISelectAgeRestrictionListenerInvoker")]
		public partial interface ISelectAgeRestrictionListener : IJavaObject, IJavaPeerable, IDisposable
		{
		}
	}
}
