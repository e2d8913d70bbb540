/*
 * Turns onNewState callbacks from Java into a C# EventHandler call carrying the stored sender and
 * a PlayerStateEventArgs that holds the state as received, null included.
 */
using System;
using Android.Runtime;

namespace Com.Syrelor.Velrevia.UI.Player.Wrapper
{
	public class PlayerStateEventArgs : System.EventArgs {
		public PlayerStateEventArgs (global::Com.Syrelor.Velrevia.Domain.Models.Player.PlayerState? state)
		{
			this.state = state;
		}

		global::Com.Syrelor.Velrevia.Domain.Models.Player.PlayerState? state;
		public global::Com.Syrelor.Velrevia.Domain.Models.Player.PlayerState? State {
			get { return state; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/syrelor/velrevia/ui/player/wrapper/OnPlayerStateListenerImplementor")]
	internal sealed class IOnPlayerStateListenerImplementor : global::Java.Lang.Object, IOnPlayerStateListener
	{
		object? sender;

		public global::System.EventHandler<PlayerStateEventArgs>? Handler;

		/// <summary>
		/// Returns early, leaving sender null, when Handle is already set; otherwise it creates the
		/// Java instance with its no-argument constructor and then stores sender.
		/// </summary>
		public unsafe IOnPlayerStateListenerImplementor (object? sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (Handle != IntPtr.Zero)
				return;
			var h = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (h.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			this.sender = sender;
		}

		public void OnNewState (global::Com.Syrelor.Velrevia.Domain.Models.Player.PlayerState? state)
		{
			// Reads the handler once into a local so that detaching it at the same moment cannot
			// cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new PlayerStateEventArgs (state));
		}

		/// <summary>
		/// True when no Handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IOnPlayerStateListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
