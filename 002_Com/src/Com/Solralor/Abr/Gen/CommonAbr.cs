/*
 * Exposes the Java class com/solralor/abr/gen/CommonAbr to managed code, with calls going both
 * ways through JNI. For calls into Java, each public virtual method packs its arguments into a
 * stack-allocated JniArgumentValue array and calls the Java method by a "name.descriptor" key
 * through the shared _members table. For calls from Java, each Register attribute names a static
 * handler that builds a delegate over an n_ callback once and caches it. That callback turns raw
 * JNI handles into managed objects before calling the virtual method. The swigCMemOwn field is
 * read and written through JNI on every access.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Abr.Gen
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='CommonAbr']"
	[global::Android.Runtime.Register ("com/solralor/abr/gen/CommonAbr", DoNotGenerateAcw=true)]
	public class CommonAbr : global::Java.Lang.Object {
		/// <summary>
		/// Holds the delegate for the abortDownload callback. It stays null until the handler first
		/// runs and is then reused for every later request.
		/// </summary>
		static Delegate? cb_abortDownload_Lcom_solralor_abr_gen_State_Lcom_solralor_abr_gen_BandwidthMeter_JJJ;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AbortDownload names this method as a string, and the runtime
		/// finds it by that name. Renaming it without updating the attribute breaks override
		/// dispatch from Java.
		/// </summary>
		static Delegate GetAbortDownload_Lcom_solralor_abr_gen_State_Lcom_solralor_abr_gen_BandwidthMeter_JJJHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback so that an exception thrown by a
			// managed override is handled by the runtime instead of unwinding through native
			// frames.
			if (cb_abortDownload_Lcom_solralor_abr_gen_State_Lcom_solralor_abr_gen_BandwidthMeter_JJJ == null)
				cb_abortDownload_Lcom_solralor_abr_gen_State_Lcom_solralor_abr_gen_BandwidthMeter_JJJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJJJ_J) n_AbortDownload_Lcom_solralor_abr_gen_State_Lcom_solralor_abr_gen_BandwidthMeter_JJJ);
			return cb_abortDownload_Lcom_solralor_abr_gen_State_Lcom_solralor_abr_gen_BandwidthMeter_JJJ;
		}

		/// <summary>
		/// Entry point when Java calls abortDownload on an object whose managed type overrides
		/// AbortDownload. Zero object handles become null through GetObject, and the three longs
		/// pass through unchanged.
		/// </summary>
		static long n_AbortDownload_Lcom_solralor_abr_gen_State_Lcom_solralor_abr_gen_BandwidthMeter_JJJ (IntPtr jnienv, IntPtr native__this, IntPtr native_state, IntPtr native_bandwidthMeter, long totalBytes, long downloadedBytes, long elapsedDownloadTimeMs)
		{
			// The handles are local references owned by the JNI caller, so DoNotTransfer keeps the
			// wrapper from deleting them. The trailing ! asserts that a call on an instance always
			// has a receiver.
			global::Com.Solralor.Abr.Gen.CommonAbr __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.CommonAbr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Abr.Gen.State? state = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.State> (native_state, JniHandleOwnership.DoNotTransfer);
			global::Com.Solralor.Abr.Gen.BandwidthMeter? bandwidthMeter = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.BandwidthMeter> (native_bandwidthMeter, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch here reaches the managed override, and the long it returns goes
			// back to Java as the jlong result.
			long __ret = __this.AbortDownload (state, bandwidthMeter, totalBytes, downloadedBytes, elapsedDownloadTimeMs);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='CommonAbr']/method[@name='abortDownload' and count(parameter)=5 and parameter[1][@type='com.solralor.abr.gen.State'] and parameter[2][@type='com.solralor.abr.gen.BandwidthMeter'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='long']]"
		[global::Android.Runtime.Register ("abortDownload", "(Lcom/solralor/abr/gen/State;Lcom/solralor/abr/gen/BandwidthMeter;JJJ)J", "GetAbortDownload_Lcom_solralor_abr_gen_State_Lcom_solralor_abr_gen_BandwidthMeter_JJJHandler")]
		public virtual unsafe long AbortDownload (global::Com.Solralor.Abr.Gen.State? state, global::Com.Solralor.Abr.Gen.BandwidthMeter? bandwidthMeter, long totalBytes, long downloadedBytes, long elapsedDownloadTimeMs)
		{
			// The try/finally ensures the KeepAlive calls run even when the Java method throws.
			try {
				// There are five slots, one per Java parameter, in the same order as the
				// descriptor. stackalloc avoids a heap allocation on every call, and the buffer is
				// freed with the stack frame.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null managed argument becomes IntPtr.Zero, which Java receives as null.
				// Otherwise the peer's JNI handle is passed.
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				__args [1] = new JniArgumentValue ((bandwidthMeter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bandwidthMeter).Handle);
				__args [2] = new JniArgumentValue (totalBytes);
				__args [3] = new JniArgumentValue (downloadedBytes);
				__args [4] = new JniArgumentValue (elapsedDownloadTimeMs);
				// The key is the Java name plus its JNI descriptor: two object parameters, three J
				// (long) parameters and a J result. If this instance is a managed subclass, the
				// call goes non-virtually to CommonAbr's Java implementation, so an override that
				// calls base.AbortDownload does not loop back into itself.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("abortDownload.(Lcom/solralor/abr/gen/State;Lcom/solralor/abr/gen/BandwidthMeter;JJJ)J", this, __args);
			} finally {
				// After Handle is read, nothing else in this frame references the wrappers.
				// Without KeepAlive they could be collected, releasing their handles while Java
				// still uses them.
				global::System.GC.KeepAlive (state);
				global::System.GC.KeepAlive (bandwidthMeter);
			}
		}

		/// <summary>
		/// Cached delegate for the appendMiddleware callback, built on first request by the handler
		/// below.
		/// </summary>
		static Delegate? cb_appendMiddleware_Lcom_solralor_abr_gen_SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t_;
#pragma warning disable 0169
		static Delegate GetAppendMiddleware_Lcom_solralor_abr_gen_SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t_Handler ()
		{
			if (cb_appendMiddleware_Lcom_solralor_abr_gen_SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t_ == null)
				cb_appendMiddleware_Lcom_solralor_abr_gen_SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AppendMiddleware_Lcom_solralor_abr_gen_SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t_);
			return cb_appendMiddleware_Lcom_solralor_abr_gen_SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t_;
		}

		/// <summary>
		/// Wraps the single middleware handle passed from Java. A zero handle yields null, which is
		/// passed on to the override as is.
		/// </summary>
		static void n_AppendMiddleware_Lcom_solralor_abr_gen_SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t_ (IntPtr jnienv, IntPtr native__this, IntPtr native_middleware)
		{
			global::Com.Solralor.Abr.Gen.CommonAbr __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.CommonAbr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Abr.Gen.SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t? middleware = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t> (native_middleware, JniHandleOwnership.DoNotTransfer);
			__this.AppendMiddleware (middleware);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='CommonAbr']/method[@name='appendMiddleware' and count(parameter)=1 and parameter[1][@type='com.solralor.abr.gen.SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t']]"
		[global::Android.Runtime.Register ("appendMiddleware", "(Lcom/solralor/abr/gen/SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t;)V", "GetAppendMiddleware_Lcom_solralor_abr_gen_SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t_Handler")]
		public virtual unsafe void AppendMiddleware (global::Com.Solralor.Abr.Gen.SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t? middleware)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Follows the same null-to-IntPtr.Zero rule as the other object arguments. The
				// descriptor ends in V, so nothing is returned.
				__args [0] = new JniArgumentValue ((middleware == null) ? IntPtr.Zero : ((global::Java.Lang.Object) middleware).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("appendMiddleware.(Lcom/solralor/abr/gen/SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (middleware);
			}
		}

		/// <summary>
		/// Cached delegate for the create callback.
		/// </summary>
		static Delegate? cb_create_Ljava_lang_String_Lcom_solralor_abr_gen_Configuration_;
#pragma warning disable 0169
		static Delegate GetCreate_Ljava_lang_String_Lcom_solralor_abr_gen_Configuration_Handler ()
		{
			if (cb_create_Ljava_lang_String_Lcom_solralor_abr_gen_Configuration_ == null)
				cb_create_Ljava_lang_String_Lcom_solralor_abr_gen_Configuration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Create_Ljava_lang_String_Lcom_solralor_abr_gen_Configuration_);
			return cb_create_Ljava_lang_String_Lcom_solralor_abr_gen_Configuration_;
		}

		/// <summary>
		/// Here the name argument is a java.lang.String, so it is copied into a managed string
		/// instead of being wrapped as a peer object.
		/// </summary>
		static bool n_Create_Ljava_lang_String_Lcom_solralor_abr_gen_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_config)
		{
			global::Com.Solralor.Abr.Gen.CommonAbr __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.CommonAbr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			global::Com.Solralor.Abr.Gen.Configuration? config = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.Configuration> (native_config, JniHandleOwnership.DoNotTransfer);
			// The bool result is returned to Java as the Z (boolean) in the descriptor.
			bool __ret = __this.Create (name, config);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='CommonAbr']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.solralor.abr.gen.Configuration']]"
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;Lcom/solralor/abr/gen/Configuration;)Z", "GetCreate_Ljava_lang_String_Lcom_solralor_abr_gen_Configuration_Handler")]
		public virtual unsafe bool Create (string? name, global::Com.Solralor.Abr.Gen.Configuration? config)
		{
			// Creates a Java string from the managed one before the try. It is a local reference
			// that this method owns and must release.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("create.(Ljava/lang/String;Lcom/solralor/abr/gen/Configuration;)Z", this, __args);
			} finally {
				// Releases the NewString reference once the call has returned, whether or not it
				// threw. config needs only KeepAlive, because its handle belongs to its wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Cached delegate for the delete callback.
		/// </summary>
		static Delegate? cb_delete;
#pragma warning disable 0169
		static Delegate GetDeleteHandler ()
		{
			if (cb_delete == null)
				cb_delete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Delete);
			return cb_delete;
		}

		/// <summary>
		/// Carries only the environment and the receiver, because delete takes no arguments.
		/// </summary>
		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Abr.Gen.CommonAbr __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.CommonAbr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Delete ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='CommonAbr']/method[@name='delete' and count(parameter)=0]"
		[global::Android.Runtime.Register ("delete", "()V", "GetDeleteHandler")]
		public virtual unsafe void Delete ()
		{
			// There are no arguments, so null is passed instead of an argument array. The ()V
			// descriptor means no parameters and no result.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("delete.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the evaluate callback.
		/// </summary>
		static Delegate? cb_evaluate_Lcom_solralor_abr_gen_State_Lcom_solralor_abr_gen_BandwidthMeter_;
#pragma warning disable 0169
		static Delegate GetEvaluate_Lcom_solralor_abr_gen_State_Lcom_solralor_abr_gen_BandwidthMeter_Handler ()
		{
			if (cb_evaluate_Lcom_solralor_abr_gen_State_Lcom_solralor_abr_gen_BandwidthMeter_ == null)
				cb_evaluate_Lcom_solralor_abr_gen_State_Lcom_solralor_abr_gen_BandwidthMeter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_J) n_Evaluate_Lcom_solralor_abr_gen_State_Lcom_solralor_abr_gen_BandwidthMeter_);
			return cb_evaluate_Lcom_solralor_abr_gen_State_Lcom_solralor_abr_gen_BandwidthMeter_;
		}

		/// <summary>
		/// Converts the state and bandwidth meter handles to wrappers, giving null for zero
		/// handles, and returns the override's long to Java.
		/// </summary>
		static long n_Evaluate_Lcom_solralor_abr_gen_State_Lcom_solralor_abr_gen_BandwidthMeter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state, IntPtr native_bandwidthMeter)
		{
			global::Com.Solralor.Abr.Gen.CommonAbr __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.CommonAbr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Abr.Gen.State? state = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.State> (native_state, JniHandleOwnership.DoNotTransfer);
			global::Com.Solralor.Abr.Gen.BandwidthMeter? bandwidthMeter = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.BandwidthMeter> (native_bandwidthMeter, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.Evaluate (state, bandwidthMeter);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='CommonAbr']/method[@name='evaluate' and count(parameter)=2 and parameter[1][@type='com.solralor.abr.gen.State'] and parameter[2][@type='com.solralor.abr.gen.BandwidthMeter']]"
		[global::Android.Runtime.Register ("evaluate", "(Lcom/solralor/abr/gen/State;Lcom/solralor/abr/gen/BandwidthMeter;)J", "GetEvaluate_Lcom_solralor_abr_gen_State_Lcom_solralor_abr_gen_BandwidthMeter_Handler")]
		public virtual unsafe long Evaluate (global::Com.Solralor.Abr.Gen.State? state, global::Com.Solralor.Abr.Gen.BandwidthMeter? bandwidthMeter)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				__args [1] = new JniArgumentValue ((bandwidthMeter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bandwidthMeter).Handle);
				// The descriptor has two object parameters and a J (long) result. The same
				// non-virtual rule for managed subclasses applies as in AbortDownload.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("evaluate.(Lcom/solralor/abr/gen/State;Lcom/solralor/abr/gen/BandwidthMeter;)J", this, __args);
			} finally {
				global::System.GC.KeepAlive (state);
				global::System.GC.KeepAlive (bandwidthMeter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='CommonAbr']/method[@name='getCPtr' and count(parameter)=1 and parameter[1][@type='com.solralor.abr.gen.CommonAbr']]"
		[global::Android.Runtime.Register ("getCPtr", "(Lcom/solralor/abr/gen/CommonAbr;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Solralor.Abr.Gen.CommonAbr? obj)
		{
			// This method is static and protected, and its Register connector is empty. No handler
			// exists, so Java cannot call into a managed version of it.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// Calls the static Java method through StaticMethods, so there is no receiver. A
				// null obj reaches Java as null, and the long comes back unchanged.
				return _members.StaticMethods.InvokeInt64Method ("getCPtr.(Lcom/solralor/abr/gen/CommonAbr;)J", __args);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Cached delegate for the prependMiddleware callback, built the same way as the append
		/// one.
		/// </summary>
		static Delegate? cb_prependMiddleware_Lcom_solralor_abr_gen_SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t_;
#pragma warning disable 0169
		static Delegate GetPrependMiddleware_Lcom_solralor_abr_gen_SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t_Handler ()
		{
			if (cb_prependMiddleware_Lcom_solralor_abr_gen_SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t_ == null)
				cb_prependMiddleware_Lcom_solralor_abr_gen_SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PrependMiddleware_Lcom_solralor_abr_gen_SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t_);
			return cb_prependMiddleware_Lcom_solralor_abr_gen_SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t_;
		}

		/// <summary>
		/// Mirrors the append callback: it wraps the one middleware handle and calls
		/// PrependMiddleware.
		/// </summary>
		static void n_PrependMiddleware_Lcom_solralor_abr_gen_SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t_ (IntPtr jnienv, IntPtr native__this, IntPtr native_middleware)
		{
			global::Com.Solralor.Abr.Gen.CommonAbr __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.CommonAbr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Abr.Gen.SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t? middleware = global::Java.Lang.Object.GetObject<global::Com.Solralor.Abr.Gen.SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t> (native_middleware, JniHandleOwnership.DoNotTransfer);
			__this.PrependMiddleware (middleware);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='CommonAbr']/method[@name='prependMiddleware' and count(parameter)=1 and parameter[1][@type='com.solralor.abr.gen.SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t']]"
		[global::Android.Runtime.Register ("prependMiddleware", "(Lcom/solralor/abr/gen/SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t;)V", "GetPrependMiddleware_Lcom_solralor_abr_gen_SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t_Handler")]
		public virtual unsafe void PrependMiddleware (global::Com.Solralor.Abr.Gen.SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t? middleware)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((middleware == null) ? IntPtr.Zero : ((global::Java.Lang.Object) middleware).Handle);
				// Differs from AppendMiddleware only in the Java method it names. The resulting
				// order of middleware is decided on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("prependMiddleware.(Lcom/solralor/abr/gen/SWIGTYPE_p_std__unique_ptrT_abr__middleware__Middleware_t;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (middleware);
			}
		}

		/// <summary>
		/// Describes the Java class and this managed type. Every "name.descriptor" key in this
		/// class is resolved through it, so each key must match the Java declaration exactly or the
		/// lookup fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/abr/gen/CommonAbr", typeof (CommonAbr));

		/// <summary>
		/// Backed by a Java field, not a managed one. Each get or set is a JNI field access on this
		/// instance, keyed by the name and the Z (boolean) type, so no value is cached here.
		/// </summary>
		[global::Android.Runtime.Register ("swigCMemOwn")]
		protected bool SwigCMemOwn {
			get { return _members.InstanceFields.GetBooleanValue ("swigCMemOwn.Z", this); }
			set { _members.InstanceFields.SetValue ("swigCMemOwn.Z", this, value); }
		}

		/// <summary>
		/// JNI handle of the Java class itself, the same handle that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object machinery access to this class's lookup table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The base class uses ThresholdClass and ThresholdType to choose between virtual and
			// non-virtual Java calls. A call on an object whose managed type is exactly
			// ThresholdType is virtual. A call on a subclass targets ThresholdClass non-virtually.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer says whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected CommonAbr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='CommonAbr']/constructor[@name='CommonAbr' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CommonAbr () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this managed peer, so
			// creating a second one must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Uses the runtime type rather than CommonAbr, so a managed subclass gets the Java
			// class that represents that subclass.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// SetHandle runs before FinishCreateInstance so the peer is already registered if the
			// Java constructor calls back into an overridden method. TransferLocalRef hands the
			// local reference to the wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.abr.gen']/class[@name='CommonAbr']/constructor[@name='CommonAbr' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(JZ)V", "")]
		protected unsafe CommonAbr (long cPtr, bool cMemoryOwn) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the default constructor: creation is skipped if a Java object is
			// already attached.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The two arguments match (JZ)V: the long cPtr and the boolean cMemoryOwn, both passed
			// to the Java constructor unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (cPtr);
			__args [1] = new JniArgumentValue (cMemoryOwn);
			var __r = _members.InstanceMethods.StartCreateInstance ("(JZ)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
		}

	}
}
