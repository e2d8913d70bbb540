using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Adverts
{
	/// <summary>
	/// Wraps a Java object that implements AdProvider when no managed implementation exists for it.
	/// The Java calls themselves stand in Additions.cs.
	/// </summary>
	[global::Android.Runtime.Register ("com/solralor/android/adverts/AdProvider", DoNotGenerateAcw=true)]
	internal partial class IAdProviderInvoker : global::Java.Lang.Object, global::Com.Solralor.Android.Adverts.IAdProvider {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/adverts/AdProvider", typeof (IAdProviderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Global reference to the concrete Java class of the wrapped object; method IDs resolve against it.
		IntPtr class_ref;

		public static global::Com.Solralor.Android.Adverts.IAdProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.IAdProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.adverts.AdProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.IAdProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		IntPtr id_getName;

		static Delegate? cb_createAdLoader_Lcom_solralor_android_adverts_AdRequest_;
#pragma warning disable 0169
		static Delegate GetCreateAdLoader_Lcom_solralor_android_adverts_AdRequest_Handler ()
		{
			if (cb_createAdLoader_Lcom_solralor_android_adverts_AdRequest_ == null)
				cb_createAdLoader_Lcom_solralor_android_adverts_AdRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateAdLoader_Lcom_solralor_android_adverts_AdRequest_);
			return cb_createAdLoader_Lcom_solralor_android_adverts_AdRequest_;
		}

		static IntPtr n_CreateAdLoader_Lcom_solralor_android_adverts_AdRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.IAdProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.AdRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateAdLoader (p0!));
		}
#pragma warning restore 0169

		IntPtr id_createAdLoader_Lcom_solralor_android_adverts_AdRequest_;
	}
}
