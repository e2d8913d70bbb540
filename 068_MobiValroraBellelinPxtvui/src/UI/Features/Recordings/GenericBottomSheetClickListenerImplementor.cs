/*
 * Exposes a Java-registered listener as C# events. The constructor creates the Java peer over JNI.
 * When the listener methods are called, each forwards to its matching delegate, passing the sender
 * stored at construction. OptionClickEventArgs carries the option-click arguments, and __IsEmpty
 * reports when neither delegate is set.
 */
using Android.Runtime;
using System;
using Java.Interop;

using Mobi.Valrora.Bellelin.Pxtvui.Enums;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings {
	[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/features/recordings/GenericBottomSheetClickListenerImplementor")]
	internal sealed class IGenericBottomSheetClickListenerImplementor
		: global::Java.Lang.Object, IGenericBottomSheetClickListener {
		
		object sender;
		public EventHandler OnBottomSheetClosedHandler;
		public EventHandler<OptionClickEventArgs> OnOptionClickHandler;

		public IGenericBottomSheetClickListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/ui/features/recordings/GenericBottomSheetClickListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Completes the Java instance begun in the base call, using this object's handle, so
			// the peer exists before any callback.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnBottomSheetClosed ()
		{
			// Reading the delegate into a local first means a handler removed after the null check
			// cannot cause a null invocation.
			var __h = OnBottomSheetClosedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public void OnOptionClick (global::Java.Lang.Object p0, RecordingOptions p1)
		{
			var __h = OnOptionClickHandler;
			if (__h != null)
				__h (sender, new OptionClickEventArgs (p0, p1));
		}

		internal static bool __IsEmpty (IGenericBottomSheetClickListenerImplementor value)
		{
			// True only when both handlers are null.
			return value.OnBottomSheetClosedHandler == null && value.OnOptionClickHandler == null;
		}
	}

	public class OptionClickEventArgs : global::System.EventArgs {

		public OptionClickEventArgs (global::Java.Lang.Object p0, RecordingOptions p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		Java.Lang.Object p0;
		public Java.Lang.Object P0 {
			get { return p0; }
		}

		RecordingOptions p1;
		public RecordingOptions P1 {
			get { return p1; }
		}
	}
}
