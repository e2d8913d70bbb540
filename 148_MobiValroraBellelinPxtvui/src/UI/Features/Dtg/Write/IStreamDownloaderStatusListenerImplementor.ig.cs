/*
 * Adapts C# event handlers to the Java StreamDownloaderStatusListener interface. An instance is
 * created with a sender object, and Java then calls its three listener methods. Each method wraps
 * its argument in the matching EventArgs and raises the corresponding handler with that sender.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write {
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg.write']/interface[@name='StreamDownloaderStatusListener']"
	[Android.Runtime.RegisterAttribute ("mono/mobi/valrora/bellelin/pxtvui/ui/features/dtg/write/StreamDownloaderStatusListenerImplementor")]
	internal sealed class IStreamDownloaderStatusListenerImplementor : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.IStreamDownloaderStatusListener {
		/// <summary>
		/// Passed as the sender of every event raised by this listener.
		/// </summary>
		object sender;

		/// <summary>
		/// Public delegate fields that owning code combines or removes; each may be null.
		/// </summary>
		public EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderErrorEventArgs?>? OnDownloaderErrorHandler;
		public EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderProgressEventArgs?>? OnDownloaderProgressHandler;
		public EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatusEventArgs?>? OnDownloaderStatusHandler;

		// This constructor should not be called by user code.
		public unsafe IStreamDownloaderStatusListenerImplementor (object sender)
			: base (
				IntPtr.Zero,
				JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// This type has no _members of its own, so it uses the inherited JniPeerMembers, and
			// the Java type is resolved from GetType.
			var __jnioref = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__jnioref.Handle, JniHandleOwnership.TransferLocalRef);
			 JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			// The sender is stored only after the Java object exists.
			this.sender = sender;
		}

		/// <summary>
		/// True only when all three handler fields are null.
		/// </summary>
		internal static bool __IsEmpty (IStreamDownloaderStatusListenerImplementor value)
		{
			return value.OnDownloaderErrorHandler is null &&
				value.OnDownloaderProgressHandler is null &&
				value.OnDownloaderStatusHandler is null;
		}

		public void OnDownloaderError (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType error)
		{
			// Copying to a local first means a handler removed between the check and the call is
			// not invoked as null.
			var __h = OnDownloaderErrorHandler;
			if (__h != null)
				__h (sender, new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderErrorEventArgs (error));
		}

		public void OnDownloaderProgress (int progress)
		{
			// The progress value is passed on as is, with no range check.
			var __h = OnDownloaderProgressHandler;
			if (__h != null)
				__h (sender, new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderProgressEventArgs (progress));
		}

		public void OnDownloaderStatus (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatus status)
		{
			// Same pattern: the status is wrapped in DownloaderStatusEventArgs and raised with the
			// stored sender.
			var __h = OnDownloaderStatusHandler;
			if (__h != null)
				__h (sender, new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatusEventArgs (status));
		}

	}
}
