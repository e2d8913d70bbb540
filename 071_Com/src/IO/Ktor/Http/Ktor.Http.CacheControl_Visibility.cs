/*
 * Wraps the Java enum CacheControl$Visibility and exposes its Private and Public constants along
 * with the enum's valueOf and values methods. Each constant is read from its Java static field on
 * every access and wrapped fresh; nothing is cached on the managed side. ValueOf sends a managed
 * string to Java as a Java string and frees that local reference afterwards. Values returns the
 * whole constant array converted to a managed array.
 */
using Android.Runtime;
using Java.Interop;

namespace IO.Ktor.Http;

public abstract partial class CacheControl {

	/// <summary>
	/// <para>Visibility modifier</para>
	/// </summary>
	[Register("io/ktor/http/CacheControl$Visibility", DoNotGenerateAcw=true)]
	public sealed partial class Visibility : global::Java.Lang.Enum {

		[Register ("Private")]
		public static global::IO.Ktor.Http.CacheControl.Visibility? Private {
			get {
				const string __id = "Private.Lio/ktor/http/CacheControl$Visibility;";
				// Each get reads the static field again through the member table, and GetObject
				// takes ownership of the returned local reference.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Ktor.Http.CacheControl.Visibility> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Public")]
		public static global::IO.Ktor.Http.CacheControl.Visibility? Public {
			get {
				const string __id = "Public.Lio/ktor/http/CacheControl$Visibility;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Ktor.Http.CacheControl.Visibility> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		new static readonly JniPeerMembers _members = new XAPeerMembers ("io/ktor/http/CacheControl$Visibility", typeof (CacheControl.Visibility));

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

		internal Visibility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lio/ktor/http/CacheControl$Visibility;", "")]
		public static unsafe global::IO.Ktor.Http.CacheControl.Visibility ValueOf (string? value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lio/ktor/http/CacheControl$Visibility;";
			// NewString creates a Java string local reference; the finally block deletes it even
			// if the Java call throws, for example when the name matches no constant.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The null-forgiving operator asserts a non-null result, because a Java enum
				// valueOf either returns a constant or throws.
				return global::Java.Lang.Object.GetObject<global::IO.Ktor.Http.CacheControl.Visibility> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("values", "()[Lio/ktor/http/CacheControl$Visibility;", "")]
		public static unsafe global::IO.Ktor.Http.CacheControl.Visibility?[] Values ()
		{
			const string __id = "values.()[Lio/ktor/http/CacheControl$Visibility;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray converts the Java array into a managed array of Visibility wrappers and
			// takes ownership of its local reference.
			return (global::IO.Ktor.Http.CacheControl.Visibility?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Ktor.Http.CacheControl.Visibility));
		}
	}
}
