/*
 * Exposes a Java enum of stream states to managed code. Each constant property reads the matching
 * static field of the Java enum class on every access, with no managed cache, and wraps the
 * returned local reference. ValueOf and Values call the enum's static methods through the same
 * peer members. No instance is built on the managed side: the only constructor is internal and
 * takes an existing Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/ui/features/player/StreamState", DoNotGenerateAcw=true)]
	public sealed class StreamState : global::Java.Lang.Enum {

		/// <summary>
		/// Peer members bound to the Java StreamState class; the static-field and static-method
		/// keys below are looked up through it by name and signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/StreamState", typeof (StreamState));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Used when wrapping a Java constant; callers obtain values through the static properties,
		/// ValueOf or Values instead.
		/// </summary>
		internal StreamState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegates to the Java enum's valueOf, which matches names exactly: ValueOf("PLAYING")
		/// gives the Playing constant, while "Playing" matches no constant and Java throws.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/StreamState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState ValueOf (string name)
		{
			// The name becomes a local Java string, and the finally block deletes it even if
			// valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/player/StreamState;", __args);
				// The returned reference goes to the wrapper with TransferLocalRef, so only
				// native_name is deleted below.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/ui/features/player/StreamState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/ui/features/player/StreamState;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a new managed StreamState array and takes
			// ownership of the local array reference; element order follows the Java enum's
			// declaration order.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState));
		}

		[Register ("BUFFERING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState Buffering {
			get  {
				// The key joins the field name and its JNI type signature; each read makes a fresh
				// JNI call, so code that compares against Buffering in a loop pays that call every
				// time.
				var __v = _members.StaticFields.GetObjectValue ("BUFFERING.Lmobi/valrora/bellelin/pxtvui/ui/features/player/StreamState;");
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CONNECTION_RETURNED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState ConnectionReturned {
			get  {
				var __v = _members.StaticFields.GetObjectValue ("CONNECTION_RETURNED.Lmobi/valrora/bellelin/pxtvui/ui/features/player/StreamState;");
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ErrorConnectionOut, ErrorEncoding and ErrorGeneral are separate values, so code that
		/// tests for failure must check each one rather than a single flag.
		/// </summary>
		[Register ("ERROR_CONNECTION_OUT")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState ErrorConnectionOut {
			get  {
				var __v = _members.StaticFields.GetObjectValue ("ERROR_CONNECTION_OUT.Lmobi/valrora/bellelin/pxtvui/ui/features/player/StreamState;");
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ERROR_ENCODING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState ErrorEncoding {
			get  {
				var __v = _members.StaticFields.GetObjectValue ("ERROR_ENCODING.Lmobi/valrora/bellelin/pxtvui/ui/features/player/StreamState;");
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ERROR_GENERAL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState ErrorGeneral {
			get  {
				var __v = _members.StaticFields.GetObjectValue ("ERROR_GENERAL.Lmobi/valrora/bellelin/pxtvui/ui/features/player/StreamState;");
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// None and Unknown are distinct constants backed by separate Java fields, so neither can
		/// stand in for the other in comparisons.
		/// </summary>
		[Register ("NONE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState None {
			get  {
				var __v = _members.StaticFields.GetObjectValue ("NONE.Lmobi/valrora/bellelin/pxtvui/ui/features/player/StreamState;");
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OPENED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState Opened {
			get  {
				var __v = _members.StaticFields.GetObjectValue ("OPENED.Lmobi/valrora/bellelin/pxtvui/ui/features/player/StreamState;");
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PAUSED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState Paused {
			get  {
				var __v = _members.StaticFields.GetObjectValue ("PAUSED.Lmobi/valrora/bellelin/pxtvui/ui/features/player/StreamState;");
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PLAYING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState Playing {
			get  {
				var __v = _members.StaticFields.GetObjectValue ("PLAYING.Lmobi/valrora/bellelin/pxtvui/ui/features/player/StreamState;");
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("STOPPED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState Stopped {
			get  {
				var __v = _members.StaticFields.GetObjectValue ("STOPPED.Lmobi/valrora/bellelin/pxtvui/ui/features/player/StreamState;");
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UNKNOWN")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState Unknown {
			get  {
				var __v = _members.StaticFields.GetObjectValue ("UNKNOWN.Lmobi/valrora/bellelin/pxtvui/ui/features/player/StreamState;");
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
