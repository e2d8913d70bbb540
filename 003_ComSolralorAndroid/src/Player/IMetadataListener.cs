/*
 * Bridges the Java interface com/solralor/android/player/MetadataListener in both directions. The
 * invoker calls onMetadata on a Java object, and its static callback hands Java calls of
 * onMetadata to a managed implementation. The single argument is a java.util.List that appears in
 * C# as a nullable IList of ExoPlayer metadata entries, so each direction converts between the two
 * with JavaList. The invoker checks the handle's type on construction, holds a global reference to
 * the object's class for method lookup until Dispose, and caches the method ID and callback
 * delegate on first use.
 */
using System;
using Android.Runtime;

namespace Com.Solralor.Android.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='MetadataListener']"
	[global::Android.Runtime.Register("com/solralor/android/player/MetadataListener", DoNotGenerateAcw=true)]
	public partial interface IMetadataListener : IJavaObject
	{
		/// <java-name>
		/// onMetadata
		/// </java-name>
		/// <java-decl>
		/// public abstract void onMetadata(java.util.List p0);
		/// </java-decl>
		[global::Android.Runtime.Register("onMetadata", "(Ljava/util/List;)V", "GetOnMetadata_Ljava_util_List_Handler:Com.Solralor.Android.Player.IMetadataListenerInvoker, SolraLor.Bindings")]
		void OnMetadata(global::System.Collections.Generic.IList<Com.Google.Android.Exoplayer2.Metadata.Metadata.IEntry>? p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='MetadataListener']"
	[global::Android.Runtime.Register ("com/solralor/android/player/MetadataListener", DoNotGenerateAcw=true)]
	internal class IMetadataListenerInvoker : global::Java.Lang.Object, global::Com.Solralor.Android.Player.IMetadataListener
	{
		/// <summary>
		/// Peer-member table for the interface's Java name. It supplies the class handle for
		/// Validate and the managed peer type for ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solralor/android/player/MetadataListener", typeof (global::Com.Solralor.Android.Player.IMetadataListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the object's own class. The onMetadata method ID is resolved against
		/// this class, not against the interface class.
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

		public static global::Com.Solralor.Android.Player.IMetadataListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IMetadataListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Only objects that are instances of MetadataListener are accepted. Any other object
			// causes an InvalidCastException before the base class takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.MetadataListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference must be deleted explicitly. Zeroing the field keeps a repeated
			// Dispose from deleting it a second time.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMetadataListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is kept as a global reference, and the
			// local copy is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onMetadata_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnMetadata_Ljava_util_List_Handler ()
		{
			// The delegate is built once and cached. Its name appears in the connector string of
			// the Register attribute on the interface method.
			if (cb_onMetadata_Ljava_util_List_ == null)
				cb_onMetadata_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMetadata_Ljava_util_List_);
			return cb_onMetadata_Ljava_util_List_;
		}

		static void n_OnMetadata_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solralor.Android.Player.IMetadataListener __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IMetadataListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java list as an IList of metadata entries without taking ownership of
			// native_p0. The parameter is declared nullable.
			global::System.Collections.Generic.IList<Com.Google.Android.Exoplayer2.Metadata.Metadata.IEntry>? p0 = global::Android.Runtime.JavaList<Com.Google.Android.Exoplayer2.Metadata.Metadata.IEntry>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMetadata (p0);
		}
#pragma warning restore 0169

		IntPtr id_onMetadata_Ljava_util_List_;
		public unsafe void OnMetadata (global::System.Collections.Generic.IList<Com.Google.Android.Exoplayer2.Metadata.Metadata.IEntry>? p0)
		{
			if (id_onMetadata_Ljava_util_List_ == IntPtr.Zero)
				id_onMetadata_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onMetadata", "(Ljava/util/List;)V");
			// Converts the managed list into a local JNI handle. This method owns that handle and
			// deletes it after the call returns.
			IntPtr native_p0 = global::Android.Runtime.JavaList<Com.Google.Android.Exoplayer2.Metadata.Metadata.IEntry>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The signature (Ljava/util/List;)V means one List argument and no return value, so
			// CallVoidMethod is used.
			JNIEnv.CallVoidMethod  (Handle, id_onMetadata_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
