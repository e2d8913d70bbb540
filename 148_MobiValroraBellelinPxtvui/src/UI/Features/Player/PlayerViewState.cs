/*
 * Exposes a Java enum of player view states to managed code as a sealed wrapper over
 * Java.Lang.Enum, holding nothing but the handle of the Java object it wraps. Every constant
 * property, Entries, ValueOf and Values goes through the one static _members table, which resolves
 * the Java class and its static fields and methods by JNI name and signature. Each call crosses
 * into the Java runtime and turns the returned local reference into a managed wrapper that takes
 * ownership of it.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.ComponentModel;
using JniPeerMembers = Java.Interop.JniPeerMembers;
using _2037UnmanagedCallersOnlyAttribute = System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute;

#pragma warning disable CS0108
#pragma warning disable CS0618
#pragma warning disable CS0672
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState", DoNotGenerateAcw=true)]
	public sealed partial class PlayerViewState : global::Java.Lang.Enum {

		/// <summary>
		/// Constants are read from the Java side on each access and are not cached in managed
		/// fields. The key passed to GetObjectValue is the Java field name, a dot, then the field's
		/// JNI type descriptor, and it must match the Java declaration exactly or the lookup fails.
		/// </summary>
		[Register ("CASTING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState Casting {
			get {
				// TransferLocalRef gives the local reference from the field read to the wrapper,
				// so it is released and does not pile up in the JNI local reference table when
				// constants are read in a loop.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("CASTING.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LOADING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState Loading {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("LOADING.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LOADING_WITH_THUMBNAIL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState LoadingWithThumbnail {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("LOADING_WITH_THUMBNAIL.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LOADING_WITH_THUMBNAIL_AND_PROGRESS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState LoadingWithThumbnailAndProgress {
			get {
				// The part before the dot is the Java field name from the Register attribute, not
				// the C# property name. Renaming LoadingWithThumbnailAndProgress in C# leaves the
				// lookup intact, but changing the string breaks it.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("LOADING_WITH_THUMBNAIL_AND_PROGRESS.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PAUSED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState Paused {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("PAUSED.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PLAYING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState Playing {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("PLAYING.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("READY_TO_CAST")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState ReadyToCast {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("READY_TO_CAST.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("THUMBNAIL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState Thumbnail {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("THUMBNAIL.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("THUMBNAIL_NO_CONTROLS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState ThumbnailNoControls {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("THUMBNAIL_NO_CONTROLS.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("THUMBNAIL_WITH_PROGRESS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState ThumbnailWithProgress {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("THUMBNAIL_WITH_PROGRESS.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WARNING_DECODER_ONLY")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState WarningDecoderOnly {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("WARNING_DECODER_ONLY.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WARNING_NOT_PLAYABLE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState WarningNotPlayable {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("WARNING_NOT_PLAYABLE.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WARNING_SUBSCRIPTION_REQUIRED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState WarningSubscriptionRequired {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.StaticFields.GetObjectValue ("WARNING_SUBSCRIPTION_REQUIRED.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Handle of the Java class as resolved by _members; it is the same value
				// ThresholdClass returns.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's table instead of the base one makes inherited Java.Lang.Object
			// calls resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType identify this binding's Java class and managed type
			// to the base wrapper.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java constant, with transfer saying whether the wrapper takes
		/// over javaReference. Managed code never makes new constants, since a Java enum has only
		/// the instances its class declares.
		/// </summary>
		internal PlayerViewState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static global::Kotlin.Enums.IEnumEntries Entries {
			// Maps the getter to the static Java method getEntries, which takes no arguments. That
			// is why null is passed as the argument pointer below, and the result is wrapped as a
			// Kotlin EnumEntries list.
			[global::Android.Runtime.Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (_members.StaticMethods.InvokeObjectMethod ("getEntries.()Lkotlin/enums/EnumEntries;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState ValueOf (string value)
		{
			// The managed string is copied into a new Java string held as a local reference. The
			// finally block deletes it whether valueOf returns or throws, since it is only needed
			// for the call.
			global::System.IntPtr native_value = JNIEnv.NewString (value);
			try {
				// One argument slot on the stack, matching valueOf's single String parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Matching follows Java enum rules and is exact and case-sensitive. "PAUSED"
				// returns the Paused constant, while "Paused" makes valueOf throw
				// IllegalArgumentException on the Java side.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState[] Values ()
		{
			// values() yields the constants in Java declaration order in a new array on each call.
			// GetArray converts it to a managed PlayerViewState array, and TransferLocalRef
			// releases the Java array's local reference.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState));
		}
		/// <summary>
		/// Built once when the type is first used. The JNI class name must match the Register
		/// attribute on the class, because every field and method lookup above is resolved against
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState", typeof (PlayerViewState));
	}
}
#pragma warning restore CS0108
#pragma warning restore CS0618
#pragma warning restore CS0672
