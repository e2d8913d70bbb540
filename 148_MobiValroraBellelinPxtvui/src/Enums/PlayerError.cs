/*
 * Binds a Java enum of six player error kinds to managed code. The constant properties, ValueOf
 * and Values work through the static _members lookup table just as in the other enum bindings. The
 * Entries property also exposes the Kotlin EnumEntries list, which holds the same constants as a
 * read-only list object instead of a fresh array.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {
	[Register ("mobi/valrora/bellelin/pxtvui/enums/PlayerError", DoNotGenerateAcw = true)]
	public sealed class PlayerError : Java.Lang.Enum {
		/// <summary>
		/// Lookup table shared by every member below. The keys pair a Java name with its JNI
		/// descriptor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/PlayerError", typeof (PlayerError));

		[Register ("AUDIO_CODEC")]
		public static PlayerError AudioCodec {
			get {
				var fieldRef = _members.StaticFields.GetObjectValue ("AUDIO_CODEC.Lmobi/valrora/bellelin/pxtvui/enums/PlayerError;");
				return Java.Lang.Object.GetObject<PlayerError> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DRM_FAILED")]
		public static PlayerError DrmFailed {
			get {
				// Every getter follows the same pattern: read the static field and hand its local
				// reference to GetObject with TransferLocalRef, so no reference needs to be
				// released here.
				var fieldRef = _members.StaticFields.GetObjectValue ("DRM_FAILED.Lmobi/valrora/bellelin/pxtvui/enums/PlayerError;");
				return Java.Lang.Object.GetObject<PlayerError> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GENERAL")]
		public static PlayerError General {
			get {
				var fieldRef = _members.StaticFields.GetObjectValue ("GENERAL.Lmobi/valrora/bellelin/pxtvui/enums/PlayerError;");
				return Java.Lang.Object.GetObject<PlayerError> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HDCP_FAILED")]
		public static PlayerError HdcpFailed {
			get {
				var fieldRef = _members.StaticFields.GetObjectValue ("HDCP_FAILED.Lmobi/valrora/bellelin/pxtvui/enums/PlayerError;");
				return Java.Lang.Object.GetObject<PlayerError> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NETWORK")]
		public static PlayerError Network {
			get {
				var fieldRef = _members.StaticFields.GetObjectValue ("NETWORK.Lmobi/valrora/bellelin/pxtvui/enums/PlayerError;");
				return Java.Lang.Object.GetObject<PlayerError> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UPDATE_CONFLICT")]
		public static PlayerError UpdateConflict {
			get {
				var fieldRef = _members.StaticFields.GetObjectValue ("UPDATE_CONFLICT.Lmobi/valrora/bellelin/pxtvui/enums/PlayerError;");
				return Java.Lang.Object.GetObject<PlayerError> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw handle of the Java enum class, taken from the lookup table.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime-only constructor for wrapping a Java reference, using the ownership mode given
		/// by transfer.
		/// </summary>
		internal PlayerError (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls the Kotlin static getter getEntries and wraps the result as IEnumEntries. Unlike
		/// Values, this goes through the Kotlin list interface, so its elements come back through
		/// that interface rather than as a typed PlayerError array.
		/// </summary>
		public static unsafe Kotlin.Enums.IEnumEntries Entries {
			[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				var result = _members.StaticMethods.InvokeObjectMethod ("getEntries.()Lkotlin/enums/EnumEntries;", null);
				return Java.Lang.Object.GetObject<Kotlin.Enums.IEnumEntries> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/PlayerError;", "")]
		public static unsafe PlayerError ValueOf (string value)
		{
			// The string argument is a local reference created here and deleted in finally.
			// ValueOf("NETWORK") resolves to the same constant as Network. An unmatched or
			// differently cased name makes the Java valueOf throw, and the reference is still
			// freed.
			nint nativeValue = JNIEnv.NewString (value);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeValue);
				var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/PlayerError;", args);
				return Java.Lang.Object.GetObject<PlayerError> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeValue);
			}
		}

		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/PlayerError;", "")]
		public static unsafe PlayerError[] Values ()
		{
			// Passes null because values takes no arguments. The returned array is then copied
			// into a typed managed array of peers.
			var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/enums/PlayerError;", null);
			return (PlayerError[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (PlayerError));
		}
	}
}
