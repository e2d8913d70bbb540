/*
 * Turns Java PlayerControlsListener callbacks into .NET event handler calls. The constructor
 * creates the Java peer object through its no-argument constructor and stores the sender, which
 * each callback passes as the first handler argument. Each callback reads its handler field and
 * skips the call when the field is null. __IsEmpty reports whether no handler is attached at all.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
public class FullScreenStateChangeRequestedEventArgs : EventArgs {
		public FullScreenStateChangeRequestedEventArgs (bool p0)
		{
			this.p0 = p0;
		}
		bool p0;
		public bool P0 {
			get { return p0; }
		}
	}
	
	[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerControlsListenerImplementor")]
	internal sealed class IPlayerControlsListenerImplementor : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerControlsListener {
		public IPlayerControlsListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerControlsListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// TransferLocalRef hands the local reference from StartCreateInstance to the base
			// object. FinishCreateInstance then runs the Java constructor on that handle.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		object sender;

		public EventHandler<FullScreenStateChangeRequestedEventArgs> OnFullScreenStateChangeRequestedHandler;

		public void OnFullScreenStateChangeRequested (bool p0)
		{
			// Copying the field first means that a handler removed on another thread between the
			// null check and the call cannot cause a NullReferenceException.
			var __h = OnFullScreenStateChangeRequestedHandler;
			if (__h != null)
				__h (sender, new FullScreenStateChangeRequestedEventArgs (p0));
		}

		public EventHandler OnPauseClickedHandler;

		public void OnPauseClicked ()
		{
			var __h = OnPauseClickedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		public EventHandler OnPlayClickedHandler;

		public void OnPlayClicked ()
		{
			var __h = OnPlayClickedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		public EventHandler OnScrubbingStartedHandler;

		public void OnScrubbingStarted ()
		{
			var __h = OnScrubbingStartedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		public EventHandler OnScrubbingStoppedHandler;

		public void OnScrubbingStopped ()
		{
			var __h = OnScrubbingStoppedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		/// <summary>
		/// Returns true only if all five handler fields are null. A single attached handler, such
		/// as OnPlayClickedHandler, makes it false.
		/// </summary>
		internal static bool __IsEmpty (IPlayerControlsListenerImplementor value)
		{
			return
				value.OnFullScreenStateChangeRequestedHandler == null &&
				value.OnPauseClickedHandler == null &&
				value.OnPlayClickedHandler == null &&
				value.OnScrubbingStartedHandler == null &&
				value.OnScrubbingStoppedHandler == null;
		}
	}
}
