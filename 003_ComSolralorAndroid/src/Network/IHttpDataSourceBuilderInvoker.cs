/*
 * Wraps a Java object that implements the HTTP data source builder interface, so managed code can
 * call its two get overloads, and lets Java call a managed implementation through the n_
 * callbacks. The constructor checks the handle's type and then keeps a global reference to the
 * object's class. Each Get looks up its JNI method ID against that class on first use, puts its
 * arguments into a JValue array, calls Java and wraps the returned data source. Dispose releases
 * the class reference. The two overloads differ only in a trailing socket factory argument, so
 * each keeps its own method ID and callback delegate.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Solralor.Android.Network {
	/// <summary>
	/// Binds this wrapper to the Java interface name; DoNotGenerateAcw means no Java callable
	/// wrapper class is produced, because this type only wraps objects that already exist on the
	/// Java side.
	/// </summary>
	[global::Android.Runtime.Register ("com/solralor/android/network/HttpDataSourceBuilder", DoNotGenerateAcw=true)]
	internal class IHttpDataSourceBuilderInvoker : global::Java.Lang.Object, global::Com.Solralor.Android.Network.IHttpDataSourceBuilder {

		/// <summary>
		/// Shared JNI member lookup for the Java interface; java_class_ref and JniPeerMembers both
		/// read from it, so every instance uses one peer type.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/network/HttpDataSourceBuilder", typeof (IHttpDataSourceBuilderInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which can be a concrete
		/// implementing class rather than the interface; method IDs are resolved against it, and
		/// Dispose frees it.
		/// </summary>
		nint class_ref;
		/// <summary>
		/// Handle of the interface class itself, used by Validate for the instance-of check.
		/// </summary>
		static nint java_class_ref {
			get {
				return global::Com.Solralor.Android.Network.IHttpDataSourceBuilderInvoker._members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get => class_ref;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Returns the managed peer for a Java handle; transfer tells the runtime whether the
		/// caller's reference is taken over or left with the caller.
		/// </summary>
		public static unsafe global::Com.Solralor.Android.Network.IHttpDataSourceBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.IHttpDataSourceBuilder> (handle, transfer)!;
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is stored, so a Java object
		/// that does not implement the interface is rejected with an InvalidCastException naming
		/// both types instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.network.HttpDataSourceBuilder"));
			return handle;
		}

		/// <summary>
		/// Frees the class global reference before the base releases the instance handle; zeroing
		/// the field afterwards makes a second Dispose skip the delete instead of freeing the same
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame, so
		/// it is promoted to a global reference for the life of the wrapper and the local one is
		/// deleted at once.
		/// </summary>
		public IHttpDataSourceBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_I;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime registers for Java's five-argument get, wrapping n_Get
		/// with JNINativeWrapper on the first request and returning the same cached instance
		/// afterwards.
		/// </summary>
		static Delegate GetGet_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_IHandler ()
		{
			if (cb_get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_I is null)
				cb_get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLI_L) n_Get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_I);
			return cb_get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_I;
		}

		/// <summary>
		/// Entry point when Java calls get on a managed implementation. Each incoming handle is
		/// wrapped with DoNotTransfer because Java still owns those references, p4 passes through
		/// as a plain int, the managed Get runs, and its result is returned as a new local
		/// reference for Java to own.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, int p4)
		{
			global::Com.Solralor.Android.Network.IHttpDataSourceBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.IHttpDataSourceBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string?>? p1 = global::Android.Runtime.JavaDictionary<string, string?>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener? p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Solralor.Android.Network.NetworkConfiguration? p3 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Upstream.HttpDataSource? __ret = __this.Get (p0, p1, p2, p3, p4);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_I;
		/// <summary>
		/// Calls the Java get with five arguments; p4 is annotated with the Request data type
		/// constants, DataTypeManifest through DataTypeThumbnail, so callers pass one of those
		/// values.
		/// </summary>
		public unsafe global::Com.Google.Android.Exoplayer2.Upstream.HttpDataSource? Get (string? p0, global::System.Collections.Generic.IDictionary<string, string?>? p1, global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener? p2, global::Com.Solralor.Android.Network.NetworkConfiguration? p3, [global::Android.Runtime.IntDefAttribute (Type="Com.Solralor.Android.Network.Request", Fields = new string [] {"DataTypeManifest","DataTypeOther","DataTypeSegment","DataTypeDrmProvision","DataTypeDrmLicense","DataTypeDashCallback","DataTypeDatagram","DataTypeThumbnail"})] int p4)
		{
			// The method ID is looked up once per wrapper against the concrete class and kept in
			// this instance field; zero means not yet resolved.
			if (id_get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_I == IntPtr.Zero)
				id_get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_I = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;Ljava/util/Map;Lcom/google/android/exoplayer2/upstream/TransferListener;Lcom/solralor/android/network/NetworkConfiguration;I)Lcom/google/android/exoplayer2/upstream/HttpDataSource;");
			// The string and the dictionary become new local Java references that this method owns
			// and deletes after the call; p2 and p3 are already Java objects and go in by their
			// existing handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string?>.ToLocalJniHandle (p1);
			// One JValue per parameter, in the order of the JNI signature (string, map, transfer
			// listener, configuration, int); a different order or count would hand Java the wrong
			// values.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// TransferLocalRef gives the local reference returned by Java to the new wrapper, so
			// it is not deleted here.
			global::Com.Google.Android.Exoplayer2.Upstream.HttpDataSource? __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.HttpDataSource> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_I, __args), JniHandleOwnership.TransferLocalRef);
			// The argument references are deleted only after the call returns, because Java reads
			// them during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate? cb_get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_ILjavax_net_ssl_SSLSocketFactory_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the five-argument handler, but cast to the marshalling delegate
		/// type that takes one more object argument at the end.
		/// </summary>
		static Delegate GetGet_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_ILjavax_net_ssl_SSLSocketFactory_Handler ()
		{
			if (cb_get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_ILjavax_net_ssl_SSLSocketFactory_ is null)
				cb_get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_ILjavax_net_ssl_SSLSocketFactory_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLIL_L) n_Get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_ILjavax_net_ssl_SSLSocketFactory_);
			return cb_get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_ILjavax_net_ssl_SSLSocketFactory_;
		}

		/// <summary>
		/// Same steps as the five-argument callback, plus wrapping native_p5 as an SSLSocketFactory
		/// without taking over its reference.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_ILjavax_net_ssl_SSLSocketFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, int p4, IntPtr native_p5)
		{
			global::Com.Solralor.Android.Network.IHttpDataSourceBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.IHttpDataSourceBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string?>? p1 = global::Android.Runtime.JavaDictionary<string, string?>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener? p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Solralor.Android.Network.NetworkConfiguration? p3 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Javax.Net.Ssl.SSLSocketFactory? p5 = global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.SSLSocketFactory> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Upstream.HttpDataSource? __ret = __this.Get (p0, p1, p2, p3, p4, p5);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept separate from the five-argument ID because the JNI signatures differ, so the two
		/// overloads resolve to different Java methods.
		/// </summary>
		IntPtr id_get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_ILjavax_net_ssl_SSLSocketFactory_;
		/// <summary>
		/// Same flow as the five-argument Get, with the socket factory passed after the int.
		/// </summary>
		public unsafe global::Com.Google.Android.Exoplayer2.Upstream.HttpDataSource? Get (string? p0, global::System.Collections.Generic.IDictionary<string, string?>? p1, global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener? p2, global::Com.Solralor.Android.Network.NetworkConfiguration? p3, [global::Android.Runtime.IntDefAttribute (Type="Com.Solralor.Android.Network.Request", Fields = new string [] {"DataTypeManifest","DataTypeOther","DataTypeSegment","DataTypeDrmProvision","DataTypeDrmLicense","DataTypeDashCallback","DataTypeDatagram","DataTypeThumbnail"})] int p4, global::Javax.Net.Ssl.SSLSocketFactory? p5)
		{
			if (id_get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_ILjavax_net_ssl_SSLSocketFactory_ == IntPtr.Zero)
				id_get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_ILjavax_net_ssl_SSLSocketFactory_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;Ljava/util/Map;Lcom/google/android/exoplayer2/upstream/TransferListener;Lcom/solralor/android/network/NetworkConfiguration;ILjavax/net/ssl/SSLSocketFactory;)Lcom/google/android/exoplayer2/upstream/HttpDataSource;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string?>.ToLocalJniHandle (p1);
			// Six slots, with the socket factory last to match the signature's trailing
			// SSLSocketFactory parameter.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			global::Com.Google.Android.Exoplayer2.Upstream.HttpDataSource? __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.HttpDataSource> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_get_Ljava_lang_String_Ljava_util_Map_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_solralor_android_network_NetworkConfiguration_ILjavax_net_ssl_SSLSocketFactory_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

	}

}
