/*
 * Wraps the Java class com.solralor.android.network.RetryConfiguration and its nested Builder, so
 * C# code can create, read, change and parcel retry settings that live in a Java object.
 * Constructors create the Java instance and bind this managed peer to it. Methods call the Java
 * method by name and signature, and properties read or write Java fields directly. Each class
 * keeps one static JniPeerMembers table that resolves members from string ids of the form
 * name.signature, and Java can call back into a managed subclass through the n_ methods named in
 * each Register attribute. A Builder starts empty or from an existing configuration, takes chained
 * setter calls, and produces a configuration with Get.
 */
using Android.OS;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Upstream;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;
namespace Com.Solralor.Android.Network
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration']"
	[global::Android.Runtime.Register("com/solralor/android/network/RetryConfiguration", DoNotGenerateAcw=true)]
	public class RetryConfiguration : global::Java.Lang.Object, global::Android.OS.IParcelable
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration.Builder']"
		[global::Android.Runtime.Register("com/solralor/android/network/RetryConfiguration$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object
		{
			/// <summary>
			/// Lookup table for the nested class, named with $ between outer and inner class as JNI
			/// requires. It caches the method ids requested by the string ids below. The outer
			/// class has its own table, so Builder calls never resolve against RetryConfiguration's
			/// members.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solralor/android/network/RetryConfiguration$Builder", typeof (Builder));

			/// <summary>
			/// Raw JNI handle of the Java class resolved by the table, for code in this assembly
			/// that needs the class itself rather than an instance.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base Java.Lang.Object machinery this class's table, so member lookups for
			/// this instance go to the Builder class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
			/// was written for. The runtime can compare them with the actual instance to tell a
			/// plain Builder from a managed subclass.
			/// </summary>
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
			/// Wraps a Java Builder that already exists, such as one returned from a chained
			/// setter. The transfer value tells the base class whether to take over the given
			/// reference. No Java constructor runs on this path.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration.Builder']/constructor[@name='RetryConfiguration.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java object is already bound to this peer, so the body
				// returns instead of creating a second one.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Creation takes three steps that must share one JNI signature, here "()V" for
					// no arguments. StartCreateInstance obtains a Java instance for the runtime
					// type, which may be a managed subclass. SetHandle binds this peer to it and
					// takes over the local reference, and FinishCreateInstance completes
					// construction.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration.Builder']/constructor[@name='RetryConfiguration.Builder' and count(parameter)=1 and parameter[1][@type='com.solralor.android.network.RetryConfiguration']]"
			[Register (".ctor", "(Lcom/solralor/android/network/RetryConfiguration;)V", "")]
			public unsafe Builder (global::Com.Solralor.Android.Network.RetryConfiguration source) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early exit as the parameterless constructor.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null source is sent as a zero handle, which Java receives as null. The
					// signature takes a single argument of the RetryConfiguration class.
					__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lcom/solralor/android/network/RetryConfiguration;)V", this.GetType (), __args);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/solralor/android/network/RetryConfiguration;)V", this, __args);
				} finally {
					// Keeps the source wrapper reachable until the JNI call has returned, so its
					// handle cannot be released while Java is still reading it.
					global::System.GC.KeepAlive (source);
				}
			}

			/// <summary>
			/// Delegate for Java-to-managed calls of backoffFactor. It is built on first request
			/// and reused after that.
			/// </summary>
			static Delegate cb_backoffFactor_F;
#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate that the runtime registers as the native body of Java's
			/// backoffFactor when a managed subclass overrides BackoffFactor. The runtime finds
			/// this method through the name given as the third argument of the Register attribute.
			/// </summary>
			static Delegate GetBackoffFactor_FHandler ()
			{
				if (cb_backoffFactor_F == null)
					cb_backoffFactor_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_BackoffFactor_F);
				return cb_backoffFactor_F;
			}

			/// <summary>
			/// Entry point Java reaches for an overriding managed peer. It looks up the existing
			/// peer from the borrowed this reference, runs the C# override, and returns the Builder
			/// result as a new local reference for Java.
			/// </summary>
			static IntPtr n_BackoffFactor_F (IntPtr jnienv, IntPtr native__this, float value)
			{
				global::Com.Solralor.Android.Network.RetryConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.BackoffFactor (value));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration.Builder']/method[@name='backoffFactor' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("backoffFactor", "(F)Lcom/solralor/android/network/RetryConfiguration$Builder;", "GetBackoffFactor_FHandler")]
			public virtual unsafe global::Com.Solralor.Android.Network.RetryConfiguration.Builder BackoffFactor (float value)
			{
				// The id joins the Java method name and its JNI signature: one float argument (F)
				// returning a Builder, where the L...; form names an object type. The table
				// resolves and caches the method id on first use.
				const string __id = "backoffFactor.(F)Lcom/solralor/android/network/RetryConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Virtual dispatch, so an override in a Java subclass runs. TransferLocalRef
					// makes the returned wrapper own the local reference, so the caller need not
					// delete it. A null Java result gives null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Same lazy callback cache as backoffFactor, for the int setter baseDelayMs.
			/// </summary>
			static Delegate cb_baseDelayMs_I;
#pragma warning disable 0169
			static Delegate GetBaseDelayMs_IHandler ()
			{
				if (cb_baseDelayMs_I == null)
					cb_baseDelayMs_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_BaseDelayMs_I);
				return cb_baseDelayMs_I;
			}

			/// <summary>
			/// Java-to-managed entry for baseDelayMs; the int arrives unchanged and goes to the C#
			/// override.
			/// </summary>
			static IntPtr n_BaseDelayMs_I (IntPtr jnienv, IntPtr native__this, int value)
			{
				global::Com.Solralor.Android.Network.RetryConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.BaseDelayMs (value));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration.Builder']/method[@name='baseDelayMs' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("baseDelayMs", "(I)Lcom/solralor/android/network/RetryConfiguration$Builder;", "GetBaseDelayMs_IHandler")]
			public virtual unsafe global::Com.Solralor.Android.Network.RetryConfiguration.Builder BaseDelayMs (int value)
			{
				// (I) is a 32-bit Java int, so the builder cannot take values above int.MaxValue,
				// even though the configuration's BaseDelayMs property is a long.
				const string __id = "baseDelayMs.(I)Lcom/solralor/android/network/RetryConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback cache for fuzzFactor, built the same lazy way.
			/// </summary>
			static Delegate cb_fuzzFactor_F;
#pragma warning disable 0169
			static Delegate GetFuzzFactor_FHandler ()
			{
				if (cb_fuzzFactor_F == null)
					cb_fuzzFactor_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_FuzzFactor_F);
				return cb_fuzzFactor_F;
			}

			/// <summary>
			/// Java-to-managed entry for fuzzFactor, passing the float straight to the override.
			/// </summary>
			static IntPtr n_FuzzFactor_F (IntPtr jnienv, IntPtr native__this, float value)
			{
				global::Com.Solralor.Android.Network.RetryConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.FuzzFactor (value));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration.Builder']/method[@name='fuzzFactor' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("fuzzFactor", "(F)Lcom/solralor/android/network/RetryConfiguration$Builder;", "GetFuzzFactor_FHandler")]
			public virtual unsafe global::Com.Solralor.Android.Network.RetryConfiguration.Builder FuzzFactor (float value)
			{
				// (F) float argument, passed unchanged with no range check on this side: 0.5f
				// arrives in Java as 0.5.
				const string __id = "fuzzFactor.(F)Lcom/solralor/android/network/RetryConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback cache for get. It uses the PP_L marshal type, which has no value parameter
			/// because get takes no arguments.
			/// </summary>
			static Delegate cb_get;
#pragma warning disable 0169
			static Delegate GetGetHandler ()
			{
				if (cb_get == null)
					cb_get = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get);
				return cb_get;
			}

			/// <summary>
			/// Java-to-managed entry for get; the configuration from the managed override goes back
			/// to Java as a new local reference.
			/// </summary>
			static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solralor.Android.Network.RetryConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Get ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration.Builder']/method[@name='get' and count(parameter)=0]"
			[Register ("get", "()Lcom/solralor/android/network/RetryConfiguration;", "GetGetHandler")]
			public virtual unsafe global::Com.Solralor.Android.Network.RetryConfiguration Get ()
			{
				// Signature with no arguments that returns a RetryConfiguration. Because there are
				// no arguments, no argument array is allocated and null is passed instead.
				const string __id = "get.()Lcom/solralor/android/network/RetryConfiguration;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the result with ownership of the local reference. Nothing is cached
					// here, so each call returns whatever Java returns for that call.
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback cache for maxAttempts.
			/// </summary>
			static Delegate cb_maxAttempts_I;
#pragma warning disable 0169
			static Delegate GetMaxAttempts_IHandler ()
			{
				if (cb_maxAttempts_I == null)
					cb_maxAttempts_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_MaxAttempts_I);
				return cb_maxAttempts_I;
			}

			/// <summary>
			/// Java-to-managed entry for maxAttempts, forwarding the int to the override.
			/// </summary>
			static IntPtr n_MaxAttempts_I (IntPtr jnienv, IntPtr native__this, int value)
			{
				global::Com.Solralor.Android.Network.RetryConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.MaxAttempts (value));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration.Builder']/method[@name='maxAttempts' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("maxAttempts", "(I)Lcom/solralor/android/network/RetryConfiguration$Builder;", "GetMaxAttempts_IHandler")]
			public virtual unsafe global::Com.Solralor.Android.Network.RetryConfiguration.Builder MaxAttempts (int value)
			{
				// (I) int argument, for example 3 to match DefaultMaxAttempts. There is no
				// validation on the managed side, so zero or negative counts pass straight to
				// Java.
				const string __id = "maxAttempts.(I)Lcom/solralor/android/network/RetryConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback cache for maxDelayMs; its marshal type PPJ_L carries a 64-bit argument.
			/// </summary>
			static Delegate cb_maxDelayMs_J;
#pragma warning disable 0169
			static Delegate GetMaxDelayMs_JHandler ()
			{
				if (cb_maxDelayMs_J == null)
					cb_maxDelayMs_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_MaxDelayMs_J);
				return cb_maxDelayMs_J;
			}

			/// <summary>
			/// The long arrives as a full 64-bit value, matching the J in the signature.
			/// </summary>
			static IntPtr n_MaxDelayMs_J (IntPtr jnienv, IntPtr native__this, long value)
			{
				global::Com.Solralor.Android.Network.RetryConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.MaxDelayMs (value));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration.Builder']/method[@name='maxDelayMs' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("maxDelayMs", "(J)Lcom/solralor/android/network/RetryConfiguration$Builder;", "GetMaxDelayMs_JHandler")]
			public virtual unsafe global::Com.Solralor.Android.Network.RetryConfiguration.Builder MaxDelayMs (long value)
			{
				// (J) is a Java long, so any C# long passes through without truncation, unlike
				// baseDelayMs on this builder, which takes an int.
				const string __id = "maxDelayMs.(J)Lcom/solralor/android/network/RetryConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback cache for retryCodes; the array comes in as a reference, hence PPL_L.
			/// </summary>
			static Delegate cb_retryCodes_arrayI;
#pragma warning disable 0169
			static Delegate GetRetryCodes_arrayIHandler ()
			{
				if (cb_retryCodes_arrayI == null)
					cb_retryCodes_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RetryCodes_arrayI);
				return cb_retryCodes_arrayI;
			}

			/// <summary>
			/// Java-to-managed entry for retryCodes with a Java int[] argument.
			/// </summary>
			static IntPtr n_RetryCodes_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_retryCodes)
			{
				global::Com.Solralor.Android.Network.RetryConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java int array into a new managed array; the null check below covers
				// a null Java array.
				int[] retryCodes = (int[]) JNIEnv.GetArray (native_retryCodes, JniHandleOwnership.DoNotTransfer, typeof (int));
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RetryCodes (retryCodes));
					// After the override runs, any edits it made to the managed copy are written
					// back into the Java array so the Java caller sees them. This step is skipped
					// when the array was null.
					if (retryCodes != null)
						JNIEnv.CopyArray (retryCodes, native_retryCodes);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration.Builder']/method[@name='retryCodes' and count(parameter)=1 and parameter[1][@type='int[]']]"
			[Register ("retryCodes", "([I)Lcom/solralor/android/network/RetryConfiguration$Builder;", "GetRetryCodes_arrayIHandler")]
			public virtual unsafe global::Com.Solralor.Android.Network.RetryConfiguration.Builder RetryCodes (int[] retryCodes)
			{
				// ([I) means the single argument is a Java int array.
				const string __id = "retryCodes.([I)Lcom/solralor/android/network/RetryConfiguration$Builder;";
				// Copies the managed array into a new Java int array before the call, so Java
				// works on that copy, not on retryCodes itself.
				IntPtr native_retryCodes = JNIEnv.NewArray (retryCodes);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_retryCodes);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// After the call, the Java array's contents are copied back into retryCodes,
					// so in-place edits by Java show up in the caller's array. Then the local
					// reference is released. Both steps are skipped when retryCodes is null.
					if (retryCodes != null) {
						JNIEnv.CopyArray (native_retryCodes, retryCodes);
						JNIEnv.DeleteLocalRef (native_retryCodes);
					}
					global::System.GC.KeepAlive (retryCodes);
				}
			}

			/// <summary>
			/// Callback cache for retryExceptions, whose List argument arrives as a reference.
			/// </summary>
			static Delegate cb_retryExceptions_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetRetryExceptions_Ljava_util_List_Handler ()
			{
				if (cb_retryExceptions_Ljava_util_List_ == null)
					cb_retryExceptions_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RetryExceptions_Ljava_util_List_);
				return cb_retryExceptions_Ljava_util_List_;
			}

			static IntPtr n_RetryExceptions_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_retryExceptions)
			{
				global::Com.Solralor.Android.Network.RetryConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming Java List as an IList of Class without taking ownership of
				// the caller's reference.
				global::System.Collections.Generic.IList<global::Java.Lang.Class> retryExceptions = global::Android.Runtime.JavaList<global::Java.Lang.Class>.FromJniHandle (native_retryExceptions, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.RetryExceptions (retryExceptions));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration.Builder']/method[@name='retryExceptions' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.Class&gt;']]"
			[Register ("retryExceptions", "(Ljava/util/List;)Lcom/solralor/android/network/RetryConfiguration$Builder;", "GetRetryExceptions_Ljava_util_List_Handler")]
			public virtual unsafe global::Com.Solralor.Android.Network.RetryConfiguration.Builder RetryExceptions (global::System.Collections.Generic.IList<global::Java.Lang.Class> retryExceptions)
			{
				// The JNI signature only says java.util.List, because element types are not part
				// of JNI signatures. The Class element type is enforced only by the IList<Class>
				// parameter on this side.
				const string __id = "retryExceptions.(Ljava/util/List;)Lcom/solralor/android/network/RetryConfiguration$Builder;";
				// Produces a local Java reference to a list built from retryExceptions for the
				// duration of the call.
				IntPtr native_retryExceptions = global::Android.Runtime.JavaList<global::Java.Lang.Class>.ToLocalJniHandle (retryExceptions);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_retryExceptions);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The list reference is released whether or not the list was null. Unlike
					// RetryCodes, there is no copy-back step.
					JNIEnv.DeleteLocalRef (native_retryExceptions);
					global::System.GC.KeepAlive (retryExceptions);
				}
			}

		}

		/// <summary>
		/// Lookup table for the outer Java class, separate from the Builder's table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solralor/android/network/RetryConfiguration", typeof (RetryConfiguration));

		/// <summary>
		/// Raw JNI handle of the RetryConfiguration Java class held by the table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes base-class member lookups for this instance to the RetryConfiguration table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class and managed type this wrapper binds, reported for the runtime's subclass
		/// checks like the Builder's pair.
		/// </summary>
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
		/// Wraps an existing Java RetryConfiguration, such as one returned by Builder.Get or a
		/// static DEFAULT_ field. No Java constructor runs.
		/// </summary>
		protected RetryConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Protected constructor bound to the Java constructor that takes a Parcel; a subclass can
		/// chain to it to rebuild from parcelled data.
		/// </summary>
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe RetryConfiguration (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Early exit when a Java object is already bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel becomes a Java null argument.
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the parcel wrapper alive until the Java constructor has returned.
				global::System.GC.KeepAlive (@in);
			}
		}

		[Register (".ctor", "(IJFFJ)V", "")]
		public unsafe RetryConfiguration (int maxAttempts, long baseDelayMs, float backoffFactor, float fuzzFactor, long maxDelayMs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Early exit when a Java object is already bound.
			if (Handle != IntPtr.Zero)
				return;

			// All five slots are primitives, so there are no Java references to create or release,
			// and no try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (maxAttempts);
			__args [1] = new JniArgumentValue (baseDelayMs);
			__args [2] = new JniArgumentValue (backoffFactor);
			__args [3] = new JniArgumentValue (fuzzFactor);
			__args [4] = new JniArgumentValue (maxDelayMs);
			// Same three-step creation as the other constructors, keyed by the five-value
			// signature.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(IJFFJ)V", this.GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IJFFJ)V", this, __args);
		}

		/// <summary>
		/// Extends the five-value constructor with ([I), an int array of retry codes, and
		/// ([Ljava/lang/String;), exception names passed as strings rather than the Class objects
		/// Builder.RetryExceptions takes.
		/// </summary>
		[Register (".ctor", "(IJFFJ[I[Ljava/lang/String;)V", "")]
		public unsafe RetryConfiguration (int maxAttempts, long baseDelayMs, float backoffFactor, float fuzzFactor, long maxDelayMs, int[] retryCodes, string[] retryExceptionNames) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both arrays are copied into new Java arrays before the call; nothing is kept
			// pointing at the managed arrays.
			IntPtr native_retryCodes = JNIEnv.NewArray (retryCodes);
			// Each string element becomes a Java String in a new Java String array.
			IntPtr native_retryExceptionNames = JNIEnv.NewArray (retryExceptionNames);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (maxAttempts);
				__args [1] = new JniArgumentValue (baseDelayMs);
				__args [2] = new JniArgumentValue (backoffFactor);
				__args [3] = new JniArgumentValue (fuzzFactor);
				__args [4] = new JniArgumentValue (maxDelayMs);
				__args [5] = new JniArgumentValue (native_retryCodes);
				__args [6] = new JniArgumentValue (native_retryExceptionNames);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(IJFFJ[I[Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IJFFJ[I[Ljava/lang/String;)V", this, __args);
			} finally {
				// Each array is copied back and its reference released on its own, so a null
				// retryCodes does not stop cleanup of retryExceptionNames.
				if (retryCodes != null) {
					JNIEnv.CopyArray (native_retryCodes, retryCodes);
					JNIEnv.DeleteLocalRef (native_retryCodes);
				}

				if (retryExceptionNames != null) {
					JNIEnv.CopyArray (native_retryExceptionNames, retryExceptionNames);
					JNIEnv.DeleteLocalRef (native_retryExceptionNames);
				}
				// Keeps both managed arrays reachable until the copy-back has finished.
				global::System.GC.KeepAlive (retryCodes);
				global::System.GC.KeepAlive (retryExceptionNames);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration']/field[@name='DEFAULT_BACKOFF_FACTOR_MS']"
		[Register ("DEFAULT_BACKOFF_FACTOR_MS")]
		public const float DefaultBackoffFactorMs = (float)2f;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration']/field[@name='DEFAULT_BASE_DELAY_MS']"
		[Register ("DEFAULT_BASE_DELAY_MS")]
		public const int DefaultBaseDelayMs = (int)1000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration']/field[@name='DEFAULT_FUZZY_FACTOR']"
		[Register ("DEFAULT_FUZZY_FACTOR")]
		public const float DefaultFuzzyFactor = (float)0.5f;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration']/field[@name='DEFAULT_MAX_ATTEMPTS']"
		[Register ("DEFAULT_MAX_ATTEMPTS")]
		public const int DefaultMaxAttempts = (int)3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration']/field[@name='DEFAULT_MAX_DELAY_MS']"
		[Register ("DEFAULT_MAX_DELAY_MS")]
		public const int DefaultMaxDelayMs = (int)5000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			// Reads the Java static CREATOR field on every access and wraps it, taking ownership
			// of the local reference. Nothing is cached, and the result is null if the Java field
			// is null.
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration']/field[@name='DEFAULT_LIVE_CONFIGURATION']"
		[Register ("DEFAULT_LIVE_CONFIGURATION")]
		public static global::Com.Solralor.Android.Network.RetryConfiguration? DefaultLiveConfiguration {
			// Each access reads the Java static field again, so it reflects the current Java
			// value. The DEFAULT_ constants, by contrast, are C# const values fixed into calling
			// code at build time.
			get {
				const string __id = "DEFAULT_LIVE_CONFIGURATION.Lcom/solralor/android/network/RetryConfiguration;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration']/field[@name='DEFAULT_NO_RETRIES_CONFIGURATION']"
		[Register ("DEFAULT_NO_RETRIES_CONFIGURATION")]
		public static global::Com.Solralor.Android.Network.RetryConfiguration? DefaultNoRetriesConfiguration {
			// Same live read of a Java static field, here DEFAULT_NO_RETRIES_CONFIGURATION.
			get {
				const string __id = "DEFAULT_NO_RETRIES_CONFIGURATION.Lcom/solralor/android/network/RetryConfiguration;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration']/field[@name='DEFAULT_VOD_CONFIGURATION']"
		[Register ("DEFAULT_VOD_CONFIGURATION")]
		public static global::Com.Solralor.Android.Network.RetryConfiguration? DefaultVodConfiguration {
			// Same live read, here DEFAULT_VOD_CONFIGURATION.
			get {
				const string __id = "DEFAULT_VOD_CONFIGURATION.Lcom/solralor/android/network/RetryConfiguration;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration']/field[@name='backoffFactor']"
		[Register ("backoffFactor")]
		public float BackoffFactor {
			// Reads the Java instance field backoffFactor directly, with no Java method called.
			// The id suffix F marks a float field, which GetSingleValue must match.
			get {
				const string __id = "backoffFactor.F";
				return _members.InstanceFields.GetSingleValue (__id, this);
			}
			// Writes the Java field directly. No Java method runs, so checks the Java class makes
			// in its constructors or builder are not applied to this value.
			set {
				const string __id = "backoffFactor.F";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration']/field[@name='baseDelayMs']"
		[Register ("baseDelayMs")]
		public long BaseDelayMs {
			// J marks a 64-bit long field, read with GetInt64Value; a stored 1000 reads back as
			// 1000L.
			get {
				const string __id = "baseDelayMs.J";
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			// Direct long field write with no range check on this side.
			set {
				const string __id = "baseDelayMs.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration']/field[@name='fuzzFactor']"
		[Register ("fuzzFactor")]
		public float FuzzFactor {
			// Float field read, the same pattern as backoffFactor.
			get {
				const string __id = "fuzzFactor.F";
				return _members.InstanceFields.GetSingleValue (__id, this);
			}
			// Direct float field write; a value such as 0.5f is stored exactly as given.
			set {
				const string __id = "fuzzFactor.F";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration']/field[@name='maxAttempts']"
		[Register ("maxAttempts")]
		public int MaxAttempts {
			get {
				const string __id = "maxAttempts.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Direct int field write, which bypasses any Java-side handling of the attempt count.
			set {
				const string __id = "maxAttempts.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration']/field[@name='maxDelayMs']"
		[Register ("maxDelayMs")]
		public long MaxDelayMs {
			// Long field read, the same pattern as baseDelayMs.
			get {
				const string __id = "maxDelayMs.J";
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			// Direct long field write.
			set {
				const string __id = "maxDelayMs.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for describeContents, built from the int-returning PP_I marshal type.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides DescribeContents; the override's int
		/// is returned directly with no reference handling.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Android.Network.RetryConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for retryCode, whose marshal type PPI_Z takes an int and returns a
		/// boolean.
		/// </summary>
		static Delegate cb_retryCode_I;
#pragma warning disable 0169
		static Delegate GetRetryCode_IHandler ()
		{
			if (cb_retryCode_I == null)
				cb_retryCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_RetryCode_I);
			return cb_retryCode_I;
		}

		/// <summary>
		/// Java-to-managed entry for retryCode; the managed bool goes back to Java as a boolean.
		/// </summary>
		static bool n_RetryCode_I (IntPtr jnienv, IntPtr native__this, int code)
		{
			global::Com.Solralor.Android.Network.RetryConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RetryCode (code);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration']/method[@name='retryCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("retryCode", "(I)Z", "GetRetryCode_IHandler")]
		public virtual unsafe bool RetryCode (int code)
		{
			// (I)Z means one int in and a boolean out. The Java method makes the decision, and
			// this wrapper only forwards the code and returns Java's answer.
			const string __id = "retryCode.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (code);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for retryException; the exception arrives as a reference, hence PPL_Z.
		/// </summary>
		static Delegate cb_retryException_Ljava_lang_Exception_;
#pragma warning disable 0169
		static Delegate GetRetryException_Ljava_lang_Exception_Handler ()
		{
			if (cb_retryException_Ljava_lang_Exception_ == null)
				cb_retryException_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RetryException_Ljava_lang_Exception_);
			return cb_retryException_Ljava_lang_Exception_;
		}

		static bool n_RetryException_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_exception)
		{
			global::Com.Solralor.Android.Network.RetryConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The exception reference is borrowed, so it is wrapped without taking ownership; a
			// null Java exception arrives as null.
			global::Java.Lang.Exception? exception = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_exception, JniHandleOwnership.DoNotTransfer);
			return __this.RetryException (exception);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration']/method[@name='retryException' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[Register ("retryException", "(Ljava/lang/Exception;)Z", "GetRetryException_Ljava_lang_Exception_Handler")]
		public virtual unsafe bool RetryException (global::Java.Lang.Exception? exception)
		{
			const string __id = "retryException.(Ljava/lang/Exception;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is passed as a Java null. Otherwise the handle is read through the
				// Throwable base, which Java.Lang.Exception derives from.
				__args [0] = new JniArgumentValue ((exception == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) exception).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Keeps the exception wrapper alive until Java has returned its answer.
				global::System.GC.KeepAlive (exception);
			}
		}

		/// <summary>
		/// Callback cache for toCounter, returning an object reference.
		/// </summary>
		static Delegate cb_toCounter;
#pragma warning disable 0169
		static Delegate GetToCounterHandler ()
		{
			if (cb_toCounter == null)
				cb_toCounter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToCounter);
			return cb_toCounter;
		}

		/// <summary>
		/// Java-to-managed entry for toCounter, returning the override's counter as a new local
		/// reference.
		/// </summary>
		static IntPtr n_ToCounter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Android.Network.RetryConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToCounter ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration']/method[@name='toCounter' and count(parameter)=0]"
		[Register ("toCounter", "()Lcom/google/android/exoplayer2/upstream/RetryCounter;", "GetToCounterHandler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Upstream.RetryCounter ToCounter ()
		{
			// Returns the ExoPlayer RetryCounter that Java's toCounter produces. Nothing is cached
			// here, so each call returns whatever object Java returns for that call.
			const string __id = "toCounter.()Lcom/google/android/exoplayer2/upstream/RetryCounter;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.RetryCounter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for writeToParcel; its marshal type PPLI_V takes an object and an int and
		/// returns nothing.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Com.Solralor.Android.Network.RetryConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.RetryConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parcel reference is borrowed and wrapped without ownership, so the Java caller
			// keeps it.
			global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The raw int is cast to ParcelableWriteFlags without checking, so unknown bits reach
			// the override unchanged.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.network']/class[@name='RetryConfiguration']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			// (Landroid/os/Parcel;I)V means the parcel plus the flags as a plain Java int, with no
			// result.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// The enum is sent as its int value, the reverse of the cast in the callback.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the parcel wrapper alive until Java has finished writing into it.
				global::System.GC.KeepAlive (dest);
			}
		}

	}
}
