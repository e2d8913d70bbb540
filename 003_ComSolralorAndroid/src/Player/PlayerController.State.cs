/*
 * Binds a Java enum nested in PlayerController and exposes its Buffering constant as a managed
 * peer.
 */
using Android.Runtime;
using System;

namespace Com.Solralor.Android.Player
{
	public partial class PlayerController
	{
		[Register ("com/solralor/android/player/PlayerController$State", DoNotGenerateAcw=true)]
		public sealed partial class State : global::Java.Lang.Enum
		{
			[Register ("Buffering")]
			public static PlayerController.State? Buffering {
				get {
					const string __id = "Buffering.Lcom/solralor/android/player/PlayerController$State;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef hands the JNI local reference from the static-field read
					// over to the wrapper, which then owns it.
					return global::Java.Lang.Object.GetObject<PlayerController.State> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
