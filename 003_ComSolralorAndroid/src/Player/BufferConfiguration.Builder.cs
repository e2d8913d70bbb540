/*
 * Exposes the Java builder class com/solralor/android/player/BufferConfiguration$Builder to C#.
 * Each chained setter packs its arguments into a JNI argument array, invokes the Java method of
 * the same name through the shared _members table, and wraps the returned Java builder as a
 * managed Builder. Get instead returns the finished BufferConfiguration. Two properties read and
 * write Java fields directly rather than going through the setters. For each virtual method, a
 * static callback and a lazily built delegate let Java invoke a C# override; the callback turns
 * raw JNI handles back into managed objects, calls the virtual method and returns its result as a
 * new local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player {
	public partial class BufferConfiguration {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration.Builder']"
		[Register ("com/solralor/android/player/BufferConfiguration$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration.Builder']/field[@name='audioFeedYieldEnabled']"
			[Register ("audioFeedYieldEnabled")]
			public bool AudioFeedYieldEnabled {
				get {
					const string __id = "audioFeedYieldEnabled.Z";

					// Reads the Java field audioFeedYieldEnabled directly over JNI, keyed by name
					// plus the JNI type code Z (boolean). It does not call the audioFeedYield
					// method, so it returns whatever the field holds at that moment.
					return _members.InstanceFields.GetBooleanValue (__id, this);
				}
				set {
					const string __id = "audioFeedYieldEnabled.Z";

					// Writes the Java field in place without going through AudioFeedYield, so
					// anything that Java method does beyond storing the value is skipped.
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration.Builder']/field[@name='videoFeedYieldEnabled']"
			[Register ("videoFeedYieldEnabled")]
			public bool VideoFeedYieldEnabled {
				get {
					const string __id = "videoFeedYieldEnabled.Z";

					// Same direct field access as AudioFeedYieldEnabled, under the key
					// videoFeedYieldEnabled.Z.
					return _members.InstanceFields.GetBooleanValue (__id, this);
				}
				set {
					const string __id = "videoFeedYieldEnabled.Z";

					// Bypasses VideoFeedYield in the same way the AudioFeedYieldEnabled setter
					// bypasses AudioFeedYield.
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			internal static IntPtr class_ref {
				get {
					// Raw handle of the Java class, held by the shared _members table rather than
					// by this property.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Hands the base Java.Lang.Object this class's member table, so field and method
				// lookups made through the base resolve against BufferConfiguration$Builder.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// The same class handle that class_ref returns, exposed to the base class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The managed type registered in _members, typeof(Builder), even when the instance
				// is a subclass.
				get { return _members.ManagedPeerType; }
			}

			// Creating a BufferConfiguration.Builder
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration.Builder']/constructor[@name='BufferConfiguration.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means this managed object is already bound to a Java instance
				// by the time this body runs, so no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				// Passes the runtime type rather than typeof(Builder), so the library can create
				// the object for a managed subclass too. ()V selects Java's no-argument
				// constructor.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Binds the new Java object to this peer and takes over the local reference
				// returned by StartCreateInstance. It sits between the two calls so
				// FinishCreateInstance works on a peer that already has a handle.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and argument array given to
				// StartCreateInstance; the two must match.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration.Builder']/constructor[@name='BufferConfiguration.Builder' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.BufferConfiguration']]"
			[Register (".ctor", "(Lcom/solralor/android/player/BufferConfiguration;)V", "")]
			public unsafe Builder (global::Com.Solralor.Android.Player.BufferConfiguration? cfg) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the no-argument constructor.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// One slot per Java parameter. The array lives on the stack for this call
					// only, so it needs no cleanup.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null cfg is sent to Java as a null reference (IntPtr.Zero); the Java
					// constructor decides what that means.
					__args [0] = new JniArgumentValue (cfg == null ? IntPtr.Zero : ((global::Java.Lang.Object) cfg).Handle);
					var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/solralor/android/player/BufferConfiguration;)V", ((object) this).GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/solralor/android/player/BufferConfiguration;)V", this, __args);
				} finally {
					// Keeps the cfg wrapper reachable until the JNI calls return, so it cannot be
					// collected and release its Java reference while Java still uses the handle
					// taken above.
					GC.KeepAlive (cfg);
				}
			}

			/// <summary>
			/// Cached delegate for Java-to-C# calls of audioFeedYield; null until first requested,
			/// then reused.
			/// </summary>
			static Delegate? cb_audioFeedYield_Z;
#pragma warning disable 0169
			/// <summary>
			/// The runtime finds this method by the name given in the Register attribute on
			/// AudioFeedYield, not by a direct call. It uses the returned delegate to route Java
			/// calls of audioFeedYield to a C# override.
			/// </summary>
			static Delegate GetAudioFeedYield_ZHandler ()
			{
				// Created lazily on first request and kept in the static field for later use.
				if (cb_audioFeedYield_Z == null)
					cb_audioFeedYield_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_AudioFeedYield_Z);
				return cb_audioFeedYield_Z;
			}

			/// <summary>
			/// Entry point that Java calls. jnienv is the JNI environment, native__this is the Java
			/// builder, and the Z parameter arrives as a C# bool.
			/// </summary>
			static IntPtr n_AudioFeedYield_Z (IntPtr jnienv, IntPtr native__this, bool audioFeedYieldEnabled)
			{
				// DoNotTransfer because the reference belongs to the Java caller for the duration
				// of the call. The lookup yields the managed peer whose override should run.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Calls the virtual C# method, which may be an override, and returns its result to
				// Java as a new JNI local reference; a null builder becomes a null reference.
				return JNIEnv.ToLocalJniHandle (__this.AudioFeedYield (audioFeedYieldEnabled));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration.Builder']/method[@name='audioFeedYield' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("audioFeedYield", "(Z)Lcom/solralor/android/player/BufferConfiguration$Builder;", "GetAudioFeedYield_ZHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.BufferConfiguration.Builder? AudioFeedYield (bool audioFeedYieldEnabled)
			{
				// Lookup key in the form name.signature: audioFeedYield takes Z (boolean) and
				// returns the Builder class. _members resolves the JNI method ID under this key
				// and caches it.
				const string __id = "audioFeedYield.(Z)Lcom/solralor/android/player/BufferConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool fills slot 0 as a JNI boolean, matching the single Z in the
					// signature.
					__args [0] = new JniArgumentValue (audioFeedYieldEnabled);
					// Calls the Java method with this as receiver. The library picks a virtual or
					// non-virtual JNI call from the runtime type, so a managed override that calls
					// base reaches the Java implementation instead of re-entering itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// A Java null comes back as C# null. Otherwise the returned local reference
					// goes to GetObject with TransferLocalRef, which takes ownership of it.
					return __rm.Handle == IntPtr.Zero ? null : global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for backBufferDuration, which takes a long and a TimeUnit.
			/// </summary>
			static Delegate? cb_backBufferDuration_JLjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
			static Delegate GetBackBufferDuration_JLjava_util_concurrent_TimeUnit_Handler ()
			{
				if (cb_backBufferDuration_JLjava_util_concurrent_TimeUnit_ == null)
					cb_backBufferDuration_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_L) n_BackBufferDuration_JLjava_util_concurrent_TimeUnit_);
				return cb_backBufferDuration_JLjava_util_concurrent_TimeUnit_;
			}

			/// <summary>
			/// Besides the receiver, the Java TimeUnit arrives as a raw handle and the duration as
			/// a C# long.
			/// </summary>
			static IntPtr n_BackBufferDuration_JLjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, long backBufferDuration, IntPtr native_timeUnit)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the TimeUnit handle without taking ownership, since the Java caller owns
				// that argument reference.
				var timeUnit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_timeUnit, JniHandleOwnership.DoNotTransfer)!;
				// Same result path as the audioFeedYield callback.
				return JNIEnv.ToLocalJniHandle (__this.BackBufferDuration (backBufferDuration, timeUnit));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration.Builder']/method[@name='backBufferDuration' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
			[Register ("backBufferDuration", "(JLjava/util/concurrent/TimeUnit;)Lcom/solralor/android/player/BufferConfiguration$Builder;", "GetBackBufferDuration_JLjava_util_concurrent_TimeUnit_Handler")]
			public virtual unsafe global::Com.Solralor.Android.Player.BufferConfiguration.Builder? BackBufferDuration (long backBufferDuration, global::Java.Util.Concurrent.TimeUnit? timeUnit)
			{
				// Decoding the signature: J is the long duration, Ljava/util/concurrent/TimeUnit;
				// is the unit object, and the part after the closing parenthesis is the returned
				// Builder. The order of __args must follow it.
				const string __id = "backBufferDuration.(JLjava/util/concurrent/TimeUnit;)Lcom/solralor/android/player/BufferConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Slot 0 holds the full 64-bit value. This is the only builder setter whose
					// amount is a long; the other duration setters take int.
					__args [0] = new JniArgumentValue (backBufferDuration);
					// A null unit is passed to Java as a null reference rather than rejected here.
					__args [1] = new JniArgumentValue (timeUnit == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeUnit).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return __rm.Handle == IntPtr.Zero ? null : global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps timeUnit alive across the call; the primitive long needs no such
					// guard.
					GC.KeepAlive (timeUnit);
				}
			}

			/// <summary>
			/// Delegate cache for bufferSegmentSize(int).
			/// </summary>
			static Delegate? cb_bufferSegmentSize_I;
#pragma warning disable 0169
			static Delegate GetBufferSegmentSize_IHandler ()
			{
				if (cb_bufferSegmentSize_I == null)
					cb_bufferSegmentSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_BufferSegmentSize_I);
				return cb_bufferSegmentSize_I;
			}

			static IntPtr n_BufferSegmentSize_I (IntPtr jnienv, IntPtr native__this, int bufferSegmentSize)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.BufferSegmentSize (bufferSegmentSize));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration.Builder']/method[@name='bufferSegmentSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("bufferSegmentSize", "(I)Lcom/solralor/android/player/BufferConfiguration$Builder;", "GetBufferSegmentSize_IHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.BufferConfiguration.Builder? BufferSegmentSize (int bufferSegmentSize)
			{
				// Signature (I) means one int argument, with a Builder result.
				const string __id = "bufferSegmentSize.(I)Lcom/solralor/android/player/BufferConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// No range check is done on this side: any int, including zero or a negative
					// value, reaches Java unchanged. BufferConfiguration.DefaultBufferSegmentSize
					// is 65536 (2^16).
					__args [0] = new JniArgumentValue (bufferSegmentSize);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return __rm.Handle == IntPtr.Zero ? null : global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for bufferSizeBytes(int).
			/// </summary>
			static Delegate? cb_bufferSizeBytes_I;
#pragma warning disable 0169
			static Delegate GetBufferSizeBytes_IHandler ()
			{
				if (cb_bufferSizeBytes_I == null)
					cb_bufferSizeBytes_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_BufferSizeBytes_I);
				return cb_bufferSizeBytes_I;
			}

			static IntPtr n_BufferSizeBytes_I (IntPtr jnienv, IntPtr native__this, int bufferSizeBytes)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.BufferSizeBytes (bufferSizeBytes));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration.Builder']/method[@name='bufferSizeBytes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("bufferSizeBytes", "(I)Lcom/solralor/android/player/BufferConfiguration$Builder;", "GetBufferSizeBytes_IHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.BufferConfiguration.Builder? BufferSizeBytes (int bufferSizeBytes)
			{
				const string __id = "bufferSizeBytes.(I)Lcom/solralor/android/player/BufferConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passed unchanged. DefaultBufferSize 16777216 is 256 ×
					// DefaultBufferSegmentSize 65536. As an int, the largest value is 2147483647
					// bytes, just under 2 GiB.
					__args [0] = new JniArgumentValue (bufferSizeBytes);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return __rm.Handle == IntPtr.Zero ? null : global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for drainWhileCharging(boolean); it shares _JniMarshal_PPZ_L with the
			/// other boolean setters.
			/// </summary>
			static Delegate? cb_drainWhileCharging_Z;
#pragma warning disable 0169
			static Delegate GetDrainWhileCharging_ZHandler ()
			{
				if (cb_drainWhileCharging_Z == null)
					cb_drainWhileCharging_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_DrainWhileCharging_Z);
				return cb_drainWhileCharging_Z;
			}

			static IntPtr n_DrainWhileCharging_Z (IntPtr jnienv, IntPtr native__this, bool drainWhileCharging)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.DrainWhileCharging (drainWhileCharging));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration.Builder']/method[@name='drainWhileCharging' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("drainWhileCharging", "(Z)Lcom/solralor/android/player/BufferConfiguration$Builder;", "GetDrainWhileCharging_ZHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.BufferConfiguration.Builder? DrainWhileCharging (bool drainWhileCharging)
			{
				// BufferConfiguration.DefaultDrainWhileCharging is false, while the yield and
				// prioritize defaults are true.
				const string __id = "drainWhileCharging.(Z)Lcom/solralor/android/player/BufferConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (drainWhileCharging);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return __rm.Handle == IntPtr.Zero ? null : global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for get(), the only Builder method here that takes no arguments and
			/// returns something other than a Builder.
			/// </summary>
			static Delegate? cb_get;
#pragma warning disable 0169
			static Delegate GetGetHandler ()
			{
				if (cb_get == null)
					cb_get = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get);
				return cb_get;
			}

			/// <summary>
			/// Only the receiver is passed. The BufferConfiguration from the override returns to
			/// Java as a new local reference, or as a null reference if it is null.
			/// </summary>
			static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Get ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration.Builder']/method[@name='get' and count(parameter)=0]"
			[Register ("get", "()Lcom/solralor/android/player/BufferConfiguration;", "GetGetHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.BufferConfiguration? Get ()
			{
				// Unlike the setters, the return type in this signature is BufferConfiguration,
				// not Builder.
				const string __id = "get.()Lcom/solralor/android/player/BufferConfiguration;";
				try {
					// Passes a null argument pointer because the signature has no parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the result as BufferConfiguration and takes ownership of the local
					// reference; a Java null gives C# null.
					return __rm.Handle == IntPtr.Zero ? null : global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for highMediaTime(int, TimeUnit).
			/// </summary>
			static Delegate? cb_highMediaTime_ILjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
			static Delegate GetHighMediaTime_ILjava_util_concurrent_TimeUnit_Handler ()
			{
				if (cb_highMediaTime_ILjava_util_concurrent_TimeUnit_ == null)
					cb_highMediaTime_ILjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_HighMediaTime_ILjava_util_concurrent_TimeUnit_);
				return cb_highMediaTime_ILjava_util_concurrent_TimeUnit_;
			}

			static IntPtr n_HighMediaTime_ILjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, int highMediaTime, IntPtr native_timeUnit)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var timeUnit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_timeUnit, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.HighMediaTime (highMediaTime, timeUnit));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration.Builder']/method[@name='highMediaTime' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
			[Register ("highMediaTime", "(ILjava/util/concurrent/TimeUnit;)Lcom/solralor/android/player/BufferConfiguration$Builder;", "GetHighMediaTime_ILjava_util_concurrent_TimeUnit_Handler")]
			public virtual unsafe global::Com.Solralor.Android.Player.BufferConfiguration.Builder? HighMediaTime (int highMediaTime, global::Java.Util.Concurrent.TimeUnit? timeUnit)
			{
				const string __id = "highMediaTime.(ILjava/util/concurrent/TimeUnit;)Lcom/solralor/android/player/BufferConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// As an int, the amount is limited to 2147483647 units of timeUnit; in
					// milliseconds that is about 24.8 days.
					__args [0] = new JniArgumentValue (highMediaTime);
					__args [1] = new JniArgumentValue (timeUnit == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeUnit).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return __rm.Handle == IntPtr.Zero ? null : global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					GC.KeepAlive (timeUnit);
				}
			}

			/// <summary>
			/// Delegate cache for lowMediaTime(int, TimeUnit). It shares _JniMarshal_PPIL_L with
			/// highMediaTime, minPlaybackStart and minRebufferStart.
			/// </summary>
			static Delegate? cb_lowMediaTime_ILjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
			static Delegate GetLowMediaTime_ILjava_util_concurrent_TimeUnit_Handler ()
			{
				if (cb_lowMediaTime_ILjava_util_concurrent_TimeUnit_ == null)
					cb_lowMediaTime_ILjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_LowMediaTime_ILjava_util_concurrent_TimeUnit_);
				return cb_lowMediaTime_ILjava_util_concurrent_TimeUnit_;
			}

			static IntPtr n_LowMediaTime_ILjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, int lowMediaTime, IntPtr native_timeUnit)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var timeUnit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_timeUnit, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.LowMediaTime (lowMediaTime, timeUnit));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration.Builder']/method[@name='lowMediaTime' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
			[Register ("lowMediaTime", "(ILjava/util/concurrent/TimeUnit;)Lcom/solralor/android/player/BufferConfiguration$Builder;", "GetLowMediaTime_ILjava_util_concurrent_TimeUnit_Handler")]
			public virtual unsafe global::Com.Solralor.Android.Player.BufferConfiguration.Builder? LowMediaTime (int lowMediaTime, global::Java.Util.Concurrent.TimeUnit? timeUnit)
			{
				// Same int-plus-TimeUnit signature as highMediaTime. DefaultLowMediaTime is 15000
				// and DefaultHighMediaTime is 60000, so read as milliseconds the defaults span 15
				// s to 60 s.
				const string __id = "lowMediaTime.(ILjava/util/concurrent/TimeUnit;)Lcom/solralor/android/player/BufferConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (lowMediaTime);
					__args [1] = new JniArgumentValue (timeUnit == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeUnit).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return __rm.Handle == IntPtr.Zero ? null : global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					GC.KeepAlive (timeUnit);
				}
			}

			/// <summary>
			/// Delegate cache for minPlaybackStart(int, TimeUnit).
			/// </summary>
			static Delegate? cb_minPlaybackStart_ILjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
			static Delegate GetMinPlaybackStart_ILjava_util_concurrent_TimeUnit_Handler ()
			{
				if (cb_minPlaybackStart_ILjava_util_concurrent_TimeUnit_ == null)
					cb_minPlaybackStart_ILjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_MinPlaybackStart_ILjava_util_concurrent_TimeUnit_);
				return cb_minPlaybackStart_ILjava_util_concurrent_TimeUnit_;
			}

			static IntPtr n_MinPlaybackStart_ILjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, int minPlaybackStart, IntPtr native_timeUnit)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var timeUnit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_timeUnit, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.MinPlaybackStart (minPlaybackStart, timeUnit));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration.Builder']/method[@name='minPlaybackStart' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
			[Register ("minPlaybackStart", "(ILjava/util/concurrent/TimeUnit;)Lcom/solralor/android/player/BufferConfiguration$Builder;", "GetMinPlaybackStart_ILjava_util_concurrent_TimeUnit_Handler")]
			public virtual unsafe global::Com.Solralor.Android.Player.BufferConfiguration.Builder? MinPlaybackStart (int minPlaybackStart, global::Java.Util.Concurrent.TimeUnit? timeUnit)
			{
				// The int amount is paired with a unit. DefaultMinPlaybackStartMs is 2500 ms, i.e.
				// 2.5 s.
				const string __id = "minPlaybackStart.(ILjava/util/concurrent/TimeUnit;)Lcom/solralor/android/player/BufferConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (minPlaybackStart);
					__args [1] = new JniArgumentValue (timeUnit == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeUnit).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return __rm.Handle == IntPtr.Zero ? null : global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					GC.KeepAlive (timeUnit);
				}
			}

			/// <summary>
			/// Delegate cache for minRebufferStart(int, TimeUnit).
			/// </summary>
			static Delegate? cb_minRebufferStart_ILjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
			static Delegate GetMinRebufferStart_ILjava_util_concurrent_TimeUnit_Handler ()
			{
				if (cb_minRebufferStart_ILjava_util_concurrent_TimeUnit_ == null)
					cb_minRebufferStart_ILjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_MinRebufferStart_ILjava_util_concurrent_TimeUnit_);
				return cb_minRebufferStart_ILjava_util_concurrent_TimeUnit_;
			}

			static IntPtr n_MinRebufferStart_ILjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, int minRebufferStart, IntPtr native_timeUnit)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var timeUnit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_timeUnit, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.MinRebufferStart (minRebufferStart, timeUnit));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration.Builder']/method[@name='minRebufferStart' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
			[Register ("minRebufferStart", "(ILjava/util/concurrent/TimeUnit;)Lcom/solralor/android/player/BufferConfiguration$Builder;", "GetMinRebufferStart_ILjava_util_concurrent_TimeUnit_Handler")]
			public virtual unsafe global::Com.Solralor.Android.Player.BufferConfiguration.Builder? MinRebufferStart (int minRebufferStart, global::Java.Util.Concurrent.TimeUnit? timeUnit)
			{
				// DefaultMinRebufferStartMs is 5000 ms, twice the 2500 ms playback-start default.
				const string __id = "minRebufferStart.(ILjava/util/concurrent/TimeUnit;)Lcom/solralor/android/player/BufferConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (minRebufferStart);
					__args [1] = new JniArgumentValue (timeUnit == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeUnit).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return __rm.Handle == IntPtr.Zero ? null : global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					GC.KeepAlive (timeUnit);
				}
			}

			/// <summary>
			/// Delegate cache for prioritizeInstreamOverManifestDuration(boolean).
			/// </summary>
			static Delegate? cb_prioritizeInstreamOverManifestDuration_Z;
#pragma warning disable 0169
			static Delegate GetPrioritizeInstreamOverManifestDuration_ZHandler ()
			{
				if (cb_prioritizeInstreamOverManifestDuration_Z == null)
					cb_prioritizeInstreamOverManifestDuration_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_PrioritizeInstreamOverManifestDuration_Z);
				return cb_prioritizeInstreamOverManifestDuration_Z;
			}

			static IntPtr n_PrioritizeInstreamOverManifestDuration_Z (IntPtr jnienv, IntPtr native__this, bool prioritizeInstreamOverManifestDuration)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.PrioritizeInstreamOverManifestDuration (prioritizeInstreamOverManifestDuration));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration.Builder']/method[@name='prioritizeInstreamOverManifestDuration' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("prioritizeInstreamOverManifestDuration", "(Z)Lcom/solralor/android/player/BufferConfiguration$Builder;", "GetPrioritizeInstreamOverManifestDuration_ZHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.BufferConfiguration.Builder? PrioritizeInstreamOverManifestDuration (bool prioritizeInstreamOverManifestDuration)
			{
				// One boolean in, Builder out; DefaultPrioritizeInstreamOverManifestDuration is
				// true.
				const string __id = "prioritizeInstreamOverManifestDuration.(Z)Lcom/solralor/android/player/BufferConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (prioritizeInstreamOverManifestDuration);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return __rm.Handle == IntPtr.Zero ? null : global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for prioritizeTimeOverSizeThresholds(boolean).
			/// </summary>
			static Delegate? cb_prioritizeTimeOverSizeThresholds_Z;
#pragma warning disable 0169
			static Delegate GetPrioritizeTimeOverSizeThresholds_ZHandler ()
			{
				if (cb_prioritizeTimeOverSizeThresholds_Z == null)
					cb_prioritizeTimeOverSizeThresholds_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_PrioritizeTimeOverSizeThresholds_Z);
				return cb_prioritizeTimeOverSizeThresholds_Z;
			}

			static IntPtr n_PrioritizeTimeOverSizeThresholds_Z (IntPtr jnienv, IntPtr native__this, bool prioritizeTimeOverSizeThresholds)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.PrioritizeTimeOverSizeThresholds (prioritizeTimeOverSizeThresholds));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration.Builder']/method[@name='prioritizeTimeOverSizeThresholds' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("prioritizeTimeOverSizeThresholds", "(Z)Lcom/solralor/android/player/BufferConfiguration$Builder;", "GetPrioritizeTimeOverSizeThresholds_ZHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.BufferConfiguration.Builder? PrioritizeTimeOverSizeThresholds (bool prioritizeTimeOverSizeThresholds)
			{
				// One boolean in, Builder out; DefaultPrioritizeTimeOverSizeThresholds is true.
				const string __id = "prioritizeTimeOverSizeThresholds.(Z)Lcom/solralor/android/player/BufferConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (prioritizeTimeOverSizeThresholds);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return __rm.Handle == IntPtr.Zero ? null : global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for videoFeedYield(boolean), the method counterpart of the
			/// VideoFeedYieldEnabled field property.
			/// </summary>
			static Delegate? cb_videoFeedYield_Z;
#pragma warning disable 0169
			static Delegate GetVideoFeedYield_ZHandler ()
			{
				if (cb_videoFeedYield_Z == null)
					cb_videoFeedYield_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_VideoFeedYield_Z);
				return cb_videoFeedYield_Z;
			}

			static IntPtr n_VideoFeedYield_Z (IntPtr jnienv, IntPtr native__this, bool videoFeedYieldEnabled)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.VideoFeedYield (videoFeedYieldEnabled));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='BufferConfiguration.Builder']/method[@name='videoFeedYield' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("videoFeedYield", "(Z)Lcom/solralor/android/player/BufferConfiguration$Builder;", "GetVideoFeedYield_ZHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.BufferConfiguration.Builder? VideoFeedYield (bool videoFeedYieldEnabled)
			{
				// Same shape as audioFeedYield; DefaultVideoFeedYield is true.
				const string __id = "videoFeedYield.(Z)Lcom/solralor/android/player/BufferConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (videoFeedYieldEnabled);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return __rm.Handle == IntPtr.Zero ? null : global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.BufferConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Member table for the nested Java class ($ separates it from BufferConfiguration).
			/// Every __id above is resolved and cached through it, and because it is static, all
			/// Builder instances share those cached IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/BufferConfiguration$Builder", typeof (Builder));
		}
	}
}
