/*
 * Exposes the static helpers of a Java DRM utility class to .NET by forwarding each call through
 * JNI. Every wrapper follows the same path: convert managed arguments into JNI handles, fill a
 * stack buffer in the Java parameter order, invoke the Java method by its "name.signature" key
 * through the shared _members table, and wrap the returned handle as a managed value. Handles
 * created for arguments are released in finally blocks, so this cleanup also runs when the Java
 * call throws. Byte arrays are copied back after each call so the caller sees any changes Java
 * made. A nested exception type mirrors a Java IOException subclass that carries an HTTP status
 * code, body and headers, reached through JNI field accessors.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Drm {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']"
	[global::Android.Runtime.Register ("com/solralor/android/drm/DrmUtils", DoNotGenerateAcw=true)]
	public class DrmUtils : global::Java.Lang.Object {
		/// <summary>
		/// Single lookup table for every JNI method and field used by this class. Each call passes
		/// a key made of the Java name, a dot and the JNI signature; the key and the class path
		/// must match the Java class exactly, or the lookup fails when the call runs rather than at
		/// compile time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/drm/DrmUtils", typeof (DrmUtils));

		/// <summary>
		/// Raw JNI class handle taken from the shared table; the `new` modifier hides the base
		/// class member of the same name, so code that asks this type gets this Java class instead
		/// of java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Reads the handle from the peer type that _members resolves from the class path
				// given above.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from debugger and IntelliSense because it is binding plumbing, not part of the
		/// DRM API callers use.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the per-class table so base-class operations on an instance resolve members
			// against this Java class and not a parent's.
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base binding runtime which Java class and managed
		/// type this wrapper corresponds to; both read the same _members table, so they stay
		/// consistent with each other.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same handle that class_ref returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden for the same reason as the members above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered in _members, which is typeof(DrmUtils).
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer decides whether the new wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected DrmUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/constructor[@name='DrmUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DrmUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle; if one is already set at this point,
			// the Java object exists and a second must not be created.
			if (Handle != IntPtr.Zero)
			    return;

			// Starts creating the Java object with the no-argument constructor "()V"; GetType() is
			// passed so a managed subclass is matched to its own Java type rather than this one.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Attaches the new local reference to this wrapper; TransferLocalRef lets the wrapper
			// take it over, so it must not be deleted here.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction; it must follow SetHandle so the Java constructor runs
			// against the object this wrapper already holds.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static property over the Java getter getSupportedDRM; each read makes a fresh JNI call,
		/// so keep the result rather than reading it in a loop.
		/// </summary>
		public static unsafe global::System.Collections.Generic.IList<global::Com.Solralor.Android.Drm.Drm> SupportedDRM {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='getSupportedDRM' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSupportedDRM", "()Ljava/util/List;", "")]
			get {
				// The invocation passes no arguments (null buffer); the returned java.util.List
				// handle is wrapped as a JavaList of Drm and TransferLocalRef hands the local
				// reference to that wrapper.
				return global::Android.Runtime.JavaList<global::Com.Solralor.Android.Drm.Drm>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("getSupportedDRM.()Ljava/util/List;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='bytesToString' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("bytesToString", "([B)Ljava/lang/String;", "")]
		public static unsafe string BytesToString (byte[] byteArray)
		{
			// One slot per Java parameter, allocated on the stack for this call only; the pointer
			// must not escape the method.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Creates a Java byte[] holding the managed bytes; for a null array the finally block
			// below skips copy-back and deletion.
			IntPtr native_byteArray = JNIEnv.NewArray (byteArray);
			__args [0] = new JniArgumentValue (native_byteArray);
			try {
				// Key "bytesToString.([B)Ljava/lang/String;" selects the overload that takes a
				// byte[] and returns a String.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bytesToString.([B)Ljava/lang/String;", __args);
				// Converts the returned Java string into a .NET string; TransferLocalRef frees the
				// local reference once it has been read.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and deletion only happen for a non-null input, since no Java array was
				// made otherwise.
				if (byteArray != null) {
					// Writes the Java array contents into the caller's array, so any change Java
					// made to the bytes becomes visible to the caller; this runs even if the call
					// threw.
					JNIEnv.CopyArray (native_byteArray, byteArray);
					// Frees the local reference; without it, repeated calls on one thread can
					// exhaust the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_byteArray);
				}
				// Keeps the managed array reachable until the Java call and copy-back are done.
				GC.KeepAlive (byteArray);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='cencFromPlayreadyKID' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("cencFromPlayreadyKID", "([B)Ljava/util/UUID;", "")]
		public static unsafe global::Java.Util.UUID CencFromPlayreadyKID (byte[] decode)
		{
			// Argument buffer filled before the try block, so a failure in NewArray skips the
			// finally entirely.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Java copy of the key-ID bytes; the same copy-back rules as in BytesToString apply
			// below.
			IntPtr native_decode = JNIEnv.NewArray (decode);
			__args [0] = new JniArgumentValue (native_decode);
			try {
				// Signature "([B)Ljava/util/UUID;" distinguishes this overload from the string one
				// that follows; both share the Java name.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("cencFromPlayreadyKID.([B)Ljava/util/UUID;", __args);
				// GetObject wraps the returned handle as a managed Java.Util.UUID and takes
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// No Java array exists for a null input, so nothing is copied or deleted then.
				if (decode != null) {
					JNIEnv.CopyArray (native_decode, decode);
					JNIEnv.DeleteLocalRef (native_decode);
				}
				// Keeps the managed array alive through the JNI call.
				GC.KeepAlive (decode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='cencFromPlayreadyKID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("cencFromPlayreadyKID", "(Ljava/lang/String;)Ljava/util/UUID;", "")]
		public static unsafe global::Java.Util.UUID CencFromPlayreadyKID (string base64KID)
		{
			// Same flow as the byte[] overload, but the argument is a Java string.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Creates a Java string from the .NET string; Java strings are immutable, so unlike
			// byte arrays nothing needs copying back.
			IntPtr native_base64KID = JNIEnv.NewString (base64KID);
			__args [0] = new JniArgumentValue (native_base64KID);
			try {
				// Dispatches to the String overload through its own signature key.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("cencFromPlayreadyKID.(Ljava/lang/String;)Ljava/util/UUID;", __args);
				// Wraps the returned UUID handle and releases the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the string reference is freed; no KeepAlive is needed because the managed
				// string is not used by Java after conversion.
				JNIEnv.DeleteLocalRef (native_base64KID);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='createMediaDrm' and count(parameter)=2 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("createMediaDrm", "(Ljava/util/UUID;Z)Lcom/solralor/android/drm/SolralorMediaDrm;", "")]
		public static unsafe global::Com.Solralor.Android.Drm.SolralorMediaDrm CreateMediaDrm (global::Java.Util.UUID uuid, bool forceWidevineL3)
		{
			// Returns a new SolralorMediaDrm wrapper for the given scheme UUID. The flag is passed
			// through unchanged as a JNI boolean.
			try {
				// Buffer is allocated inside the try here; the order of setup relative to try
				// differs between wrappers but the cleanup is the same.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Object arguments pass the wrapper's existing handle, not a new reference, so
				// nothing is deleted afterwards; a null uuid reaches Java as null.
				__args [0] = new JniArgumentValue (uuid == null ? IntPtr.Zero : ((global::Java.Lang.Object) uuid).Handle);
				__args [1] = new JniArgumentValue (forceWidevineL3);
				// Return type in the key is the Java SolralorMediaDrm class, which GetObject maps
				// to its managed wrapper.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createMediaDrm.(Ljava/util/UUID;Z)Lcom/solralor/android/drm/SolralorMediaDrm;", __args);
				// The returned local reference is handed to the wrapper created here.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.SolralorMediaDrm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the UUID wrapper and its handle valid until the Java call has returned.
				GC.KeepAlive (uuid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='createUuid' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("createUuid", "([B)Ljava/util/UUID;", "")]
		public static unsafe global::Java.Util.UUID CreateUuid (byte[] bytes)
		{
			// Same flow as BytesToString: convert, invoke by key, wrap, then copy back.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Java byte[] copy of the input; the finally block uses the managed array's nullness
			// to decide whether this handle exists.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			__args [0] = new JniArgumentValue (native_bytes);
			try {
				// Selects the byte[] overload of createUuid.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createUuid.([B)Ljava/util/UUID;", __args);
				// Wraps the new UUID; ownership of the local reference moves to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Writes any Java-side changes back into bytes before freeing the Java array.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// Keeps the input array reachable for the duration of the call.
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='createUuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createUuid", "(Ljava/lang/String;)Ljava/util/UUID;", "")]
		public static unsafe global::Java.Util.UUID CreateUuid (string base64)
		{
			// String overload of createUuid; the parameter name indicates base64 text, which is
			// handed to Java unchanged.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// New Java string reference, owned by this method until the finally block.
			IntPtr native_base64 = JNIEnv.NewString (base64);
			__args [0] = new JniArgumentValue (native_base64);
			try {
				// Signature key for the String overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createUuid.(Ljava/lang/String;)Ljava/util/UUID;", __args);
				// Wraps and takes over the returned UUID reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_base64);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='executeModifierPost' and count(parameter)=10 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='java.util.Map'] and parameter[4][@type='java.util.HashMap'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='javax.net.ssl.SSLSocketFactory'] and parameter[9][@type='java.util.List'] and parameter[10][@type='int']]"
		[global::Android.Runtime.Register ("executeModifierPost", "(Ljava/lang/String;[BLjava/util/Map;Ljava/util/HashMap;IIILjavax/net/ssl/SSLSocketFactory;Ljava/util/List;I)[B", "")]
		public static unsafe byte[] ExecuteModifierPost (string url, byte[] data, global::System.Collections.Generic.IDictionary<string, string> requestProperties, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> responseHeaders, int connectionTimeoutMs, int readTimeoutMs, int acquisitionTimeoutMs, global::Javax.Net.Ssl.SSLSocketFactory sslSocketFactory, global::System.Collections.Generic.IList<global::Com.Solralor.Android.Network.IResponseModifier> responseModifiers, [global::Android.Runtime.IntDefAttribute (Type="Com.Solralor.Android.Network.Response", Fields=new string[] { "DataTypeDrmProvision", "DataTypeDrmLicense", "DataTypeOther" })] int responseType)
		{
			// Every argument handle is created before the try block, in parameter order; the
			// finally block deletes each of them.
			IntPtr native_url = JNIEnv.NewString (url);
			// Request body as a Java byte[]; copied back into data after the call when data is not
			// null.
			IntPtr native_data = JNIEnv.NewArray (data);
			// Converts the managed header dictionary into a local java.util.Map reference for the
			// request properties argument.
			IntPtr native_requestProperties = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (requestProperties);
			// Response headers go in as a Java map handle; the Java signature declares
			// java.util.HashMap for this slot. After the call the handle is only deleted, with no
			// step here that copies entries back into the managed dictionary.
			IntPtr native_responseHeaders = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle (responseHeaders);
			// The list of response modifier objects becomes a java.util.List local reference.
			IntPtr native_responseModifiers = global::Android.Runtime.JavaList<global::Com.Solralor.Android.Network.IResponseModifier>.ToLocalJniHandle (responseModifiers);
			try {
				// Ten slots, matching the ten parameters of the JNI signature; their order must
				// follow the signature exactly.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [10];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (native_requestProperties);
				__args [3] = new JniArgumentValue (native_responseHeaders);
				// The three timeouts go in as plain JNI ints in the order "III" of the signature:
				// connection, read, then acquisition.
				__args [4] = new JniArgumentValue (connectionTimeoutMs);
				__args [5] = new JniArgumentValue (readTimeoutMs);
				__args [6] = new JniArgumentValue (acquisitionTimeoutMs);
				// A null socket factory reaches Java as null; otherwise its existing handle is
				// passed and not deleted later.
				__args [7] = new JniArgumentValue (sslSocketFactory == null ? IntPtr.Zero : ((global::Java.Lang.Object) sslSocketFactory).Handle);
				__args [8] = new JniArgumentValue (native_responseModifiers);
				// responseType should be one of the Response constants named in the IntDef
				// attribute on the parameter; the value is passed as a raw int without a check.
				__args [9] = new JniArgumentValue (responseType);
				// The key's return part "[B" means Java returns a byte array.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("executeModifierPost.(Ljava/lang/String;[BLjava/util/Map;Ljava/util/HashMap;IIILjavax/net/ssl/SSLSocketFactory;Ljava/util/List;I)[B", __args);
				// Copies the returned Java byte[] into a new managed array and frees the local
				// reference.
				return JNIEnv.GetArray<byte> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup runs in the order the handles were made; each DeleteLocalRef matches one
				// creation above.
				JNIEnv.DeleteLocalRef (native_url);
				// Copy-back only for a non-null body, the one case where a Java array was created.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Map and list references were created by ToLocalJniHandle and are deleted here
				// without copy-back.
				JNIEnv.DeleteLocalRef (native_requestProperties);
				JNIEnv.DeleteLocalRef (native_responseHeaders);
				JNIEnv.DeleteLocalRef (native_responseModifiers);
				// KeepAlive calls keep every managed object whose handle was passed reachable
				// until the JNI call and cleanup are over.
				GC.KeepAlive (data);
				GC.KeepAlive (requestProperties);
				GC.KeepAlive (responseHeaders);
				GC.KeepAlive (sslSocketFactory);
				GC.KeepAlive (responseModifiers);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='executePost' and count(parameter)=3 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='byte[]'] and parameter[3][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("executePost", "(Landroid/net/Uri;[BLjava/util/Map;)Landroid/util/Pair;", "")]
		public static unsafe global::Android.Util.Pair ExecutePost (global::Android.Net.Uri uri, byte[] data, global::System.Collections.Generic.IDictionary<string, string> requestProperties)
		{
			// Uri overload of executePost; the uri itself is passed by its existing handle, so
			// only the body and headers need conversion.
			IntPtr native_data = JNIEnv.NewArray (data);
			// Java map reference for the request headers.
			IntPtr native_requestProperties = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (requestProperties);
			try {
				// Three slots in the order Uri, byte[], Map.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null uri reaches Java as null.
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (native_requestProperties);
				// Java returns android.util.Pair; its element types are not in the signature, so
				// callers must cast First and Second themselves.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("executePost.(Landroid/net/Uri;[BLjava/util/Map;)Landroid/util/Pair;", __args);
				// Wraps the Pair and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Util.Pair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back of the request body, then deletion of its Java array.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// The headers map reference is deleted with no copy-back.
				JNIEnv.DeleteLocalRef (native_requestProperties);
				// Keeps the Uri wrapper and the other arguments alive until this point.
				GC.KeepAlive (uri);
				GC.KeepAlive (data);
				GC.KeepAlive (requestProperties);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='executePost' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("executePost", "(Ljava/lang/String;[BLjava/util/Map;)Landroid/util/Pair;", "")]
		public static unsafe global::Android.Util.Pair ExecutePost (string url, byte[] data, global::System.Collections.Generic.IDictionary<string, string> requestProperties)
		{
			// String-URL overload; the URL becomes a new Java string that the finally block
			// deletes.
			IntPtr native_url = JNIEnv.NewString (url);
			// Java copy of the body bytes.
			IntPtr native_data = JNIEnv.NewArray (data);
			// Java map for the request headers.
			IntPtr native_requestProperties = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (requestProperties);
			try {
				// Slot order matches "(Ljava/lang/String;[BLjava/util/Map;)".
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (native_requestProperties);
				// Dispatches by the String signature key; Java resolves the overload only from
				// this key.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("executePost.(Ljava/lang/String;[BLjava/util/Map;)Landroid/util/Pair;", __args);
				// Wraps the returned Pair.
				return global::Java.Lang.Object.GetObject<global::Android.Util.Pair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The URL string needs no copy-back.
				JNIEnv.DeleteLocalRef (native_url);
				// Copies the body back and frees it when it was created.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Frees the header map reference.
				JNIEnv.DeleteLocalRef (native_requestProperties);
				// The URL string is not kept alive because Java works on its own converted copy.
				GC.KeepAlive (data);
				GC.KeepAlive (requestProperties);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='executePost' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='java.util.Map'] and parameter[4][@type='java.util.Map'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='javax.net.ssl.SSLSocketFactory']]"
		[global::Android.Runtime.Register ("executePost", "(Ljava/lang/String;[BLjava/util/Map;Ljava/util/Map;IIILjavax/net/ssl/SSLSocketFactory;)Landroid/util/Pair;", "")]
		public static unsafe global::Android.Util.Pair ExecutePost (string url, byte[] data, global::System.Collections.Generic.IDictionary<string, string> requestProperties, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> responseHeaders, int connectTimeoutMs, int readTimeoutMs, int acquisitionTimeoutMs, global::Javax.Net.Ssl.SSLSocketFactory sslSocketFactory)
		{
			// Eight-argument overload: like ExecuteModifierPost minus the modifier list and
			// response type, and returning a Pair instead of raw bytes.
			IntPtr native_url = JNIEnv.NewString (url);
			// Java copy of the body.
			IntPtr native_data = JNIEnv.NewArray (data);
			// Request headers as a Java map.
			IntPtr native_requestProperties = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (requestProperties);
			// Here the response-headers slot is declared as java.util.Map, not HashMap as in
			// ExecuteModifierPost.
			IntPtr native_responseHeaders = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle (responseHeaders);
			try {
				// Eight slots in signature order.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (native_requestProperties);
				__args [3] = new JniArgumentValue (native_responseHeaders);
				// Timeouts follow the "III" part of the signature: connect, read, acquisition.
				__args [4] = new JniArgumentValue (connectTimeoutMs);
				__args [5] = new JniArgumentValue (readTimeoutMs);
				__args [6] = new JniArgumentValue (acquisitionTimeoutMs);
				// Null factory becomes a Java null.
				__args [7] = new JniArgumentValue (sslSocketFactory == null ? IntPtr.Zero : ((global::Java.Lang.Object) sslSocketFactory).Handle);
				// Key selects the eight-parameter executePost.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("executePost.(Ljava/lang/String;[BLjava/util/Map;Ljava/util/Map;IIILjavax/net/ssl/SSLSocketFactory;)Landroid/util/Pair;", __args);
				// Wraps the returned Pair.
				return global::Java.Lang.Object.GetObject<global::Android.Util.Pair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the URL string reference.
				JNIEnv.DeleteLocalRef (native_url);
				// Body copy-back and deletion, only when a Java array was made.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Map references are only deleted; nothing is copied back into either managed
				// dictionary here.
				JNIEnv.DeleteLocalRef (native_requestProperties);
				JNIEnv.DeleteLocalRef (native_responseHeaders);
				// Keeps every managed argument with a passed handle reachable until the end.
				GC.KeepAlive (data);
				GC.KeepAlive (requestProperties);
				GC.KeepAlive (responseHeaders);
				GC.KeepAlive (sslSocketFactory);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='extractPsshData' and count(parameter)=2 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("extractPsshData", "(Ljava/util/UUID;[B)[B", "")]
		public static unsafe byte[] ExtractPsshData (global::Java.Util.UUID drmScheme, byte[] data)
		{
			// Java array for the data to search; the scheme UUID is passed by its existing handle.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// Two slots: scheme UUID then data, as in "(Ljava/util/UUID;[B)".
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null scheme reaches Java as null.
				__args [0] = new JniArgumentValue (drmScheme == null ? IntPtr.Zero : ((global::Java.Lang.Object) drmScheme).Handle);
				__args [1] = new JniArgumentValue (native_data);
				// Return type "[B" is a byte array.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("extractPsshData.(Ljava/util/UUID;[B)[B", __args);
				// Copies the returned Java bytes into a new managed array.
				return JNIEnv.GetArray<byte> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back so Java-side changes to data are reflected in the caller's array.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps the UUID wrapper valid through the call.
				GC.KeepAlive (drmScheme);
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='generatePlayreadyHeader' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("generatePlayreadyHeader", "([BLjava/lang/String;)[B", "")]
		public static unsafe byte[] GeneratePlayreadyHeader (byte[] initData, string licenseServerUrl)
		{
			// Buffer and both handles are prepared before try, so a failure while converting skips
			// cleanup.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// Java copy of the init data.
			IntPtr native_initData = JNIEnv.NewArray (initData);
			// Java string for the license server URL.
			IntPtr native_licenseServerUrl = JNIEnv.NewString (licenseServerUrl);
			__args [0] = new JniArgumentValue (native_initData);
			__args [1] = new JniArgumentValue (native_licenseServerUrl);
			try {
				// Key selects generatePlayreadyHeader taking a byte[] and a String.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("generatePlayreadyHeader.([BLjava/lang/String;)[B", __args);
				// The generated header is returned as a new managed byte array.
				return JNIEnv.GetArray<byte> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back of initData, then deletion of its Java array.
				if (initData != null) {
					JNIEnv.CopyArray (native_initData, initData);
					JNIEnv.DeleteLocalRef (native_initData);
				}
				// The URL string is freed without copy-back.
				JNIEnv.DeleteLocalRef (native_licenseServerUrl);
				// Keeps initData reachable through the call.
				GC.KeepAlive (initData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='generateWidvineCencHeader' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='byte[]'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("generateWidvineCencHeader", "([BLjava/lang/String;[BLjava/lang/String;)[B", "")]
		public static unsafe byte[] GenerateWidvineCencHeader (byte[] keyId, string widevineProviderId, byte[] widevineContentId, string widevinePolicy)
		{
			// Four conversions, two arrays and two strings, all before the try block.
			IntPtr native_keyId = JNIEnv.NewArray (keyId);
			IntPtr native_widevineProviderId = JNIEnv.NewString (widevineProviderId);
			// Second array argument, handled with its own copy-back below.
			IntPtr native_widevineContentId = JNIEnv.NewArray (widevineContentId);
			IntPtr native_widevinePolicy = JNIEnv.NewString (widevinePolicy);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// Slot order follows "([BLjava/lang/String;[BLjava/lang/String;)".
				__args [0] = new JniArgumentValue (native_keyId);
				__args [1] = new JniArgumentValue (native_widevineProviderId);
				__args [2] = new JniArgumentValue (native_widevineContentId);
				__args [3] = new JniArgumentValue (native_widevinePolicy);
				// The method key must stay spelled exactly as in the Register attribute, or the
				// Java method is not found.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("generateWidvineCencHeader.([BLjava/lang/String;[BLjava/lang/String;)[B", __args);
				// Returns the header as a managed byte array.
				return JNIEnv.GetArray<byte> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each array argument gets its own null check, copy-back and delete.
				if (keyId != null) {
					JNIEnv.CopyArray (native_keyId, keyId);
					JNIEnv.DeleteLocalRef (native_keyId);
				}
				// The provider string is freed without copy-back.
				JNIEnv.DeleteLocalRef (native_widevineProviderId);
				// Same rules for the second array.
				if (widevineContentId != null) {
					JNIEnv.CopyArray (native_widevineContentId, widevineContentId);
					JNIEnv.DeleteLocalRef (native_widevineContentId);
				}
				// The policy string is freed.
				JNIEnv.DeleteLocalRef (native_widevinePolicy);
				// Only the arrays need KeepAlive; strings were converted into separate Java
				// objects.
				GC.KeepAlive (keyId);
				GC.KeepAlive (widevineContentId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='generateWidvineCencHeader' and count(parameter)=4 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='byte[]'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("generateWidvineCencHeader", "(Ljava/util/UUID;[BLjava/lang/String;Ljava/lang/String;)[B", "")]
		public static unsafe byte[] GenerateWidvineCencHeader (global::Java.Util.UUID cencKeyId, byte[] contentId, string provider, string policy)
		{
			// UUID overload: the key ID comes as a UUID handle, so only the content ID array and
			// the two strings are converted.
			IntPtr native_contentId = JNIEnv.NewArray (contentId);
			IntPtr native_provider = JNIEnv.NewString (provider);
			IntPtr native_policy = JNIEnv.NewString (policy);
			// Buffer allocated inside try in this overload.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// Slot order "(Ljava/util/UUID;[BLjava/lang/String;Ljava/lang/String;)"; a null
				// key ID reaches Java as null.
				__args [0] = new JniArgumentValue (cencKeyId == null ? IntPtr.Zero : ((global::Java.Lang.Object) cencKeyId).Handle);
				__args [1] = new JniArgumentValue (native_contentId);
				__args [2] = new JniArgumentValue (native_provider);
				__args [3] = new JniArgumentValue (native_policy);
				// Same Java method name as the previous overload; only the signature part of the
				// key tells them apart.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("generateWidvineCencHeader.(Ljava/util/UUID;[BLjava/lang/String;Ljava/lang/String;)[B", __args);
				// Generated header bytes as a managed array.
				return JNIEnv.GetArray<byte> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back for contentId when it is not null.
				if (contentId != null) {
					JNIEnv.CopyArray (native_contentId, contentId);
					JNIEnv.DeleteLocalRef (native_contentId);
				}
				// Both strings are deleted without copy-back.
				JNIEnv.DeleteLocalRef (native_provider);
				JNIEnv.DeleteLocalRef (native_policy);
				// Keeps the UUID wrapper and content array alive until the call ends.
				GC.KeepAlive (cencKeyId);
				GC.KeepAlive (contentId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='generateWiseplayHeader' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("generateWiseplayHeader", "([BLjava/lang/String;)[B", "")]
		public static unsafe byte[] GenerateWiseplayHeader (byte[] initData, string licenseServerUrl)
		{
			// Same shape as GeneratePlayreadyHeader: byte[] and String in, byte[] out.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// Java copy of the init data.
			IntPtr native_initData = JNIEnv.NewArray (initData);
			// Java string for the license URL.
			IntPtr native_licenseServerUrl = JNIEnv.NewString (licenseServerUrl);
			__args [0] = new JniArgumentValue (native_initData);
			__args [1] = new JniArgumentValue (native_licenseServerUrl);
			try {
				// Key selects generateWiseplayHeader.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("generateWiseplayHeader.([BLjava/lang/String;)[B", __args);
				// Returned header bytes copied into a managed array.
				return JNIEnv.GetArray<byte> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies initData back and frees its Java array.
				if (initData != null) {
					JNIEnv.CopyArray (native_initData, initData);
					JNIEnv.DeleteLocalRef (native_initData);
				}
				// Frees the URL string.
				JNIEnv.DeleteLocalRef (native_licenseServerUrl);
				// Keeps initData reachable.
				GC.KeepAlive (initData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='getBytes' and count(parameter)=1 and parameter[1][@type='java.util.UUID']]"
		[global::Android.Runtime.Register ("getBytes", "(Ljava/util/UUID;)[B", "")]
		public static unsafe byte[] GetBytes (global::Java.Util.UUID uuid)
		{
			// The only argument is an existing Java object, so no handle is created and nothing is
			// deleted.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null uuid reaches Java as null.
				__args [0] = new JniArgumentValue (uuid == null ? IntPtr.Zero : ((global::Java.Lang.Object) uuid).Handle);
				// Key "getBytes.(Ljava/util/UUID;)[B" returns a byte array.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getBytes.(Ljava/util/UUID;)[B", __args);
				// Copies the returned bytes into a new managed array.
				return JNIEnv.GetArray<byte> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the UUID wrapper valid through the call.
				GC.KeepAlive (uuid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='getDeviceSecurityLevel' and count(parameter)=1 and parameter[1][@type='com.solralor.android.drm.Drm']]"
		[global::Android.Runtime.Register ("getDeviceSecurityLevel", "(Lcom/solralor/android/drm/Drm;)Lcom/solralor/android/drm/SecurityLevel;", "")]
		public static unsafe global::Com.Solralor.Android.Drm.SecurityLevel GetDeviceSecurityLevel (global::Com.Solralor.Android.Drm.Drm drm)
		{
			// Single object argument passed by handle; no cleanup beyond KeepAlive.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null drm reaches Java as null.
				__args [0] = new JniArgumentValue (drm == null ? IntPtr.Zero : ((global::Java.Lang.Object) drm).Handle);
				// Return type is the Java SecurityLevel class.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDeviceSecurityLevel.(Lcom/solralor/android/drm/Drm;)Lcom/solralor/android/drm/SecurityLevel;", __args);
				// Wraps the returned handle as the managed SecurityLevel binding.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.SecurityLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (drm);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='getKIDFromPlayreadySchemeData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("getKIDFromPlayreadySchemeData", "([B)Ljava/util/UUID;", "")]
		public static unsafe global::Java.Util.UUID GetKIDFromPlayreadySchemeData (byte[] decode)
		{
			// byte[] overload, one of three getKIDFromPlayreadySchemeData overloads told apart
			// only by signature.
			IntPtr native_decode = JNIEnv.NewArray (decode);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// One slot for the Java byte array.
				__args [0] = new JniArgumentValue (native_decode);
				// Signature "([B)Ljava/util/UUID;" selects this overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getKIDFromPlayreadySchemeData.([B)Ljava/util/UUID;", __args);
				// Wraps the returned UUID.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and deletion of the Java array.
				if (decode != null) {
					JNIEnv.CopyArray (native_decode, decode);
					JNIEnv.DeleteLocalRef (native_decode);
				}
				// Keeps the input array reachable.
				GC.KeepAlive (decode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='getKIDFromPlayreadySchemeData' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.drm.DrmInitData.SchemeData']]"
		[global::Android.Runtime.Register ("getKIDFromPlayreadySchemeData", "(Lcom/google/android/exoplayer2/drm/DrmInitData$SchemeData;)Ljava/util/UUID;", "")]
		public static unsafe global::Java.Util.UUID GetKIDFromPlayreadySchemeData (global::Com.Google.Android.Exoplayer2.Drm.DrmInitData.SchemeData schemeData)
		{
			// SchemeData overload; the argument is an ExoPlayer DrmInitData.SchemeData wrapper,
			// passed by handle.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null schemeData reaches Java as null.
				__args [0] = new JniArgumentValue (schemeData == null ? IntPtr.Zero : ((global::Java.Lang.Object) schemeData).Handle);
				// The nested Java type appears in the signature as DrmInitData$SchemeData; the key
				// must keep the `$` form.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getKIDFromPlayreadySchemeData.(Lcom/google/android/exoplayer2/drm/DrmInitData$SchemeData;)Ljava/util/UUID;", __args);
				// Wraps the returned UUID.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the SchemeData wrapper alive until the call returns.
				GC.KeepAlive (schemeData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='getKIDFromPlayreadySchemeData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getKIDFromPlayreadySchemeData", "(Ljava/lang/String;)Ljava/util/UUID;", "")]
		public static unsafe global::Java.Util.UUID GetKIDFromPlayreadySchemeData (string data)
		{
			// String overload: the input is converted to a new Java string that the finally block
			// frees.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// One slot for the string.
				__args [0] = new JniArgumentValue (native_data);
				// Signature key for the String overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getKIDFromPlayreadySchemeData.(Ljava/lang/String;)Ljava/util/UUID;", __args);
				// Wraps the returned UUID.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='getKIDFromWidevineHeader' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("getKIDFromWidevineHeader", "([B)Ljava/util/UUID;", "")]
		public static unsafe global::Java.Util.UUID GetKIDFromWidevineHeader (byte[] wvHeader)
		{
			// Java copy of the header bytes.
			IntPtr native_wvHeader = JNIEnv.NewArray (wvHeader);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// One slot for the byte array.
				__args [0] = new JniArgumentValue (native_wvHeader);
				// Key selects getKIDFromWidevineHeader.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getKIDFromWidevineHeader.([B)Ljava/util/UUID;", __args);
				// Wraps the returned UUID.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back then deletion, only when wvHeader is not null.
				if (wvHeader != null) {
					JNIEnv.CopyArray (native_wvHeader, wvHeader);
					JNIEnv.DeleteLocalRef (native_wvHeader);
				}
				// Keeps the header array reachable.
				GC.KeepAlive (wvHeader);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='getKIDFromWidevineSchemeData' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.drm.DrmInitData.SchemeData']]"
		[global::Android.Runtime.Register ("getKIDFromWidevineSchemeData", "(Lcom/google/android/exoplayer2/drm/DrmInitData$SchemeData;)Ljava/util/UUID;", "")]
		public static unsafe global::Java.Util.UUID GetKIDFromWidevineSchemeData (global::Com.Google.Android.Exoplayer2.Drm.DrmInitData.SchemeData schemeData)
		{
			// Same shape as the Playready SchemeData overload.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Passes the SchemeData handle, or Java null for null.
				__args [0] = new JniArgumentValue (schemeData == null ? IntPtr.Zero : ((global::Java.Lang.Object) schemeData).Handle);
				// Key uses the `$` form of the nested Java type.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getKIDFromWidevineSchemeData.(Lcom/google/android/exoplayer2/drm/DrmInitData$SchemeData;)Ljava/util/UUID;", __args);
				// Wraps the returned UUID.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrapper alive.
				GC.KeepAlive (schemeData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='isDeniedByServerException' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[global::Android.Runtime.Register ("isDeniedByServerException", "(Ljava/lang/Exception;)Z", "")]
		public static unsafe bool IsDeniedByServerException (global::Java.Lang.Exception e)
		{
			// Boolean-returning wrappers pass their argument by handle and return the JNI result
			// directly, with no result handle to free.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Java.Lang.Exception derives from Throwable, which is where Handle is taken; a
				// null exception reaches Java as null.
				__args [0] = new JniArgumentValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) e).Handle);
				// InvokeBooleanMethod returns a .NET bool, so no wrapping step follows.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isDeniedByServerException.(Ljava/lang/Exception;)Z", __args);
				return __rm;
			} finally {
				// Keeps the exception wrapper alive through the call.
				GC.KeepAlive (e);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='isDisabled' and count(parameter)=2 and parameter[1][@type='com.solralor.android.drm.Drm'] and parameter[2][@type='com.solralor.android.drm.KeyStatus']]"
		[global::Android.Runtime.Register ("isDisabled", "(Lcom/solralor/android/drm/Drm;Lcom/solralor/android/drm/KeyStatus;)Z", "")]
		public static unsafe bool IsDisabled (global::Com.Solralor.Android.Drm.Drm drm, global::Com.Solralor.Android.Drm.KeyStatus keyStatus)
		{
			// Two-argument overload of isDisabled; both arguments are passed by existing handles.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Null Drm reaches Java as null.
				__args [0] = new JniArgumentValue (drm == null ? IntPtr.Zero : ((global::Java.Lang.Object) drm).Handle);
				// Null KeyStatus reaches Java as null.
				__args [1] = new JniArgumentValue (keyStatus == null ? IntPtr.Zero : ((global::Java.Lang.Object) keyStatus).Handle);
				// Key includes both parameter types; the one-argument overload below has its own
				// key.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isDisabled.(Lcom/solralor/android/drm/Drm;Lcom/solralor/android/drm/KeyStatus;)Z", __args);
				return __rm;
			} finally {
				// Both wrappers are kept alive until the call has returned.
				GC.KeepAlive (drm);
				GC.KeepAlive (keyStatus);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='isDisabled' and count(parameter)=1 and parameter[1][@type='com.solralor.android.drm.KeyStatus']]"
		[global::Android.Runtime.Register ("isDisabled", "(Lcom/solralor/android/drm/KeyStatus;)Z", "")]
		public static unsafe bool IsDisabled (global::Com.Solralor.Android.Drm.KeyStatus keyStatus)
		{
			// One-argument overload: only the KeyStatus is passed.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Null KeyStatus becomes a Java null.
				__args [0] = new JniArgumentValue (keyStatus == null ? IntPtr.Zero : ((global::Java.Lang.Object) keyStatus).Handle);
				// Signature "(Lcom/solralor/android/drm/KeyStatus;)Z" selects this overload.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isDisabled.(Lcom/solralor/android/drm/KeyStatus;)Z", __args);
				return __rm;
			} finally {
				// Keeps the KeyStatus wrapper alive.
				GC.KeepAlive (keyStatus);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='isDrmSupported' and count(parameter)=1 and parameter[1][@type='com.solralor.android.drm.Drm']]"
		[global::Android.Runtime.Register ("isDrmSupported", "(Lcom/solralor/android/drm/Drm;)Z", "")]
		public static unsafe bool IsDrmSupported (global::Com.Solralor.Android.Drm.Drm drm)
		{
			// Forwards a Drm value to Java and returns its boolean result.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Null drm reaches Java as null.
				__args [0] = new JniArgumentValue (drm == null ? IntPtr.Zero : ((global::Java.Lang.Object) drm).Handle);
				// Result returned directly as bool.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isDrmSupported.(Lcom/solralor/android/drm/Drm;)Z", __args);
				return __rm;
			} finally {
				// Keeps the Drm wrapper alive.
				GC.KeepAlive (drm);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='isNotProvisionedException' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[global::Android.Runtime.Register ("isNotProvisionedException", "(Ljava/lang/Exception;)Z", "")]
		public static unsafe bool IsNotProvisionedException (global::Java.Lang.Exception e)
		{
			// Same pattern as IsDeniedByServerException, with a different Java method.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Handle taken via Throwable; null becomes Java null.
				__args [0] = new JniArgumentValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) e).Handle);
				// Key selects isNotProvisionedException.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isNotProvisionedException.(Ljava/lang/Exception;)Z", __args);
				return __rm;
			} finally {
				// Keeps the exception wrapper alive.
				GC.KeepAlive (e);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='isPlayreadyHeader' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("isPlayreadyHeader", "([B)Z", "")]
		public static unsafe bool IsPlayreadyHeader (byte[] data)
		{
			// Java copy of the bytes to test.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// One slot for the array.
				__args [0] = new JniArgumentValue (native_data);
				// Returns the Java boolean directly.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isPlayreadyHeader.([B)Z", __args);
				return __rm;
			} finally {
				// Copy-back and deletion of the Java array run after the result is read but before
				// it is returned.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable.
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='isUnsupportedSchemeException' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[global::Android.Runtime.Register ("isUnsupportedSchemeException", "(Ljava/lang/Exception;)Z", "")]
		public static unsafe bool IsUnsupportedSchemeException (global::Java.Lang.Exception e)
		{
			// Third exception-classifying wrapper with the same pattern.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Null exception becomes Java null.
				__args [0] = new JniArgumentValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) e).Handle);
				// Key selects isUnsupportedSchemeException.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isUnsupportedSchemeException.(Ljava/lang/Exception;)Z", __args);
				return __rm;
			} finally {
				// Keeps the exception wrapper alive.
				GC.KeepAlive (e);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='isWidevineHeader' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("isWidevineHeader", "([B)Z", "")]
		public static unsafe bool IsWidevineHeader (byte[] data)
		{
			// Java copy of the bytes to test.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// One slot for the array.
				__args [0] = new JniArgumentValue (native_data);
				// Boolean result returned directly.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isWidevineHeader.([B)Z", __args);
				return __rm;
			} finally {
				// Copy-back and deletion when data is not null.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable.
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='selectAudioDrm' and count(parameter)=2 and parameter[1][@type='com.solralor.android.drm.Drm'] and parameter[2][@type='com.solralor.android.drm.Drm']]"
		[global::Android.Runtime.Register ("selectAudioDrm", "(Lcom/solralor/android/drm/Drm;Lcom/solralor/android/drm/Drm;)Lcom/solralor/android/drm/Drm;", "")]
		public static unsafe global::Com.Solralor.Android.Drm.Drm SelectAudioDrm (global::Com.Solralor.Android.Drm.Drm videoDrm, global::Com.Solralor.Android.Drm.Drm audioDrm)
		{
			// Two Drm values go in by handle, and one Drm comes back as a wrapped object.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Null videoDrm becomes Java null.
				__args [0] = new JniArgumentValue (videoDrm == null ? IntPtr.Zero : ((global::Java.Lang.Object) videoDrm).Handle);
				// Null audioDrm becomes Java null.
				__args [1] = new JniArgumentValue (audioDrm == null ? IntPtr.Zero : ((global::Java.Lang.Object) audioDrm).Handle);
				// Key for the two-argument selectAudioDrm.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("selectAudioDrm.(Lcom/solralor/android/drm/Drm;Lcom/solralor/android/drm/Drm;)Lcom/solralor/android/drm/Drm;", __args);
				// Wraps the returned Drm, taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.Drm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both argument wrappers stay alive until the call ends.
				GC.KeepAlive (videoDrm);
				GC.KeepAlive (audioDrm);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='selectAudioDrm' and count(parameter)=3 and parameter[1][@type='com.solralor.android.drm.Drm'] and parameter[2][@type='com.solralor.android.drm.Drm'] and parameter[3][@type='java.util.Set']]"
		[global::Android.Runtime.Register ("selectAudioDrm", "(Lcom/solralor/android/drm/Drm;Lcom/solralor/android/drm/Drm;Ljava/util/Set;)Lcom/solralor/android/drm/Drm;", "")]
		public static unsafe global::Com.Solralor.Android.Drm.Drm SelectAudioDrm (global::Com.Solralor.Android.Drm.Drm videoDrm, global::Com.Solralor.Android.Drm.Drm audioDrm, global::System.Collections.Generic.ICollection<global::Com.Solralor.Android.Drm.Drm> excludeDrms)
		{
			// Converts the managed collection into a local java.util.Set reference, made before
			// try and deleted in finally.
			IntPtr native_excludeDrms = global::Android.Runtime.JavaSet<global::Com.Solralor.Android.Drm.Drm>.ToLocalJniHandle (excludeDrms);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// Slot order: video Drm, audio Drm, exclusion set.
				__args [0] = new JniArgumentValue (videoDrm == null ? IntPtr.Zero : ((global::Java.Lang.Object) videoDrm).Handle);
				__args [1] = new JniArgumentValue (audioDrm == null ? IntPtr.Zero : ((global::Java.Lang.Object) audioDrm).Handle);
				// The set handle created above.
				__args [2] = new JniArgumentValue (native_excludeDrms);
				// Key for the three-argument overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("selectAudioDrm.(Lcom/solralor/android/drm/Drm;Lcom/solralor/android/drm/Drm;Ljava/util/Set;)Lcom/solralor/android/drm/Drm;", __args);
				// Wraps the returned Drm.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.Drm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only the set reference created here; the Drm handles belong to their
				// wrappers.
				JNIEnv.DeleteLocalRef (native_excludeDrms);
				// Keeps all three managed arguments reachable.
				GC.KeepAlive (videoDrm);
				GC.KeepAlive (audioDrm);
				GC.KeepAlive (excludeDrms);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='selectBestDrm' and count(parameter)=1 and parameter[1][@type='com.solralor.android.drm.Drm']]"
		[global::Android.Runtime.Register ("selectBestDrm", "(Lcom/solralor/android/drm/Drm;)Lcom/solralor/android/drm/Drm;", "")]
		public static unsafe global::Com.Solralor.Android.Drm.Drm SelectBestDrm (global::Com.Solralor.Android.Drm.Drm drm)
		{
			// One Drm in by handle, one Drm out.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Null drm becomes Java null.
				__args [0] = new JniArgumentValue (drm == null ? IntPtr.Zero : ((global::Java.Lang.Object) drm).Handle);
				// Key for the Drm overload of selectBestDrm.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("selectBestDrm.(Lcom/solralor/android/drm/Drm;)Lcom/solralor/android/drm/Drm;", __args);
				// Wraps the returned Drm.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.Drm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrapper alive.
				GC.KeepAlive (drm);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils']/method[@name='selectBestDrm' and count(parameter)=1 and parameter[1][@type='java.util.Set']]"
		[global::Android.Runtime.Register ("selectBestDrm", "(Ljava/util/Set;)Lcom/solralor/android/drm/Drm;", "")]
		public static unsafe global::Com.Solralor.Android.Drm.Drm SelectBestDrm (global::System.Collections.Generic.ICollection<global::Com.Solralor.Android.Drm.Drm> excludeDrms)
		{
			// The exclusion collection is converted to a Java Set reference.
			IntPtr native_excludeDrms = global::Android.Runtime.JavaSet<global::Com.Solralor.Android.Drm.Drm>.ToLocalJniHandle (excludeDrms);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// One slot for the set handle.
				__args [0] = new JniArgumentValue (native_excludeDrms);
				// Key for the Set overload of selectBestDrm.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("selectBestDrm.(Ljava/util/Set;)Lcom/solralor/android/drm/Drm;", __args);
				// Wraps the returned Drm.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.Drm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the set reference created above.
				JNIEnv.DeleteLocalRef (native_excludeDrms);
				// Keeps the managed collection reachable.
				GC.KeepAlive (excludeDrms);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils.HttpExecutorException']"
		[global::Android.Runtime.Register ("com/solralor/android/drm/DrmUtils$HttpExecutorException", DoNotGenerateAcw=true)]
		public sealed class HttpExecutorException : global::Java.IO.IOException {
			/// <summary>
			/// Separate member table for the nested Java class, whose JNI name joins outer and
			/// inner names with `$`; field keys below resolve against this table, not the outer
			/// one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/drm/DrmUtils$HttpExecutorException", typeof (global::Com.Solralor.Android.Drm.DrmUtils.HttpExecutorException));

			/// <summary>
			/// Hides the outer class and base class members so this type reports its own JNI class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					// Handle of the nested Java class.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Binding plumbing hidden from debugger and editor.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Base exception operations on an instance resolve against this table.
				get { return _members; }
			}

			/// <summary>
			/// Reports the nested Java class handle to the base runtime.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Same value as class_ref.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Paired with ThresholdClass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The managed nested type registered in _members.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when a Java instance of this exception is wrapped; internal, so outside code
			/// constructs one only through the public constructor.
			/// </summary>
			internal HttpExecutorException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils.HttpExecutorException']/field[@name='responseBody']"
			[Register ("responseBody")]
			public string ResponseBody {
				// Each read goes to the Java field; nothing is cached on the managed side.
				get {
					// Reads the object field by key "responseBody.Ljava/lang/String;" and converts
					// it to a .NET string, freeing the local reference.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("responseBody.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Writes a new Java string into the field.
				set {
					// Converts value into a Java string local reference.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// Stores the reference into the field on this instance.
						_members.InstanceFields.SetValue ("responseBody.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						// The field now refers to the string object itself, so the local reference
						// can be freed.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils.HttpExecutorException']/field[@name='responseCode']"
			[Register ("responseCode")]
			public int ResponseCode {
				// Primitive int field; no handles are created.
				get {
					// Reads by key "responseCode.I".
					return _members.InstanceFields.GetInt32Value ("responseCode.I", this);
				}
				// Writes the int straight into the Java field.
				set {
					// Same key as the getter.
					_members.InstanceFields.SetValue ("responseCode.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils.HttpExecutorException']/field[@name='responseHeaders']"
			[Register ("responseHeaders")]
			public global::System.Collections.IDictionary ResponseHeaders {
				// Exposed as a non-generic IDictionary; entry types are not checked here.
				get {
					// Reads the java.util.Map field and wraps it as a JavaDictionary, taking over
					// the local reference.
					return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("responseHeaders.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Replaces the Java field with a map built from value.
				set {
					// Converts the managed dictionary to a Java map local reference.
					IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
					try {
						// Stores that map into the field.
						_members.InstanceFields.SetValue ("responseHeaders.Ljava/util/Map;", this, new JniObjectReference (native_value));
					} finally {
						// Freed after the field holds the map.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.drm']/class[@name='DrmUtils.HttpExecutorException']/constructor[@name='DrmUtils.HttpExecutorException' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map'] and parameter[4][@type='java.lang.Throwable']]"
			[Register (".ctor", "(ILjava/lang/String;Ljava/util/Map;Ljava/lang/Throwable;)V", "")]
			public unsafe HttpExecutorException (int responseCode, string responseBody, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> responseHeaders, global::Java.Lang.Throwable cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base was given a zero handle; a non-zero one means the Java object already
				// exists, so creating another is skipped.
				if (Handle != IntPtr.Zero)
				    return;

				// One constructor signature used for both creation steps, so they cannot disagree.
				const string __id = "(ILjava/lang/String;Ljava/util/Map;Ljava/lang/Throwable;)V";
				// Java string for the body; freed in finally.
				IntPtr native_responseBody = JNIEnv.NewString (responseBody);
				// Java map for the headers; freed in finally.
				IntPtr native_responseHeaders = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle (responseHeaders);
				try {
					// Four slots in the order
					// "(ILjava/lang/String;Ljava/util/Map;Ljava/lang/Throwable;)".
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					// Status code as a JNI int.
					__args [0] = new JniArgumentValue (responseCode);
					__args [1] = new JniArgumentValue (native_responseBody);
					__args [2] = new JniArgumentValue (native_responseHeaders);
					// cause is passed by its existing handle, or as Java null when null.
					__args [3] = new JniArgumentValue (cause == null ? IntPtr.Zero : cause.Handle);
					// Starts creating the Java exception with these arguments; the runtime type is
					// passed so a matching Java type is used.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// Attaches the new reference before the construction step completes.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction with the same signature and arguments.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Frees the body string and header map references even if construction throws.
					JNIEnv.DeleteLocalRef (native_responseBody);
					JNIEnv.DeleteLocalRef (native_responseHeaders);
					// Keeps the headers dictionary and cause wrapper reachable until construction
					// and cleanup are done.
					GC.KeepAlive (responseHeaders);
					GC.KeepAlive (cause);
				}
			}

		}
	}
}
