/*
 * Exposes a Java enum with four error constants (AudioCodec, Drm, General and Network) as a
 * managed peer class, built the same way as PlayerDataType. The static getters read Java fields
 * through _members, and ValueOf and Values delegate to the Java enum's static methods. No state is
 * kept on the managed side other than the lookup table.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {
	/// <java-name>mobi/valrora/bellelin/pxtvui/enums/PlayerError</java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/PlayerError", DoNotGenerateAcw=true)]
	public sealed partial class PlayerError : global::Java.Lang.Enum {


		/// <summary>
		/// Each access makes a fresh JNI static-field read and passes ownership of the local
		/// reference to GetObject, so the getter has no cleanup of its own.
		/// </summary>
		[global::Android.Runtime.Register ("AUDIO_CODEC")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError AudioCodec {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError> (_members.StaticFields.GetObjectValue ("AUDIO_CODEC.Lmobi/valrora/bellelin/pxtvui/enums/PlayerError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DRM")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError Drm {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError> (_members.StaticFields.GetObjectValue ("DRM.Lmobi/valrora/bellelin/pxtvui/enums/PlayerError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GENERAL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError General {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError> (_members.StaticFields.GetObjectValue ("GENERAL.Lmobi/valrora/bellelin/pxtvui/enums/PlayerError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NETWORK")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError Network {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError> (_members.StaticFields.GetObjectValue ("NETWORK.Lmobi/valrora/bellelin/pxtvui/enums/PlayerError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle returned both here and by ThresholdClass, both read from _members.
		/// </summary>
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
		/// Wraps an existing Java reference under the given ownership mode. Outside code gets
		/// instances only through the getters, ValueOf or Values.
		/// </summary>
		internal PlayerError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>valueOf</java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/PlayerError;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError ValueOf (string p0)
		{
			// p0 is the constant name. Its Java string copy is a local reference that the finally
			// block frees whether valueOf returns or throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The id must match the Java method's name and signature exactly, or the lookup
				// fails when the call is made.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/PlayerError;", __args);
				return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>values</java-name>
		[global::Android.Runtime.Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/PlayerError;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/PlayerError;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the returned Java array into a new managed PlayerError array, taking
			// ownership of the local array reference.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError));
		}

		/// <summary>
		/// Lookup table tying the JNI class name to PlayerError; every field and method id above is
		/// resolved through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/PlayerError", typeof (PlayerError));
	}
}
