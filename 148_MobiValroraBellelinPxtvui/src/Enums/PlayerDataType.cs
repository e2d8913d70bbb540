/*
 * Makes the twelve constants of a Java enum available to managed code, one static property per
 * constant. Each getter reads the Java static field named in its Register attribute and wraps the
 * result as a PlayerDataType peer. ValueOf converts a constant name to its value and Values lists
 * all of them; both call the Java class's static methods. The only shared state is the _members
 * lookup table created once per type, and nothing else is cached, so repeated reads cross JNI each
 * time.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {
	[Register ("mobi/valrora/bellelin/pxtvui/enums/PlayerDataType", DoNotGenerateAcw = true)]
	public sealed class PlayerDataType : Java.Lang.Enum {
		/// <summary>
		/// Single lookup table for this class. Its key strings must match the Java field and method
		/// names and descriptors exactly, or the lookup fails at run time rather than at build
		/// time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/PlayerDataType", typeof (PlayerDataType));

		[Register ("AIRING")]
		public static PlayerDataType Airing {
			get {
				// The key is the Java field name followed by the enum's JNI type descriptor. The
				// constant is read fresh on every access, so callers in tight loops may want to
				// keep the result in a local variable.
				var fieldRef = _members.StaticFields.GetObjectValue ("AIRING.Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;");
				return Java.Lang.Object.GetObject<PlayerDataType> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CAST")]
		public static PlayerDataType Cast {
			get {
				var fieldRef = _members.StaticFields.GetObjectValue ("CAST.Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;");
				return Java.Lang.Object.GetObject<PlayerDataType> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CHANNEL")]
		public static PlayerDataType Channel {
			get {
				var fieldRef = _members.StaticFields.GetObjectValue ("CHANNEL.Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;");
				return Java.Lang.Object.GetObject<PlayerDataType> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DOWNLOAD")]
		public static PlayerDataType Download {
			get {
				var fieldRef = _members.StaticFields.GetObjectValue ("DOWNLOAD.Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;");
				return Java.Lang.Object.GetObject<PlayerDataType> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INTERACTIVE_AIRING")]
		public static PlayerDataType InteractiveAiring {
			get {
				var fieldRef = _members.StaticFields.GetObjectValue ("INTERACTIVE_AIRING.Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;");
				return Java.Lang.Object.GetObject<PlayerDataType> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INTERACTIVE_CHANNEL")]
		public static PlayerDataType InteractiveChannel {
			get {
				var fieldRef = _members.StaticFields.GetObjectValue ("INTERACTIVE_CHANNEL.Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;");
				return Java.Lang.Object.GetObject<PlayerDataType> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INTERACTIVE_RECORDING")]
		public static PlayerDataType InteractiveRecording {
			get {
				var fieldRef = _members.StaticFields.GetObjectValue ("INTERACTIVE_RECORDING.Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;");
				return Java.Lang.Object.GetObject<PlayerDataType> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RECORDING")]
		public static PlayerDataType Recording {
			get {
				var fieldRef = _members.StaticFields.GetObjectValue ("RECORDING.Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;");
				return Java.Lang.Object.GetObject<PlayerDataType> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SPORTVIDEO")]
		public static PlayerDataType Sportvideo {
			get {
				var fieldRef = _members.StaticFields.GetObjectValue ("SPORTVIDEO.Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;");
				return Java.Lang.Object.GetObject<PlayerDataType> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Maps to the Java UNKNOWN constant, which is an ordinary enum value and not null. Code
		/// can compare against it like any other constant.
		/// </summary>
		[Register ("UNKNOWN")]
		public static PlayerDataType Unknown {
			get {
				var fieldRef = _members.StaticFields.GetObjectValue ("UNKNOWN.Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;");
				return Java.Lang.Object.GetObject<PlayerDataType> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("VODEPISODE")]
		public static PlayerDataType Vodepisode {
			get {
				var fieldRef = _members.StaticFields.GetObjectValue ("VODEPISODE.Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;");
				return Java.Lang.Object.GetObject<PlayerDataType> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("VODMOVIE")]
		public static PlayerDataType Vodmovie {
			get {
				var fieldRef = _members.StaticFields.GetObjectValue ("VODMOVIE.Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;");
				return Java.Lang.Object.GetObject<PlayerDataType> (fieldRef.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class behind this enum, read from _members and not from any instance.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared lookup table to the Java.Lang.Object base, which uses it for members
		/// the base class calls on this type.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports this exact Java class and managed type to the base
		/// class. The class is sealed, so both always describe PlayerDataType itself.
		/// </summary>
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
		/// Only the runtime constructs instances, by wrapping a reference it received from Java.
		/// Managed code gets values through the static properties, ValueOf or Values.
		/// </summary>
		internal PlayerDataType (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "")]
		public static unsafe PlayerDataType ValueOf (string name)
		{
			// Allocates a Java string for the name that must be released by hand, which is why the
			// call sits in try/finally. For example, ValueOf("VODMOVIE") returns the constant that
			// Vodmovie reads, and a name not declared in the Java enum makes the Java call throw.
			nint nativeName = JNIEnv.NewString (name);
			try {
				// One stack slot holds the single string argument. No heap allocation is needed,
				// and the slot is freed when the method returns.
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeName);
				var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", args);
				return Java.Lang.Object.GetObject<PlayerDataType> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeName);
			}
		}

		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "")]
		public static unsafe PlayerDataType[] Values ()
		{
			var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", null);
			// The cast is needed because GetArray returns a general Array built for the element
			// type passed as its last argument.
			return (PlayerDataType[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (PlayerDataType));
		}
	}
}
