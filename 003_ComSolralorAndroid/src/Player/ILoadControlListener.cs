/*
 * Lets C# hold and call a Java object that implements the Java interface
 * com/solralor/android/player/LoadControlListener, and lets Java call a C# implementation of it.
 * The invoker checks when it is built that the handle's object implements that interface. It keeps
 * a global reference to the object's runtime class, which it uses to look up method IDs. A C# call
 * to OnLoadingChanged finds the Java method ID once and passes the six arguments as JValues. A
 * Java call arrives through the static n_ callback, whose delegate the registered Get…Handler
 * method builds lazily; the callback forwards the call to the managed peer of the Java receiver.
 */
using System;
using Android.Runtime;

namespace Com.Solralor.Android.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='LoadControlListener']"
	[global::Android.Runtime.Register("com/solralor/android/player/LoadControlListener", DoNotGenerateAcw=true)]
	public partial interface ILoadControlListener : IJavaObject
	{
		/// <java-name>
		/// onLoadingChanged
		/// </java-name>
		/// <java-decl>
		/// public abstract void onLoadingChanged(boolean p0, long p1, long p2, long p3, boolean p4, float p5);
		/// </java-decl>
		[global::Android.Runtime.Register("onLoadingChanged", "(ZJJJZF)V", "GetOnLoadingChanged_ZJJJZFHandler:Com.Solralor.Android.Player.ILoadControlListenerInvoker, SolraLor.Bindings")]
		void OnLoadingChanged(bool p0, long p1, long p2, long p3, bool p4, float p5);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='LoadControlListener']"
	[global::Android.Runtime.Register ("com/solralor/android/player/LoadControlListener", DoNotGenerateAcw=true)]
	internal class ILoadControlListenerInvoker : global::Java.Lang.Object, global::Com.Solralor.Android.Player.ILoadControlListener
	{
		/// <summary>
		/// Peer-member table keyed on the Java interface name. java_class_ref, which Validate uses,
		/// comes from this table, while instance calls look up methods on class_ref, the class of
		/// the concrete object.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solralor/android/player/LoadControlListener", typeof (global::Com.Solralor.Android.Player.ILoadControlListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. The constructor takes
		/// it and Dispose releases it, and OnLoadingChanged resolves its method ID against it.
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

		public static global::Com.Solralor.Android.Player.ILoadControlListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ILoadControlListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the Java interface, before the base
			// constructor takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.LoadControlListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference before base disposal. Zeroing the field afterwards
			// keeps a second Dispose from deleting the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILoadControlListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current JNI frame.
			// It is promoted to a global reference so it outlives this call, and then the local
			// reference is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onLoadingChanged_ZJJJZF;
#pragma warning disable 0169
		static Delegate GetOnLoadingChanged_ZJJJZFHandler ()
		{
			// The delegate is made on first use and cached in a static field. The Register
			// connector string on the interface method names this method and this class, so
			// renaming either breaks routing of Java calls.
			if (cb_onLoadingChanged_ZJJJZF == null)
				cb_onLoadingChanged_ZJJJZF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZJJJZF_V) n_OnLoadingChanged_ZJJJZF);
			return cb_onLoadingChanged_ZJJJZF;
		}

		static void n_OnLoadingChanged_ZJJJZF (IntPtr jnienv, IntPtr native__this, bool p0, long p1, long p2, long p3, bool p4, float p5)
		{
			// Finds the managed object for the Java receiver without taking ownership of its
			// handle. The primitive arguments pass through unchanged.
			global::Com.Solralor.Android.Player.ILoadControlListener __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ILoadControlListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoadingChanged (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		IntPtr id_onLoadingChanged_ZJJJZF;
		public unsafe void OnLoadingChanged (bool p0, long p1, long p2, long p3, bool p4, float p5)
		{
			// The method ID is cached per instance after the first call. The signature (ZJJJZF)V
			// means boolean, long, long, long, boolean, float, returning void, and it must match
			// the order of the JValues below.
			if (id_onLoadingChanged_ZJJJZF == IntPtr.Zero)
				id_onLoadingChanged_ZJJJZF = JNIEnv.GetMethodID (class_ref, "onLoadingChanged", "(ZJJJZF)V");
			// Six stack-allocated slots, one for each parameter in signature order. No JNI
			// references are created here, so there is nothing to delete after the call.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod  (Handle, id_onLoadingChanged_ZJJJZF, __args);
		}
	}
}
