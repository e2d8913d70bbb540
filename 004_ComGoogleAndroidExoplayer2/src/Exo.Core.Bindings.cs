/*
 * Binds a Java rendering-interval class into .NET, so managed code can read two interval values
 * and call two methods on the Java object, and Java can call back into managed overrides of those
 * same members. Managed-to-Java calls look up a JNI method ID on first use, cache it in a static
 * field, and then invoke it either virtually or non-virtually depending on the runtime type.
 * Java-to-managed calls arrive at the static n_ methods through delegates that the handler methods
 * named in each Register attribute create once and cache. The cached IDs and delegates are static,
 * so all instances share them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='RenderingIntervalManager']"
	[Register ("com/google/android/exoplayer2/RenderingIntervalManager", DoNotGenerateAcw=true)]
	public class RenderingIntervalManager : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class name and managed type; class_ref, ThresholdClass and ThresholdType
		/// all read their values from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/RenderingIntervalManager", typeof (RenderingIntervalManager));

		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether this wrapper
		/// takes ownership of that handle.
		/// </summary>
		protected RenderingIntervalManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Stays null until GetGetIdleRenderIntervalHandler first runs, and is reused after that.
		/// </summary>
		static Delegate? cb_getIdleRenderInterval;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IdleRenderInterval, so this is how the callback for
		/// getIdleRenderInterval is obtained.
		/// </summary>
		static Delegate GetGetIdleRenderIntervalHandler ()
		{
			if (cb_getIdleRenderInterval is null)
				cb_getIdleRenderInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIdleRenderInterval);
			return cb_getIdleRenderInterval;
		}

		/// <summary>
		/// Runs when Java calls getIdleRenderInterval on an object backed by a managed subclass. It
		/// finds the managed peer for the handle without taking ownership and returns its property,
		/// so a C# override answers the Java call.
		/// </summary>
		static int n_GetIdleRenderInterval (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.RenderingIntervalManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IdleRenderInterval;
		}
#pragma warning restore 0169

		static Delegate? cb_getRenderInterval;
#pragma warning disable 0169
		/// <summary>
		/// Follows the same create-once pattern as the idle-interval handler, but for the
		/// long-returning getter.
		/// </summary>
		static Delegate GetGetRenderIntervalHandler ()
		{
			if (cb_getRenderInterval is null)
				cb_getRenderInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRenderInterval);
			return cb_getRenderInterval;
		}

		/// <summary>
		/// Forwards to RenderInterval, so a managed override supplies the Java long result.
		/// </summary>
		static long n_GetRenderInterval (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.RenderingIntervalManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RenderInterval;
		}
#pragma warning restore 0169

		static Delegate? cb_onOutputBufferProcessed_J;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached callback for onOutputBufferProcessed, creating it on first request.
		/// </summary>
		static Delegate GetOnOutputBufferProcessed_JHandler ()
		{
			if (cb_onOutputBufferProcessed_J is null)
				cb_onOutputBufferProcessed_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_OnOutputBufferProcessed_J);
			return cb_onOutputBufferProcessed_J;
		}

		/// <summary>
		/// Passes earlyUs through unchanged to the managed OnOutputBufferProcessed.
		/// </summary>
		static void n_OnOutputBufferProcessed_J (IntPtr jnienv, IntPtr native__this, long earlyUs)
		{
			global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.RenderingIntervalManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnOutputBufferProcessed (earlyUs);
		}
#pragma warning restore 0169

		static Delegate? cb_setIdleRenderingInterval_I;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached callback for setIdleRenderingInterval, creating it on first request.
		/// </summary>
		static Delegate GetSetIdleRenderingInterval_IHandler ()
		{
			if (cb_setIdleRenderingInterval_I is null)
				cb_setIdleRenderingInterval_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIdleRenderingInterval_I);
			return cb_setIdleRenderingInterval_I;
		}

		/// <summary>
		/// Passes interval through unchanged to the managed SetIdleRenderingInterval.
		/// </summary>
		static void n_SetIdleRenderingInterval_I (IntPtr jnienv, IntPtr native__this, int interval)
		{
			global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.RenderingIntervalManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetIdleRenderingInterval (interval);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each JNI method ID stays IntPtr.Zero until its member is first used, and is then filled
		/// in.
		/// </summary>
		static IntPtr id_getIdleRenderInterval;
		static IntPtr id_getRenderInterval;
		static IntPtr id_onOutputBufferProcessed_J;
		static IntPtr id_setIdleRenderingInterval_I;
		public virtual unsafe int IdleRenderInterval {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='RenderingIntervalManager']/method[@name='getIdleRenderInterval' and count(parameter)=0]"
			[Register ("getIdleRenderInterval", "()I", "GetGetIdleRenderIntervalHandler")]
			get {
				// The lookup uses the signature "()I", meaning no arguments and an int return.
				if (id_getIdleRenderInterval == IntPtr.Zero)
					id_getIdleRenderInterval = JNIEnv.GetMethodID (class_ref, "getIdleRenderInterval", "()I");
				try {

					// An exact-type match makes a normal virtual call. For a managed subclass, a
					// nonvirtual call against ThresholdClass runs the Java implementation, so a
					// base call from an override does not route back through
					// n_GetIdleRenderInterval into itself.
					if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getIdleRenderInterval);
					else
						return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getIdleRenderInterval);
				} finally {
				}
			}
		}

		public virtual unsafe long RenderInterval {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='RenderingIntervalManager']/method[@name='getRenderInterval' and count(parameter)=0]"
			[Register ("getRenderInterval", "()J", "GetGetRenderIntervalHandler")]
			get {
				// The signature "()J" means no arguments and a long return.
				if (id_getRenderInterval == IntPtr.Zero)
					id_getRenderInterval = JNIEnv.GetMethodID (class_ref, "getRenderInterval", "()J");
				try {

					// Uses the same exact-type test as IdleRenderInterval to choose between
					// virtual and nonvirtual dispatch.
					if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getRenderInterval);
					else
						return JNIEnv.CallNonvirtualLongMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getRenderInterval);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='RenderingIntervalManager']/method[@name='onOutputBufferProcessed' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onOutputBufferProcessed", "(J)V", "GetOnOutputBufferProcessed_JHandler")]
		public virtual unsafe void OnOutputBufferProcessed (long earlyUs)
		{
			// The signature "(J)V" means one long argument and a void return.
			if (id_onOutputBufferProcessed_J == IntPtr.Zero)
				id_onOutputBufferProcessed_J = JNIEnv.GetMethodID (class_ref, "onOutputBufferProcessed", "(J)V");
			try {
				// A one-slot JNI argument array on the stack that holds earlyUs for the duration
				// of this call only.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (earlyUs);
				// An exact-type match dispatches virtually; otherwise the nonvirtual call runs the
				// Java body directly, which avoids re-entering a managed override.
				if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onOutputBufferProcessed_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_onOutputBufferProcessed_J, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='RenderingIntervalManager']/method[@name='setIdleRenderingInterval' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setIdleRenderingInterval", "(I)V", "GetSetIdleRenderingInterval_IHandler")]
		public virtual unsafe void SetIdleRenderingInterval (int interval)
		{
			// The signature "(I)V" means one int argument and a void return.
			if (id_setIdleRenderingInterval_I == IntPtr.Zero)
				id_setIdleRenderingInterval_I = JNIEnv.GetMethodID (class_ref, "setIdleRenderingInterval", "(I)V");
			try {
				// Packs interval into a single stack-allocated JValue for the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (interval);
				// Uses the same dispatch choice as the other members, so a managed subclass
				// calling base reaches the Java implementation.
				if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setIdleRenderingInterval_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_setIdleRenderingInterval_I, __args);
			} finally {
			}
		}

	}
}
