/*
 * Wraps a Java object that implements com.solralor.android.player.PlayerViewPlugin so managed code
 * can call it as IPlayerViewPlugin. The constructor validates the object's type and keeps a global
 * reference to its runtime class. Create uses that reference to look up and cache the Java create
 * method ID before calling it. n_Create is the reverse path, letting Java reach a managed
 * implementation's Create. Dispose releases the class reference.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerViewPlugin']"
	[Register ("com/solralor/android/player/PlayerViewPlugin", DoNotGenerateAcw=true)]
	internal class IPlayerViewPluginInvoker : Java.Lang.Object, IPlayerViewPlugin {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/PlayerViewPlugin", typeof (IPlayerViewPluginInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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

		IntPtr class_ref;

		public static IPlayerViewPlugin? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IPlayerViewPlugin> (handle, transfer);
		}

		/// <summary>
		/// Evaluated inside the base-constructor call, so a Java object that does not implement the
		/// interface throws InvalidCastException before the wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.PlayerViewPlugin"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete keeps a repeated Dispose from releasing the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPlayerViewPluginInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is promoted to a global one for later
			// method lookups and then freed.
			IntPtr  local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_create;
#pragma warning disable 0169
		static Delegate GetCreateHandler ()
		{
			if (cb_create == null)
				cb_create = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Create);
			return cb_create;
		}

		static IntPtr n_Create (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Android.Player.IPlayerViewPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerViewPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The component returned by the managed implementation goes back to Java as a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.Create ());
		}
#pragma warning restore 0169

		IntPtr id_create;
		public unsafe global::Com.Solralor.Android.Player.IPlayerViewPlugin.IPlayerViewComponent Create ()
		{
			if (id_create == IntPtr.Zero)
				id_create = JNIEnv.GetMethodID (class_ref, "create", "()Lcom/solralor/android/player/PlayerViewPlugin$PlayerViewComponent;");
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerViewPlugin.IPlayerViewComponent> (JNIEnv.CallObjectMethod (Handle, id_create), JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
