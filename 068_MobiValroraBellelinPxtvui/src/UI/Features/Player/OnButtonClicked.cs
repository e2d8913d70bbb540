/*
 * Turns callbacks of the Java listener interface into a .NET event. The implementor is a Java
 * object whose onInteractivePlayerButtonClicked calls its Handler delegate with the stored sender
 * and an InteractivePlayerButtonClickEventArgs carrying the three callback values.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	public class InteractivePlayerButtonClickEventArgs : EventArgs {
		private string interactivePlayerId;
		private string interactivePlayerAccountKey;
		private global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo source;

		public InteractivePlayerButtonClickEventArgs (
				string interactivePlayerId,
				string interactivePlayerAccountKey,
				global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo source)
		{
			this.interactivePlayerId = interactivePlayerId;
			this.interactivePlayerAccountKey = interactivePlayerAccountKey;
			this.source = source;
		}

		public string InteractivePlayerId {
			get { return interactivePlayerId; }
		}

		public string InteractivePlayerAccountKey {
			get { return interactivePlayerAccountKey; }
		}

		public global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo Source {
			get { return source; }
		}
	}

	[global::Android.Runtime.Register("mono/mobi/valrora/bellelin/pxtvui/ui/features/player/InteractivePlayerButtonClickListenerImplementor")]
	internal sealed class IInteractivePlayerButtonClickListenerImplementor : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListener {
		object sender;

		/// <summary>
		/// Creates the Java implementor object with its no-argument constructor; the peer owns the
		/// returned local reference from the start.
		/// </summary>
		public IInteractivePlayerButtonClickListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/ui/features/player/InteractivePlayerButtonClickListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			// The sender is stored as given and passed unchanged to each handler invocation.
			this.sender = sender;
		}

		public EventHandler<InteractivePlayerButtonClickEventArgs> Handler;

		public void OnInteractivePlayerButtonClicked (string interactivePlayerId, string interactivePlayerAccountKey, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo source)
		{
			// With no handler attached the call does nothing; the arguments are wrapped as
			// received, nulls included.
			this.Handler?.Invoke (sender, new InteractivePlayerButtonClickEventArgs (
				interactivePlayerId,
				interactivePlayerAccountKey,
				source));
		}

		internal static bool __IsEmpty (IInteractivePlayerButtonClickListenerImplementor value)
		{
			// Returns true once every handler has been removed, meaning the implementor no longer
			// forwards anything.
			return value.Handler == null;
		}
	}
}
