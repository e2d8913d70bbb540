/*
 * Exposes the Java enum constants MUTED and NOT_MUTED to managed code through a sealed wrapper
 * over Java.Lang.Enum. The static _members table locates the Java class, and each property or
 * static method asks it to read a field or invoke a method by JNI signature. The result is then
 * wrapped with ownership of the returned local reference.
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
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState", DoNotGenerateAcw=true)]
	public sealed partial class PlayerVolumeState : global::Java.Lang.Enum {

		[Register ("MUTED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState Muted {
			get {
				// Each read fetches the Java static field again. The key is the field name
				// followed by its JNI type descriptor, and both must match the Java declaration.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState> (_members.StaticFields.GetObjectValue ("MUTED.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NOT_MUTED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState NotMuted {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState> (_members.StaticFields.GetObjectValue ("NOT_MUTED.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the Java class, the same one ThresholdClass reports.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives inherited Java.Lang.Object members this type's lookup table, so they act on
			// this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java constant; transfer decides whether the wrapper owns
		/// javaReference.
		/// </summary>
		internal PlayerVolumeState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static global::Kotlin.Enums.IEnumEntries Entries {
			[global::Android.Runtime.Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				// Calls the static no-argument getEntries, so no argument array is passed.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (_members.StaticMethods.InvokeObjectMethod ("getEntries.()Lkotlin/enums/EnumEntries;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState ValueOf (string value)
		{
			// The Java copy of value lives only for the call, and the finally block deletes its
			// local reference even if valueOf throws.
			global::System.IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Names match exactly and case-sensitively, so "MUTED" returns Muted, while
				// "muted" makes valueOf throw IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState[] Values ()
		{
			// Each call converts a new Java array, in declaration order, into a managed array and
			// frees the Java array's local reference.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState));
		}
		/// <summary>
		/// Created on first use of the type. Its class name must match the Register attribute, or
		/// every lookup above fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState", typeof (PlayerVolumeState));
	}
}
#pragma warning restore CS0108
#pragma warning restore CS0618
#pragma warning restore CS0672
