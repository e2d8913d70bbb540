/*
 * Mirrors a Java enum of ten player states, from INITIALISING and BUFFERING through PLAYING,
 * PAUSED and STOPPED, to three error states, CONNECTION_RETURNED and UNKNOWN. Each constant
 * property reads the matching static field of the Java enum through JNI on every access and wraps
 * the result as a managed PlayerState; nothing is cached. ValueOf and Values forward to the Java
 * enum's own static methods, so name matching and ordering follow the Java declaration. All
 * lookups go through the shared _members table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerState", DoNotGenerateAcw=true)]
	public sealed class PlayerState : global::Java.Lang.Enum {

		/// <summary>
		/// Each read fetches the static BUFFERING field afresh. The key pairs the field name with
		/// its type signature, and TransferLocalRef lets the wrapper take ownership of the local
		/// reference, so no reference is left to delete.
		/// </summary>
		[global::Android.Runtime.Register ("BUFFERING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState Buffering {
			get {
				const string __id = "BUFFERING.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as Buffering: one JNI static-field read per access, so a loop that reads
		/// these properties crosses into Java every time.
		/// </summary>
		[global::Android.Runtime.Register ("CONNECTION_RETURNED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState ConnectionReturned {
			get {
				const string __id = "CONNECTION_RETURNED.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The key has to name both the field and its exact PlayerState type signature; a mismatch
		/// in either part makes the lookup fail at runtime.
		/// </summary>
		[global::Android.Runtime.Register ("ERROR")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState Error {
			get {
				const string __id = "ERROR.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ERROR_CONNECTION_OUT")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState ErrorConnectionOut {
			get {
				const string __id = "ERROR_CONNECTION_OUT.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ERROR_ENCODING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState ErrorEncoding {
			get {
				const string __id = "ERROR_ENCODING.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("INITIALISING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState Initialising {
			get {
				const string __id = "INITIALISING.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PAUSED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState Paused {
			get {
				const string __id = "PAUSED.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PLAYING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState Playing {
			get {
				const string __id = "PLAYING.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Like every constant here, the managed value is only a wrapper around the Java enum
		/// object held in the static field.
		/// </summary>
		[global::Android.Runtime.Register ("STOPPED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState Stopped {
			get {
				const string __id = "STOPPED.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// UNKNOWN is read the same way as the others; the managed side adds no fallback value of
		/// its own.
		/// </summary>
		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState Unknown {
			get {
				const string __id = "UNKNOWN.Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed by the Java enum's class name. class_ref, ThresholdClass and ThresholdType read
		/// from it, and every constant, ValueOf and Values call resolves its JNI member through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerState", typeof (PlayerState));

		/// <summary>
		/// The only constructor is internal and wraps a reference that already exists, so managed
		/// code gets PlayerState values only from the Java enum and cannot create new ones.
		/// </summary>
		internal PlayerState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerState;";
			// NewString creates a Java string as a local reference. The finally block deletes it
			// whether valueOf returns or throws, so repeated lookups do not pile up local
			// references.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf matches names exactly and is case-sensitive. For example,
				// "PAUSED" yields Paused, while "Paused" makes Java throw
				// IllegalArgumentException, which surfaces as an exception in managed code.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerState;";
			// Java's values() returns a new array in declaration order on each call. GetArray
			// builds a managed PlayerState[] from it, and TransferLocalRef releases the Java
			// array's local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerState));
		}

	}
}
