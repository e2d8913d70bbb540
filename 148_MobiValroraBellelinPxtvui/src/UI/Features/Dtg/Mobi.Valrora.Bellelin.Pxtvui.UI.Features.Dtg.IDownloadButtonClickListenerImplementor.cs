/*
 * Exposes a Java object that implements the download button click listener and forwards each of
 * its four callbacks to the matching managed EventHandler field, passing the stored sender and a
 * new EventArgs. A callback whose field is null does nothing, and __IsEmpty tells whether any
 * handler is still attached.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg {
	[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/features/dtg/DownloadButtonClickListenerImplementor")]
	internal sealed partial class IDownloadButtonClickListenerImplementor : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener {

		/// <summary>
		/// Object handed to every handler as its sender argument.
		/// </summary>
		object? sender;

		public global::System.EventHandler? OnCancelDownloadClickedHandler;
		public global::System.EventHandler? OnDeleteDownloadClickedHandler;
		public global::System.EventHandler? OnNavigateToDownloadPlayerClickedHandler;
		public global::System.EventHandler? OnRequestDownloadClickedHandler;
		public unsafe IDownloadButtonClickListenerImplementor (object? sender)
			: base (
				global::System.IntPtr.Zero,
				JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, so no second Java instance is
			// created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is attached between the start and finish steps, so the Java constructor
			// runs against this managed peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);

			this.sender = sender;

		}

		public void OnCancelDownloadClicked ()
		{
			// Copying the field into a local keeps the null check and the call on the same
			// delegate even if the field is changed in between.
			var __h = OnCancelDownloadClickedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		public void OnDeleteDownloadClicked ()
		{
			var __h = OnDeleteDownloadClickedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		public void OnNavigateToDownloadPlayerClicked ()
		{
			var __h = OnNavigateToDownloadPlayerClickedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		public void OnRequestDownloadClicked ()
		{
			var __h = OnRequestDownloadClickedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		/// <summary>
		/// True only when all four handler fields are null; one attached handler makes it false.
		/// </summary>
		internal static bool __IsEmpty (IDownloadButtonClickListenerImplementor value)
		{
			return value.OnCancelDownloadClickedHandler == null && value.OnDeleteDownloadClickedHandler == null && value.OnNavigateToDownloadPlayerClickedHandler == null && value.OnRequestDownloadClickedHandler == null;
		}
	}
}
