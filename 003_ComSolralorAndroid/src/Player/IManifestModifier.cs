/*
 * Wraps a Java object that implements com/solralor/android/player/ManifestModifier so C# can call
 * its onManifest method, and routes Java calls of onManifest to a managed implementation. On the
 * Java side, onManifest takes and returns an ExoPlayer FilterableManifest, but the C# side types
 * both the argument and the result as Java.Lang.Object. The invoker checks the handle's type when
 * it is built, keeps a global reference to its class for method-ID lookup, and frees that
 * reference on dispose. The outgoing call makes a local handle for the argument, calls the method,
 * and wraps the returned reference. It then deletes the argument's handle. The incoming call wraps
 * the argument, calls the managed peer, and hands back a local handle to its result.
 */
using System;
using Android.Runtime;

namespace Com.Solralor.Android.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='ManifestModifier']"
	[global::Android.Runtime.Register("com/solralor/android/player/ManifestModifier", DoNotGenerateAcw=true)]
	public partial interface IManifestModifier : IJavaObject
	{
		/// <java-name>
		/// onManifest
		/// </java-name>
		/// <java-decl>
		/// public abstract com.google.android.exoplayer2.offline.FilterableManifest onManifest(com.google.android.exoplayer2.offline.FilterableManifest p0);
		/// </java-decl>
		[global::Android.Runtime.Register ("onManifest", "(Lcom/google/android/exoplayer2/offline/FilterableManifest;)Lcom/google/android/exoplayer2/offline/FilterableManifest;", "GetOnManifest_Lcom_google_android_exoplayer2_offline_FilterableManifest_Handler:Com.Solralor.Android.Player.IManifestModifierInvoker, SolraLor.Bindings")]
		unsafe Java.Lang.Object OnManifest(Java.Lang.Object p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='ManifestModifier']"
	[global::Android.Runtime.Register ("com/solralor/android/player/ManifestModifier", DoNotGenerateAcw=true)]
	internal class IManifestModifierInvoker : global::Java.Lang.Object, global::Com.Solralor.Android.Player.IManifestModifier
	{
		/// <summary>
		/// Peer-member table for the Java interface name. The interface class handle below, which
		/// Validate checks against, comes from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solralor/android/player/ManifestModifier", typeof (global::Com.Solralor.Android.Player.IManifestModifierInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete class of the wrapped object, used when looking up the
		/// onManifest method ID. It is set in the constructor and cleared in Dispose.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Solralor.Android.Player.IManifestModifier? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IManifestModifier> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object is not a ManifestModifier causes an InvalidCastException that
			// names both types, so no invoker is built around it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.ManifestModifier"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the class reference once. Setting the field to zero makes any later Dispose
			// skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IManifestModifierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Turns the temporary local class reference into a global reference that the instance
			// keeps, then deletes the local reference.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onManifest_Lcom_google_android_exoplayer2_offline_FilterableManifest_;
#pragma warning disable 0169
		static Delegate GetOnManifest_Lcom_google_android_exoplayer2_offline_FilterableManifest_Handler ()
		{
			// Builds the native-callable delegate once and caches it in a static field. The
			// connector string in the Register attribute refers to this method by name.
			if (cb_onManifest_Lcom_google_android_exoplayer2_offline_FilterableManifest_ == null)
				cb_onManifest_Lcom_google_android_exoplayer2_offline_FilterableManifest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnManifest_Lcom_google_android_exoplayer2_offline_FilterableManifest_);
			return cb_onManifest_Lcom_google_android_exoplayer2_offline_FilterableManifest_;
		}

		/// <summary>
		/// Java-to-C# path: the receiver and the argument are both wrapped without taking
		/// ownership, because Java still owns those references.
		/// </summary>
		static IntPtr n_OnManifest_Lcom_google_android_exoplayer2_offline_FilterableManifest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solralor.Android.Player.IManifestModifier __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IManifestModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming FilterableManifest is wrapped as a plain Java.Lang.Object, matching the
			// C# signature.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object __ret = __this.OnManifest (p0);
			// The managed result is turned into a new local reference that is returned to Java as
			// the method's return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_onManifest_Lcom_google_android_exoplayer2_offline_FilterableManifest_;
		public unsafe Java.Lang.Object OnManifest (Java.Lang.Object p0)
		{
			// Resolves the method ID on the first call only. The JNI signature has to keep both
			// FilterableManifest types even though C# sees Java.Lang.Object.
			if (id_onManifest_Lcom_google_android_exoplayer2_offline_FilterableManifest_ == IntPtr.Zero)
				id_onManifest_Lcom_google_android_exoplayer2_offline_FilterableManifest_ = JNIEnv.GetMethodID (class_ref, "onManifest", "(Lcom/google/android/exoplayer2/offline/FilterableManifest;)Lcom/google/android/exoplayer2/offline/FilterableManifest;");
			// Makes a local reference for the argument that this method owns and deletes after the
			// call.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef hands the returned local reference to the wrapper, so this method
			// does not delete it. The ! operator only affects nullable analysis and adds no
			// runtime check.
			Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<Java.Lang.Object>  (JNIEnv.CallObjectMethod  (Handle, id_onManifest_Lcom_google_android_exoplayer2_offline_FilterableManifest_, __args), JniHandleOwnership.TransferLocalRef)!;
			// Deleted only after CallObjectMethod returns, because Java reads the argument during
			// the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
