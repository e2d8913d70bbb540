/*
 * Exposes the bottom sheet listener to Java as an object whose five callbacks each raise a
 * matching .NET EventHandler, passing the stored sender and an empty EventArgs. The constructor
 * creates the Java instance before it stores sender. Each callback does nothing when its handler
 * is unset, and __IsEmpty reports whether no handler is attached at all.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BottomSheetClickListener']"
	[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/features/player/BottomSheetClickListenerImplementor")]
	internal sealed class IBottomSheetClickListenerImplementor : global::Java.Lang.Object, IBottomSheetClickListener {

		object sender;

		/// <summary>
		/// The Java instance is built in two steps around the base constructor: StartCreateInstance
		/// allocates it through its no-argument constructor "()V", and FinishCreateInstance
		/// completes it on Handle once the managed peer exists.
		/// </summary>
		public IBottomSheetClickListenerImplementor (object sender): base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/ui/features/player/BottomSheetClickListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public global::System.EventHandler? OnBottomSheetClosedHandler;
		public void OnBottomSheetClosed ()
		{
			// Reading the field into a local first means a handler removed on another thread after
			// the null check cannot make the call itself hit null.
			var __h = OnBottomSheetClosedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		public global::System.EventHandler? OnRecordClickedHandler;
		public void OnRecordClicked ()
		{
			var __h = OnRecordClickedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		public global::System.EventHandler? OnRecordSerieClickedHandler;
		public void OnRecordSerieClicked ()
		{
			var __h = OnRecordSerieClickedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		public global::System.EventHandler? OnStopRecordingClickedHandler;
		public void OnStopRecordingClicked ()
		{
			var __h = OnStopRecordingClickedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		public global::System.EventHandler? OnStopSerieRecordingClickedHandler;
		public void OnStopSerieRecordingClicked ()
		{
			var __h = OnStopSerieRecordingClickedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		/// <summary>
		/// Returns true only when all five handler fields are null, so one attached handler, even a
		/// single OnRecordClickedHandler, gives false.
		/// </summary>
		internal static bool __IsEmpty (IBottomSheetClickListenerImplementor value)
		{
			return value.OnBottomSheetClosedHandler == null && value.OnRecordClickedHandler == null && value.OnRecordSerieClickedHandler == null && value.OnStopRecordingClickedHandler == null && value.OnStopSerieRecordingClickedHandler == null;
		}
	}
}
