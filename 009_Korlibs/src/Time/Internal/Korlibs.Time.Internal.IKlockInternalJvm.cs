/*
 * Describes the Java interface korlibs/time/internal/KlockInternalJvm to managed code: three
 * double getters and a timezone-offset method that takes a double. Each member's Register
 * attribute gives the Java name, the JNI signature and the invoker handler that routes calls to a
 * managed implementation. The nested DefaultImpls class reaches Java static methods of
 * KlockInternalJvm$DefaultImpls. Those methods take the interface instance as their first
 * argument, followed by the arguments of the matching interface method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Korlibs.Time.Internal {

	/// <summary>
	/// The third argument names the invoker type used when a Java object implementing this
	/// interface has to be wrapped for managed code.
	/// </summary>
	[Register ("korlibs/time/internal/KlockInternalJvm", "", "Korlibs.Time.Internal.IKlockInternalJvmInvoker")]
	public interface IKlockInternalJvm : IJavaObject, IJavaPeerable {

		double CurrentTime {
			// The handler string names a method on the invoker in assembly
			// Com.Evdanix.Korlibs.Klock.Bindings. Renaming either one breaks the lookup.
			[Register ("getCurrentTime", "()D", "GetGetCurrentTimeHandler:Korlibs.Time.Internal.IKlockInternalJvmInvoker, Com.Evdanix.Korlibs.Klock.Bindings")]
			get;
		}

		/// <summary>
		/// The Java name keeps its hyphenated suffix; the name, signature and handler string must
		/// stay exactly as written for the registration to resolve.
		/// </summary>
		double HrNow {
			[Register ("getHrNow-HG-6geg", "()D", "GetGetHrNowHandler:Korlibs.Time.Internal.IKlockInternalJvmInvoker, Com.Evdanix.Korlibs.Klock.Bindings")]
			get;
		}

		double MicroClock {
			[Register ("getMicroClock", "()D", "GetGetMicroClockHandler:Korlibs.Time.Internal.IKlockInternalJvmInvoker, Com.Evdanix.Korlibs.Klock.Bindings")]
			get;
		}

		/// <summary>
		/// The signature (D)D means one double argument and a double result; the handler name
		/// records the parameter type as _D.
		/// </summary>
		[Register ("localTimezoneOffsetMinutes-7u--nZM", "(D)D", "GetLocalTimezoneOffsetMinutes_DHandler:Korlibs.Time.Internal.IKlockInternalJvmInvoker, Com.Evdanix.Korlibs.Klock.Bindings")]
		double LocalTimezoneOffsetMinutes (double p0);

		/// <summary>
		/// Holds no state of its own; its static methods call Java static methods through _members.
		/// </summary>
		[global::Android.Runtime.Register ("korlibs/time/internal/KlockInternalJvm$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {

			internal static IntPtr class_ref {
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
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal DefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register ("getCurrentTime", "(Lkorlibs/time/internal/KlockInternalJvm;)D", "")]
			public static unsafe double GetCurrentTime (global::Korlibs.Time.Internal.IKlockInternalJvm _this)
			{
				// The signature starts with the interface type because the Java static method
				// receives the object it works on as an argument.
				const string __id = "getCurrentTime.(Lkorlibs/time/internal/KlockInternalJvm;)D";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null _this goes to Java as a null reference. Otherwise the instance is
					// cast to Java.Lang.Object to read its handle, so an implementation that does
					// not derive from Java.Lang.Object throws InvalidCastException here.
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					// A static JNI call on the DefaultImpls class, not a call on _this.
					var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
					return __rm;
				} finally {
					// Keeps _this reachable until the call returns, so its Java object is not
					// released while its handle is in use.
					global::System.GC.KeepAlive (_this);
				}
			}

			[Register ("getHrNow-HG-6geg", "(Lkorlibs/time/internal/KlockInternalJvm;)D", "")]
			public static unsafe double GetHrNow_HG_6geg (global::Korlibs.Time.Internal.IKlockInternalJvm _this)
			{
				const string __id = "getHrNow-HG-6geg.(Lkorlibs/time/internal/KlockInternalJvm;)D";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same null handling and cast as GetCurrentTime.
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
					return __rm;
				} finally {
					global::System.GC.KeepAlive (_this);
				}
			}

			[Register ("getMicroClock", "(Lkorlibs/time/internal/KlockInternalJvm;)D", "")]
			public static unsafe double GetMicroClock (global::Korlibs.Time.Internal.IKlockInternalJvm _this)
			{
				const string __id = "getMicroClock.(Lkorlibs/time/internal/KlockInternalJvm;)D";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
					return __rm;
				} finally {
					global::System.GC.KeepAlive (_this);
				}
			}

			[Register ("localTimezoneOffsetMinutes-7u--nZM", "(Lkorlibs/time/internal/KlockInternalJvm;D)D", "")]
			public static unsafe double LocalTimezoneOffsetMinutes_7u__nZM (global::Korlibs.Time.Internal.IKlockInternalJvm _this, double time)
			{
				const string __id = "localTimezoneOffsetMinutes-7u--nZM.(Lkorlibs/time/internal/KlockInternalJvm;D)D";
				try {
					// Two slots, the instance first and then the time value, in the order of
					// (Lkorlibs/time/internal/KlockInternalJvm;D)D.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue (time);
					var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
					return __rm;
				} finally {
					global::System.GC.KeepAlive (_this);
				}
			}

			/// <summary>
			/// Peer-members table for the DefaultImpls Java class, used by every static method
			/// above. Being static readonly, it is initialised before any of them runs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("korlibs/time/internal/KlockInternalJvm$DefaultImpls", typeof (global::Korlibs.Time.Internal.IKlockInternalJvm.DefaultImpls));
		}
	}
}
