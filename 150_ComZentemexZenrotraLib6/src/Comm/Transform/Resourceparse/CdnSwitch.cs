/*
 * Exposes a Java class to C# through JNI: the instance methods AddCdnTransformListener, Init,
 * RemoveCdnTransformListener and Request each call the same-named Java method, and the static
 * helpers call Java static methods that take the instance as their first argument. Results come
 * back through a Java CdnTransformListener, which reports either a done callback with a cdn string
 * or an error callback. ICdnTransformListenerInvoker wraps a Java listener so C# can call it, and
 * the invoker's static handlers pass calls from Java on to C# implementations.
 * ICdnTransformListenerImplementor turns both callbacks into the C# events CdnTransformDone and
 * CdnTransformError. Both events share one implementor, tracked through a weak reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse {
	/// <summary>
	/// Binds this C# type to the existing Java class of the given name; DoNotGenerateAcw means the
	/// Java class already exists, so no Java wrapper class is emitted for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch", DoNotGenerateAcw=true)]
	public sealed class CdnSwitch : global::Java.Lang.Object {
		/// <summary>
		/// Per-type JNI member cache keyed by the Java class name; every call in this class
		/// resolves its Java method through it, using the __id strings as lookup keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch", typeof (CdnSwitch));

		/// <summary>
		/// Handle of the Java class object; `new` hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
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
			// Marks this class as the binding boundary for the Java.Lang.Object base, so lookups
			// done by the base start from this Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer says whether this peer takes over the
		/// incoming JNI reference or leaves it with the caller.
		/// </summary>
		internal CdnSwitch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute ("addCdnTransformListener", "(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch$CdnTransformListener;)V", "")]
		public unsafe void AddCdnTransformListener (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch.ICdnTransformListener? listener)
		{
			// Key has the form "name.signature"; the JNI signature must match the Java method
			// exactly, or the method lookup fails when the call is made.
			const string __id = "addCdnTransformListener.(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch$CdnTransformListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed as a null Java reference. The cast to Java.Lang.Object
				// throws InvalidCastException for an implementation that is not a Java-backed
				// object.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Nonvirtual call, so this class's own Java implementation runs directly.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener's managed peer reachable until the JNI call has returned, so
				// its handle cannot be released while Java is still using it.
				global::System.GC.KeepAlive (listener);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("init", "()V", "")]
		public unsafe void Init ()
		{
			const string __id = "init.()V";
			// A no-argument Java method, so null is passed as the argument array.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.RegisterAttribute ("removeCdnTransformListener", "(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch$CdnTransformListener;)Z", "")]
		public unsafe bool RemoveCdnTransformListener (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch.ICdnTransformListener? listener)
		{
			const string __id = "removeCdnTransformListener.(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch$CdnTransformListener;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Returns the Java boolean unchanged; what true and false mean is decided on the
				// Java side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("request", "(Ljava/lang/String;)V", "")]
		public unsafe void Request (string? url)
		{
			const string __id = "request.(Ljava/lang/String;)V";
			// Creates a local JNI reference to a Java string copy of url. The finally block
			// deletes it even if the Java call throws.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("access$done", "(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch;Ljava/lang/String;)V", "")]
		public unsafe static void Done (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch? _this, string? cdn)
		{
			// The Java method is static, so the instance travels as the first argument and the cdn
			// string as the second.
			const string __id = "access$done.(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch;Ljava/lang/String;)V";
			IntPtr native_cdn = JNIEnv.NewString (cdn);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue (native_cdn);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_cdn);
				global::System.GC.KeepAlive (_this);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("access$error", "(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch;)V", "")]
		public unsafe static void Error (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch? _this)
		{
			const string __id = "access$error.(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null _this is passed to Java as a null reference instead of throwing here.
				__args [0] = new JniArgumentValue (((object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (_this);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("access$getHeaderName$p", "(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch;)Ljava/lang/String;", "")]
		public unsafe static string? GetHeaderName (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch? _this)
		{
			const string __id = "access$getHeaderName$p.(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets the conversion take over the returned local reference and
				// release it after copying it into a C# string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_this);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("access$getTimer$p", "(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch;)Ljava/util/Timer;", "")]
		public unsafe static global::Java.Util.Timer? GetTimer (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch? _this)
		{
			const string __id = "access$getTimer$p.(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch;)Ljava/util/Timer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned Timer in a managed peer and takes over its local reference; a
				// null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Timer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_this);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("access$recallInXMillis", "(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch;I)V", "")]
		public unsafe static void RecallInXMillis (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch? _this, int seconds)
		{
			const string __id = "access$recallInXMillis.(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				// Passed as a plain Java int with no conversion; the unit of the number is
				// whatever the Java method applies.
				__args [1] = new JniArgumentValue (seconds);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (_this);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("access$setTimer$p", "(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch;Ljava/util/Timer;)V", "")]
		public unsafe static void SetTimer (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch? _this, global::Java.Util.Timer? _set___)
		{
			const string __id = "access$setTimer$p.(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch;Ljava/util/Timer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				// A null timer is passed as a null Java reference, and both arguments are kept
				// alive until the call returns.
				__args [1] = new JniArgumentValue (((object) _set___) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _set___).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (_set___);
			}
		}

		/// <summary>
		/// The third argument names the invoker type used to wrap Java objects that implement this
		/// interface when they reach C#.
		/// </summary>
		[Register ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch$CdnTransformListener", "", "Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch/ICdnTransformListenerInvoker")]
		public interface ICdnTransformListener : IJavaObject, IDisposable, IJavaPeerable {

			/// <summary>
			/// The connector names the static handler getter that supplies the native callback used
			/// when Java calls this method on a C# implementation.
			/// </summary>
			[Register ("onCdnTransformDone", "(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch;Ljava/lang/String;)V", "GetOnCdnTransformDone_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_CdnSwitch_Ljava_lang_String_Handler:Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch/ICdnTransformListenerInvoker, ZenroTra.Bindings")]
			void OnCdnTransformDone (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch cdnSwitch, string cdn);

			[Register ("onCdnTransformError", "(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch;)V", "GetOnCdnTransformError_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_CdnSwitch_Handler:Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch/ICdnTransformListenerInvoker, ZenroTra.Bindings")]
			void OnCdnTransformError (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch cdnSwitch);
		}

		[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch$CdnTransformListener", DoNotGenerateAcw=true)]
		internal class ICdnTransformListenerInvoker : global::Java.Lang.Object, ICdnTransformListener {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch$CdnTransformListener", typeof (ICdnTransformListenerInvoker));

			/// <summary>
			/// Global reference to the runtime class of the wrapped object, which can be a subclass
			/// of the interface type held in java_class_ref.
			/// </summary>
			IntPtr class_ref;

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
				// Uses the runtime class, so method IDs resolve against the object's actual class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static ICdnTransformListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICdnTransformListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. A handle to an object that does
			/// not implement the interface, such as a java.lang.String, throws InvalidCastException
			/// here.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zentemex.zenrotra.lib6.comm.transform.resourceparse.CdnSwitch.CdnTransformListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference and zeroes the field, so a second Dispose
				// does not delete it again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICdnTransformListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class comes back as a local reference that lasts only for the current JNI
				// frame, so it is promoted to a global reference and the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onCdnTransformDone_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_CdnSwitch_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnCdnTransformDone_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_CdnSwitch_Ljava_lang_String_Handler ()
			{
				// Creates the delegate once and caches it in a static field. The cache keeps the
				// delegate from being collected, so the native callback pointer handed to Java
				// stays valid.
				if (cb_onCdnTransformDone_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_CdnSwitch_Ljava_lang_String_ == null)
					cb_onCdnTransformDone_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_CdnSwitch_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCdnTransformDone_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_CdnSwitch_Ljava_lang_String_);
				return cb_onCdnTransformDone_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_CdnSwitch_Ljava_lang_String_;
			}

			static void n_OnCdnTransformDone_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_CdnSwitch_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cdnSwitch, IntPtr native_cdn)
			{
				// DoNotTransfer because the incoming references belong to the Java caller; the
				// existing managed peers are looked up or wrapped without taking ownership.
				global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch.ICdnTransformListener __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch.ICdnTransformListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch cdnSwitch = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch> (native_cdnSwitch, JniHandleOwnership.DoNotTransfer)!;
				string? cdn = JNIEnv.GetString (native_cdn, JniHandleOwnership.DoNotTransfer);
				__this.OnCdnTransformDone (cdnSwitch, cdn!);
			}
#pragma warning restore 0169

			IntPtr id_onCdnTransformDone_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_CdnSwitch_Ljava_lang_String_;
			public unsafe void OnCdnTransformDone (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch cdnSwitch, string cdn)
			{
				// Method ID is looked up on the first call against the runtime class and cached
				// per invoker instance.
				if (id_onCdnTransformDone_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_CdnSwitch_Ljava_lang_String_ == IntPtr.Zero)
					id_onCdnTransformDone_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_CdnSwitch_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onCdnTransformDone", "(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch;Ljava/lang/String;)V");
				// Local string reference for the cdn argument, freed after the call.
				IntPtr native_cdn = JNIEnv.NewString (cdn);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (cdnSwitch == null ? IntPtr.Zero : ((global::Java.Lang.Object) cdnSwitch).Handle);
				__args [1] = new JValue (native_cdn);
				JNIEnv.CallVoidMethod (Handle, id_onCdnTransformDone_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_CdnSwitch_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_cdn);
			}

			static Delegate? cb_onCdnTransformError_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_CdnSwitch_;
#pragma warning disable 0169
			static Delegate GetOnCdnTransformError_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_CdnSwitch_Handler ()
			{
				// Same lazy caching as the done handler, using the three-pointer marshal signature
				// because this callback has no string argument.
				if (cb_onCdnTransformError_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_CdnSwitch_ == null)
					cb_onCdnTransformError_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_CdnSwitch_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCdnTransformError_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_CdnSwitch_);
				return cb_onCdnTransformError_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_CdnSwitch_;
			}

			static void n_OnCdnTransformError_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_CdnSwitch_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cdnSwitch)
			{
				// Resolves the listener and the switch from their JNI handles, then forwards the
				// call to the C# implementation.
				global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch.ICdnTransformListener __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch.ICdnTransformListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch cdnSwitch = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch> (native_cdnSwitch, JniHandleOwnership.DoNotTransfer)!;
				__this.OnCdnTransformError (cdnSwitch);
			}
#pragma warning restore 0169

			IntPtr id_onCdnTransformError_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_CdnSwitch_;
			public unsafe void OnCdnTransformError (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch cdnSwitch)
			{
				if (id_onCdnTransformError_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_CdnSwitch_ == IntPtr.Zero)
					id_onCdnTransformError_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_CdnSwitch_ = JNIEnv.GetMethodID (class_ref, "onCdnTransformError", "(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (cdnSwitch == null ? IntPtr.Zero : ((global::Java.Lang.Object) cdnSwitch).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onCdnTransformError_Lcom_zentemex_zenrotra_lib6_comm_transform_resourceparse_CdnSwitch_, __args);
			}

		}

		/// <summary>
		/// Event data for the done callback: the switch that reported and the cdn string it passed.
		/// </summary>
		public class CdnTransformDoneEventArgs : global::System.EventArgs {

			public CdnTransformDoneEventArgs (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch cdnSwitch, string cdn)
			{
			this.cdnSwitch = cdnSwitch;
			this.cdn = cdn;
			}

			global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch cdnSwitch;
			public global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch CdnSwitch {
				get { return cdnSwitch; }
			}

			string cdn;
			public string Cdn {
				get { return cdn; }
			}
		}

		/// <summary>
		/// Registered under a Java name so Java can hold it as a CdnTransformListener; each Java
		/// callback it receives is forwarded to the matching C# event handlers.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/zentemex/zenrotra/lib6/comm/transform/resourceparse/CdnSwitch_CdnTransformListenerImplementor")]
		internal sealed class ICdnTransformListenerImplementor : global::Java.Lang.Object, ICdnTransformListener {
			public unsafe ICdnTransformListenerImplementor (object sender)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already exists when the object was created from the Java side, so no
				// second Java instance is made.
				if (Handle != IntPtr.Zero)
					return;
				// Creates the Java counterpart with its no-argument constructor, binds the new
				// handle to this peer, and then finishes construction on the Java side.
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				// Stored as the sender for both events; the factory below passes the owning
				// CdnSwitch.
				this.sender = sender;
			}

			object? sender;

			public global::System.EventHandler<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch.CdnTransformDoneEventArgs>? OnCdnTransformDoneHandler;
			public void OnCdnTransformDone (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch cdnSwitch, string cdn)
			{
				// Copied to a local first so an unsubscribe between the null check and the call
				// cannot leave a null delegate to invoke.
				var __h = OnCdnTransformDoneHandler;
				if (__h != null)
					__h (this.sender, new global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch.CdnTransformDoneEventArgs (cdnSwitch, cdn));
			}

			public global::System.EventHandler<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch.CdnTransformErrorEventArgs>? OnCdnTransformErrorHandler;
			public void OnCdnTransformError (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch cdnSwitch)
			{
				var __h = OnCdnTransformErrorHandler;
				// With no error handlers attached, the callback is dropped silently.
				if (__h != null)
					__h (this.sender, new global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch.CdnTransformErrorEventArgs (cdnSwitch));
			}

			/// <summary>
			/// True once neither event has handlers left; RemoveEventHandler uses it to decide
			/// whether to unregister the Java listener.
			/// </summary>
			internal static bool __IsEmpty (ICdnTransformListenerImplementor value)
			{
				return value.OnCdnTransformDoneHandler == null && value.OnCdnTransformErrorHandler == null;
			}
		}

		public class CdnTransformErrorEventArgs : global::System.EventArgs {

			public CdnTransformErrorEventArgs (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch cdnSwitch)
			{
			this.cdnSwitch = cdnSwitch;
			}

			global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch cdnSwitch;
			public global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch CdnSwitch {
				get { return cdnSwitch; }
			}
		}

		/// <summary>
		/// Weak reference to the one implementor shared by both events, so subscribing to
		/// CdnTransformDone and then CdnTransformError registers only one Java listener.
		/// </summary>
		WeakReference? weak_implementor_AddCdnTransformListener;
		public event global::System.EventHandler<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch.CdnTransformDoneEventArgs> CdnTransformDone {
			add {
				// If no live implementor is held, one is created, registered through
				// AddCdnTransformListener and stored in the weak reference; the handler is then
				// added to it.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch.ICdnTransformListener, global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch.ICdnTransformListenerImplementor>(
						ref weak_implementor_AddCdnTransformListener,
						__CreateICdnTransformListenerImplementor,
						AddCdnTransformListener,
						__h => __h.OnCdnTransformDoneHandler += value);
			}
			remove {
				// Removes the handler. For example, with one done and one error handler attached,
				// removing the done handler leaves the listener registered; removing the error
				// handler as well unregisters it.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch.ICdnTransformListener, global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch.ICdnTransformListenerImplementor>(
						ref weak_implementor_AddCdnTransformListener,
						global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch.ICdnTransformListenerImplementor.__IsEmpty,
						__v => RemoveCdnTransformListener (__v),
						__h => __h.OnCdnTransformDoneHandler -= value);
			}
		}

		public event global::System.EventHandler<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch.CdnTransformErrorEventArgs> CdnTransformError {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch.ICdnTransformListener, global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch.ICdnTransformListenerImplementor>(
						ref weak_implementor_AddCdnTransformListener,
						__CreateICdnTransformListenerImplementor,
						AddCdnTransformListener,
						__h => __h.OnCdnTransformErrorHandler += value);
			}
			remove {
				// Shares the implementor and the emptiness check with CdnTransformDone, so
				// unregistering happens only after both events are empty.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch.ICdnTransformListener, global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch.ICdnTransformListenerImplementor>(
						ref weak_implementor_AddCdnTransformListener,
						global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.CdnSwitch.ICdnTransformListenerImplementor.__IsEmpty,
						__v => RemoveCdnTransformListener (__v),
						__h => __h.OnCdnTransformErrorHandler -= value);
			}
		}

		/// <summary>
		/// Passes this switch as the sender that event handlers receive.
		/// </summary>
		private ICdnTransformListenerImplementor __CreateICdnTransformListenerImplementor ()
		{
			return new ICdnTransformListenerImplementor (this);
		}

	}
}
#pragma warning restore 1591
