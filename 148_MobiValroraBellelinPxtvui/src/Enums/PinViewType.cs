/*
 * Exposes the four constants of a Java enum to managed code through JNI. Each constant property
 * reads the matching static field of the Java class through the shared _members table and wraps
 * the returned reference as a managed peer. ValueOf and Values forward to the enum's static
 * valueOf and values methods in the same way. No state is kept beyond _members, so every access
 * calls into Java again.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {
	[Register ("mobi/valrora/bellelin/pxtvui/enums/PinViewType", DoNotGenerateAcw = true)]
	public sealed class PinViewType : Java.Lang.Enum {
		/// <summary>
		/// Ties the Java class name to the managed type. Every field and method lookup below goes
		/// through it, keyed by the member name and JNI descriptor joined by a dot, for example
		/// "CONNECTED.Lmobi/valrora/bellelin/pxtvui/enums/PinViewType;".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/PinViewType", typeof (PinViewType));

		[Register ("CONNECTED")]
		public static PinViewType Connected {
			get {
				// TransferLocalRef gives the local reference to GetObject, so nothing here deletes
				// it afterwards. A second delete would release a reference that is no longer
				// owned.
				var fieldRef = _members.StaticFields.GetObjectValue ("CONNECTED.Lmobi/valrora/bellelin/pxtvui/enums/PinViewType;");
				return Java.Lang.Object.GetObject<PinViewType> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CONNECTING")]
		public static PinViewType Connecting {
			get {
				var fieldRef = _members.StaticFields.GetObjectValue ("CONNECTING.Lmobi/valrora/bellelin/pxtvui/enums/PinViewType;");
				return Java.Lang.Object.GetObject<PinViewType> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NOT_CONNECTED")]
		public static PinViewType NotConnected {
			get {
				var fieldRef = _members.StaticFields.GetObjectValue ("NOT_CONNECTED.Lmobi/valrora/bellelin/pxtvui/enums/PinViewType;");
				return Java.Lang.Object.GetObject<PinViewType> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NO_DEVICES")]
		public static PinViewType NoDevices {
			get {
				var fieldRef = _members.StaticFields.GetObjectValue ("NO_DEVICES.Lmobi/valrora/bellelin/pxtvui/enums/PinViewType;");
				return Java.Lang.Object.GetObject<PinViewType> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI class handle, for callers that need the Java class itself rather than one of its
		/// constants.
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
		/// Used by the runtime to wrap an existing Java instance; transfer tells the wrapper
		/// whether it takes over the passed reference.
		/// </summary>
		internal PinViewType (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/PinViewType;", "")]
		public static unsafe PinViewType ValueOf (string name)
		{
			// The Java string is a local reference owned by this method. The finally block deletes
			// it even when valueOf throws, such as for a name that matches no constant.
			// ValueOf("CONNECTING") yields the same Java constant that Connecting reads.
			nint nativeName = JNIEnv.NewString (name);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeName);
				var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/PinViewType;", args);
				return Java.Lang.Object.GetObject<PinViewType> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeName);
			}
		}

		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/PinViewType;", "")]
		public static unsafe PinViewType[] Values ()
		{
			var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/enums/PinViewType;", null);
			// Turns the returned Java array into a managed array of peers and takes over the
			// array's local reference.
			return (PinViewType[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (PinViewType));
		}
	}
}
