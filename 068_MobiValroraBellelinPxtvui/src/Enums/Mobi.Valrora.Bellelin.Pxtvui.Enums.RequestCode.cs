/*
 * Gives managed code the Java enum RequestCode. Five static properties read the Java constants by
 * field name, Code() asks a constant for its int, and ValueOf and Values reach the enum's static
 * methods. Every member resolves its Java field or method through the single static member cache,
 * keyed by name plus JNI signature. Any returned local reference is converted into a managed
 * wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/RequestCode", DoNotGenerateAcw=true)]
	public sealed class RequestCode : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/RequestCode", typeof (RequestCode));

		/// <summary>
		/// Hides the base class's class_ref with this enum's own JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::Android.Runtime.Register ("APP_SETTINGS")]
		public static RequestCode AppSettings {
			get {
				const string __id = "APP_SETTINGS.Lmobi/valrora/bellelin/pxtvui/enums/RequestCode;";
				// Each access performs a fresh JNI static-field read; the other four constant
				// getters differ only in the field name inside __id.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// A zero handle from the field read comes back as null rather than as a wrapper.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RequestCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GEO_LOCATION")]
		public static RequestCode GeoLocation {
			get {
				const string __id = "GEO_LOCATION.Lmobi/valrora/bellelin/pxtvui/enums/RequestCode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RequestCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LOCATION_PERMISSION")]
		public static RequestCode LocationPermission {
			get {
				const string __id = "LOCATION_PERMISSION.Lmobi/valrora/bellelin/pxtvui/enums/RequestCode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RequestCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LOCATION_SETTINGS")]
		public static RequestCode LocationSettings {
			get {
				const string __id = "LOCATION_SETTINGS.Lmobi/valrora/bellelin/pxtvui/enums/RequestCode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RequestCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TIME_SETTINGS")]
		public static RequestCode TimeSettings {
			get {
				const string __id = "TIME_SETTINGS.Lmobi/valrora/bellelin/pxtvui/enums/RequestCode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RequestCode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal RequestCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("code", "()I", "")]
		public unsafe int Code ()
		{
			const string __id = "code.()I";
			// Calls code() on the Java constant with virtual dispatch, so a constant-specific body
			// in Java is honoured; the int is returned unconverted.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base peer machinery which Java class and
		/// managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/RequestCode;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RequestCode ValueOf (string name)
		{
			// Converting the name creates a Java string local reference; the finally block frees
			// it whether valueOf returns or throws, for instance on an unknown name.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/RequestCode;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RequestCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/RequestCode;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RequestCode[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/RequestCode;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array returned by values() into a managed RequestCode[]
			// and, through TransferLocalRef, frees the array reference.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RequestCode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RequestCode));
		}
	}
}
