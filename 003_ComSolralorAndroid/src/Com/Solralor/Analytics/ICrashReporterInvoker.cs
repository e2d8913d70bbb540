/*
 * Wraps a Java object that implements the CrashReporter class so managed code can call its log,
 * report and set methods through JNI. It also supplies static callbacks that route calls made from
 * Java to a managed ICrashReporter. The constructor checks that the handle is an instance of the
 * Java class, then keeps a global reference to that object's runtime class. Each outgoing method
 * looks up its method ID against that class on first use and caches it. Outgoing calls turn
 * strings into Java local references, pass all arguments in a stack-allocated JValue array, and
 * delete the string references after the call returns.
 */
using System;

namespace Com.Solralor.Analytics {

	/// <java-name>
	/// com/solralor/analytics/CrashReporter
	/// </java-name>
	[global::Android.Runtime.Register ("com/solralor/analytics/CrashReporter", DoNotGenerateAcw=true)]
	internal class ICrashReporterInvoker : global::Java.Lang.Object, global::Com.Solralor.Analytics.ICrashReporter {
		/// <summary>
		/// Binds the Java class name to this managed type; JniPeerMembers, ThresholdType and
		/// java_class_ref all read from this one static instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solralor/analytics/CrashReporter", typeof (ICrashReporterInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, which may be a subclass
		/// of the declared class. It is set in the constructor, used for every method ID lookup,
		/// and released in Dispose.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// The declared CrashReporter class taken from _members; only Validate uses it, to test
		/// instances before a wrapper is built.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the instance's own class rather than the declared class, matching what the
			// method IDs were looked up against.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Delegates to Java.Lang.Object.GetObject with the caller's ownership mode; as the
		/// nullable return type allows, the result can be null.
		/// </summary>
		public static new global::Com.Solralor.Analytics.ICrashReporter? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.ICrashReporter> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong Java type throws
		/// InvalidCastException before any wrapper state exists. The message names the object's
		/// actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.solralor.analytics.CrashReporter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Skips deletion when no class reference is held. Zeroing the field afterwards means a
			// second Dispose does not delete the same global reference twice.
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The base constructor stores the validated handle first, so this.Handle is usable when
		/// the body asks for the object's class.
		/// </summary>
		public ICrashReporterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// JNI local references are only valid within the current native frame, so the class is
			// promoted to a global reference for later calls. The local reference is deleted at
			// once to free its slot.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Entry point for Java calling log on a managed implementation. DoNotTransfer leaves the
		/// handles with the Java caller's frame, and the null-forgiving operator assumes the peer
		/// resolves.
		/// </summary>
		static void n_Log_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solralor.Analytics.ICrashReporter? __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.ICrashReporter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Log (p0, p1);
		}

		/// <summary>
		/// Cached delegate for the log callback; null until the handler method below first runs.
		/// </summary>
		static Delegate? cb_log_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the marshalling delegate on the first call and returns that same instance on
		/// later calls.
		/// </summary>
		static Delegate GetLog_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_log_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_log_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Log_Ljava_lang_String_Ljava_lang_String_);
			return cb_log_Ljava_lang_String_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the log method ID; IntPtr.Zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_log_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Example: Log("ui", "tap") creates two Java strings and places them at __args[0] and
		/// __args[1] to match the signature (String, String)V. It calls log on the wrapped object,
		/// then deletes both local references.
		/// </summary>
		public unsafe void Log (string? p0, string? p1)
		{
			if (id_log_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_log_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "log", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// The argument block lives on the stack and is only needed for the duration of
			// CallVoidMethod.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new global::Android.Runtime.JValue (native_p0);
			__args [1] = new global::Android.Runtime.JValue (native_p1);
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_log_Ljava_lang_String_Ljava_lang_String_, __args);
			// Deletion comes after the call because Java reads the strings during it; the
			// references stay alive until both lines run.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Entry point for Java calling report; the Throwable handle is wrapped without taking
		/// ownership, and a null handle yields a null p0.
		/// </summary>
		static void n_Report_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solralor.Analytics.ICrashReporter? __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.ICrashReporter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Throwable? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Report (p0);
		}

		static Delegate? cb_report_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetReport_Ljava_lang_Throwable_Handler ()
		{
			if (cb_report_Ljava_lang_Throwable_ == null)
				cb_report_Ljava_lang_Throwable_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Report_Ljava_lang_Throwable_);
			return cb_report_Ljava_lang_Throwable_;
		}
#pragma warning restore 0169

		IntPtr id_report_Ljava_lang_Throwable_;
		/// <summary>
		/// Passes the Throwable's existing handle instead of creating a new reference, so nothing
		/// needs to be deleted after the call.
		/// </summary>
		public unsafe void Report (global::Java.Lang.Throwable? p0)
		{
			if (id_report_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_report_Ljava_lang_Throwable_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "report", "(Ljava/lang/Throwable;)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			// A null argument is sent as IntPtr.Zero, which Java receives as null.
			__args [0] = new global::Android.Runtime.JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_report_Ljava_lang_Throwable_, __args);
		}

		/// <summary>
		/// Entry point for set(String, boolean); the boolean arrives already marshalled as a bool,
		/// so only the key string needs converting.
		/// </summary>
		static void n_Set_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Solralor.Analytics.ICrashReporter? __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.ICrashReporter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Set (p0, p1);
		}

		static Delegate? cb_set_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSet_Ljava_lang_String_ZHandler ()
		{
			if (cb_set_Ljava_lang_String_Z == null)
				cb_set_Ljava_lang_String_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Set_Ljava_lang_String_Z);
			return cb_set_Ljava_lang_String_Z;
		}
#pragma warning restore 0169

		/// <summary>
		/// The four set overloads share the Java name set but differ in signature, so each keeps
		/// its own method ID field. A lookup under one signature cannot stand in for another.
		/// </summary>
		IntPtr id_set_Ljava_lang_String_Z;
		/// <summary>
		/// Uses the signature ending in Z, so p1 is sent as a Java boolean.
		/// </summary>
		public unsafe void Set (string? p0, bool p1)
		{
			if (id_set_Ljava_lang_String_Z == IntPtr.Zero)
				id_set_Ljava_lang_String_Z = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/String;Z)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new global::Android.Runtime.JValue (native_p0);
			// The bool JValue constructor matches the Z in the looked-up signature; a mismatched
			// JValue type would be read incorrectly by Java.
			__args [1] = new global::Android.Runtime.JValue (p1);
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_set_Ljava_lang_String_Z, __args);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Entry point for set(String, double); p1 is passed through as a double.
		/// </summary>
		static void n_Set_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			global::Com.Solralor.Analytics.ICrashReporter? __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.ICrashReporter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Set (p0, p1);
		}

		static Delegate? cb_set_Ljava_lang_String_D;
#pragma warning disable 0169
		static Delegate GetSet_Ljava_lang_String_DHandler ()
		{
			if (cb_set_Ljava_lang_String_D == null)
				cb_set_Ljava_lang_String_D = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLD_V) n_Set_Ljava_lang_String_D);
			return cb_set_Ljava_lang_String_D;
		}
#pragma warning restore 0169

		IntPtr id_set_Ljava_lang_String_D;
		/// <summary>
		/// Uses the signature ending in D, so p1 is sent as a Java double, for example Set("ratio",
		/// 0.5).
		/// </summary>
		public unsafe void Set (string? p0, double p1)
		{
			if (id_set_Ljava_lang_String_D == IntPtr.Zero)
				id_set_Ljava_lang_String_D = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/String;D)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new global::Android.Runtime.JValue (native_p0);
			__args [1] = new global::Android.Runtime.JValue (p1);
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_set_Ljava_lang_String_D, __args);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Entry point for set(String, int); p1 is passed through as an int.
		/// </summary>
		static void n_Set_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Solralor.Analytics.ICrashReporter? __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.ICrashReporter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Set (p0, p1);
		}

		static Delegate? cb_set_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetSet_Ljava_lang_String_IHandler ()
		{
			if (cb_set_Ljava_lang_String_I == null)
				cb_set_Ljava_lang_String_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Set_Ljava_lang_String_I);
			return cb_set_Ljava_lang_String_I;
		}
#pragma warning restore 0169

		IntPtr id_set_Ljava_lang_String_I;
		/// <summary>
		/// Uses the signature ending in I, so p1 is sent as a Java int, for example Set("count",
		/// 3).
		/// </summary>
		public unsafe void Set (string? p0, int p1)
		{
			if (id_set_Ljava_lang_String_I == IntPtr.Zero)
				id_set_Ljava_lang_String_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new global::Android.Runtime.JValue (native_p0);
			__args [1] = new global::Android.Runtime.JValue (p1);
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_set_Ljava_lang_String_I, __args);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Entry point for set(String, String); it has the same shape as the log callback, with two
		/// strings converted without ownership.
		/// </summary>
		static void n_Set_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solralor.Analytics.ICrashReporter? __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.ICrashReporter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Set (p0, p1);
		}

		static Delegate? cb_set_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSet_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_set_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_set_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Set_Ljava_lang_String_Ljava_lang_String_);
			return cb_set_Ljava_lang_String_Ljava_lang_String_;
		}
#pragma warning restore 0169

		IntPtr id_set_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Two-string overload: it creates two local references and deletes both after the call,
		/// just as Log does.
		/// </summary>
		public unsafe void Set (string? p0, string? p1)
		{
			if (id_set_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_set_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new global::Android.Runtime.JValue (native_p0);
			__args [1] = new global::Android.Runtime.JValue (native_p1);
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_set_Ljava_lang_String_Ljava_lang_String_, __args);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
