/*
 * Wraps a Java object that implements the CdnTypeParser interface but has no managed
 * implementation, so managed code can call ParseCdnType on it. The constructor checks the handle's
 * class and keeps a global reference to the object's concrete class. ParseCdnType uses that class
 * to look up and cache its method ID, and Dispose releases the reference. n_ParseCdnType runs in
 * the other direction, turning a call that arrives from Java into a call on a managed
 * ICdnTypeParser.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn {

	/// <java-name>com/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnTypeParser</java-name>
	[Register ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnTypeParser", DoNotGenerateAcw=true)]
	internal class ICdnTypeParserInvoker : global::Java.Lang.Object, global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.ICdnTypeParser {
		/// <summary>
		/// Member cache for the Java interface, registered with this invoker as its managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnTypeParser", typeof (ICdnTypeParserInvoker));

		/// <summary>
		/// The interface class, used only by Validate for the instance-of check. The instance field
		/// class_ref below is a different class, the object's concrete one.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class, not the interface, so the base class works against the
			// object's actual Java type.
			get {
				return class_ref;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this wrapper. It is created in the constructor and released in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.ICdnTypeParser GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.ICdnTypeParser> (handle, transfer)!;
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base-constructor argument, so a handle of another class
			// throws InvalidCastException before the wrapper adopts it. The message names the
			// handle's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Concat ("Unable to convert instance of type '", JNIEnv.GetClassNameFromInstance (handle), "' to type '", "com.zentemex.zenrotra.lib6.comm.transform.resourceparse.cdn.CdnTypeParser", "'."));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is released and then zeroed, so a second Dispose skips the
			// delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICdnTypeParserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// outlives this constructor and then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_parseCdnType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseCdnType_Ljava_lang_String_Handler ()
		{
			// The JNI callback delegate is created once and cached in a static field; later
			// requests return the same delegate.
			if (cb_parseCdnType_Ljava_lang_String_ == null)
				cb_parseCdnType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseCdnType_Ljava_lang_String_);
			return cb_parseCdnType_Ljava_lang_String_;
		}

		static IntPtr n_ParseCdnType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Java owns the incoming references, hence DoNotTransfer; the managed side must not
			// free them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.ICdnTypeParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.ICdnTypeParser.Type __ret = __this.ParseCdnType (p0);
			// The result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_parseCdnType_Ljava_lang_String_;
		public unsafe global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.ICdnTypeParser.Type ParseCdnType (string? p0)
		{
			// The method ID is looked up once per instance on class_ref, the concrete class, and
			// reused on later calls.
			if (id_parseCdnType_Ljava_lang_String_ == IntPtr.Zero)
				id_parseCdnType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "parseCdnType", "(Ljava/lang/String;)Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnTypeParser$Type;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// JNI CallObjectMethod dispatches virtually, so the Java implementation's parseCdnType
			// runs.
			var __rm = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_parseCdnType_Ljava_lang_String_, __args);
			// GetObject takes over the returned local reference and wraps it as a Type value.
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.ICdnTypeParser.Type> (__rm, JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

	}
}
