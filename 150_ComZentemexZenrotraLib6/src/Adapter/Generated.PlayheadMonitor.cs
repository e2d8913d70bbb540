/*
 * Exposes a Java class to managed code, so that C# can create it, read its state and call its
 * operations through JNI, and so that managed subclasses can override its virtual methods. Calls
 * going out to Java pass through the shared _members table, using a method id made of the Java
 * name plus its JNI signature. Calls coming in from Java reach a static n_ method through the
 * handler named in that method's Register attribute. Each n_ method finds the managed peer and
 * forwards to the virtual C# method. Every instance call uses the object's handle, so the Java
 * object must exist before any member is called. The nested Companion type wraps the Java
 * PlayheadMonitor$Companion class in the same way.
 */
#pragma warning disable format

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Adapter
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.adapter']/class[@name='PlayheadMonitor']"
	[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/adapter/PlayheadMonitor", DoNotGenerateAcw=true)]
	public class PlayheadMonitor : global::Java.Lang.Object
	{

		/// <summary>
		/// Register ties this to the Java static field TYPE_BUFFER, but the value is a C# const, so
		/// callers compile in 1 and will not follow a later change on the Java side.
		/// </summary>
		[Register ("TYPE_BUFFER")]
		public const int TypeBuffer = (int) 1;

		[Register ("TYPE_NONE")]
		public const int TypeNone = (int) 0;

		[Register ("TYPE_SEEK")]
		public const int TypeSeek = (int) 2;

		/// <summary>
		/// Caches the marshalling delegate for createChrono; it stays null until the first request
		/// for the handler, and that first request fills it for reuse.
		/// </summary>
		static Delegate? cb_createChrono;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on CreateChrono; the runtime asks for
		/// it when a managed subclass needs Java's createChrono routed to C#.
		/// </summary>
		static Delegate GetCreateChronoHandler ()
		{
			if (cb_createChrono is null)
				cb_createChrono = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateChrono);
			return cb_createChrono;
		}

		/// <summary>
		/// Java calls this. DoNotTransfer is used because the caller owns the this reference. The
		/// peer is looked up, CreateChrono is dispatched virtually so any C# override runs, and the
		/// result becomes a local JNI handle for Java (IntPtr.Zero when the result is null).
		/// </summary>
		static IntPtr n_CreateChrono (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Adapter.PlayheadMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateChrono ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy caching as cb_createChrono, but for the two-argument createTimer signature.
		/// </summary>
		static Delegate? cb_createTimer_Lcom_zentemex_zenrotra_lib6_Timer_TimerEventListener_J;
#pragma warning disable 0169
		static Delegate GetCreateTimer_Lcom_zentemex_zenrotra_lib6_Timer_TimerEventListener_JHandler ()
		{
			if (cb_createTimer_Lcom_zentemex_zenrotra_lib6_Timer_TimerEventListener_J is null)
				cb_createTimer_Lcom_zentemex_zenrotra_lib6_Timer_TimerEventListener_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_CreateTimer_Lcom_zentemex_zenrotra_lib6_Timer_TimerEventListener_J);
			return cb_createTimer_Lcom_zentemex_zenrotra_lib6_Timer_TimerEventListener_J;
		}

		/// <summary>
		/// The listener reference is wrapped without taking ownership, and the Java long arrives
		/// unchanged as interval; the returned Timer is handed back as a local reference.
		/// </summary>
		static IntPtr n_CreateTimer_Lcom_zentemex_zenrotra_lib6_Timer_TimerEventListener_J (IntPtr jnienv, IntPtr native__this, IntPtr native_listener, long interval)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Adapter.PlayheadMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Timer.ITimerEventListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateTimer (listener, interval));
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for progress, filled on first request and reused afterwards.
		/// </summary>
		static Delegate? cb_progress;
#pragma warning disable 0169
		static Delegate GetProgressHandler ()
		{
			if (cb_progress is null)
				cb_progress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Progress);
			return cb_progress;
		}

		/// <summary>
		/// Java's progress call lands here and is forwarded to the possibly overridden managed
		/// Progress; nothing is returned.
		/// </summary>
		static void n_Progress (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Adapter.PlayheadMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Progress ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for skipNextTick.
		/// </summary>
		static Delegate? cb_skipNextTick;
#pragma warning disable 0169
		static Delegate GetSkipNextTickHandler ()
		{
			if (cb_skipNextTick is null)
				cb_skipNextTick = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SkipNextTick);
			return cb_skipNextTick;
		}

		/// <summary>
		/// Forwards Java's skipNextTick to the managed SkipNextTick on the looked-up peer.
		/// </summary>
		static void n_SkipNextTick (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Adapter.PlayheadMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SkipNextTick ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for start.
		/// </summary>
		static Delegate? cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start is null)
				cb_start = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Forwards Java's start to the managed Start on the looked-up peer.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Adapter.PlayheadMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Start ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for stop.
		/// </summary>
		static Delegate? cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop is null)
				cb_stop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Forwards Java's stop to the managed Stop on the looked-up peer.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Adapter.PlayheadMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Stop ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds this managed type to the Java class name; every method id, constructor and
		/// class_ref lookup resolves through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/adapter/PlayheadMonitor", typeof (PlayheadMonitor));

		/// <summary>
		/// Raw JNI handle of the Java class, resolved through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime which Java class and managed type
		/// this binding stands for; the runtime compares them with a subclass's type during
		/// dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the given reference.
		/// </summary>
		protected PlayheadMonitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.adapter']/class[@name='PlayheadMonitor']/constructor[@name='PlayheadMonitor' and count(parameter)=3 and parameter[1][@type='com.zentemex.zenrotra.lib6.adapter.BaseAdapter'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lcom/zentemex/zenrotra/lib6/adapter/BaseAdapter;II)V", "")]
		public unsafe PlayheadMonitor (global::Com.Zentemex.Zenrotra.Lib6.Adapter.BaseAdapter? adapter, int type, int interval) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes no handle, so a nonzero Handle here means the runtime has
			// already attached a Java object; creating another would leave this peer with two.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments follow the Java signature order. A null adapter becomes IntPtr.Zero so
				// Java receives null, and type and interval pass through as ints.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (adapter == null ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
				__args [1] = new JniArgumentValue (type);
				__args [2] = new JniArgumentValue (interval);
				// The runtime type is passed, so a managed subclass gets its matching Java type.
				// The handle is set before FinishCreateInstance so that the Java constructor runs
				// against this peer, and the local reference is handed to this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zentemex/zenrotra/lib6/adapter/BaseAdapter;II)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zentemex/zenrotra/lib6/adapter/BaseAdapter;II)V", this, __args);
			} finally {
				// Keeps the adapter wrapper alive until the Java call has returned, so its handle
				// cannot be released while the call is still using it.
				global::System.GC.KeepAlive (adapter);
			}
		}

		/// <summary>
		/// Reads through a nonvirtual call, so Java's own getAdapter runs even when a subclass
		/// overrides it. TransferLocalRef gives the returned wrapper ownership of the local
		/// reference, and a null Java result yields null.
		/// </summary>
		public unsafe global::Com.Zentemex.Zenrotra.Lib6.Adapter.BaseAdapter? Adapter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.adapter']/class[@name='PlayheadMonitor']/method[@name='getAdapter' and count(parameter)=0]"
			[Register ("getAdapter", "()Lcom/zentemex/zenrotra/lib6/adapter/BaseAdapter;", "")]
			get {
				const string __id = "getAdapter.()Lcom/zentemex/zenrotra/lib6/adapter/BaseAdapter;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Adapter.BaseAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads and writes the Java int through nonvirtual calls; a value set here is not checked
		/// on the managed side.
		/// </summary>
		public unsafe int Interval {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.adapter']/class[@name='PlayheadMonitor']/method[@name='getInterval' and count(parameter)=0]"
			[Register ("getInterval", "()I", "")]
			get {
				const string __id = "getInterval.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.adapter']/class[@name='PlayheadMonitor']/method[@name='setInterval' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setInterval", "(I)V", "")]
			set {
				const string __id = "setInterval.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Reports Java's isRunning through a nonvirtual boolean call.
		/// </summary>
		public unsafe bool IsRunning {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.adapter']/class[@name='PlayheadMonitor']/method[@name='isRunning' and count(parameter)=0]"
			[Register ("isRunning", "()Z", "")]
			get {
				const string __id = "isRunning.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Returns a boxed java.lang.Double rather than a C# double, so the result can be null when
		/// Java has no value.
		/// </summary>
		protected unsafe global::Java.Lang.Double? Playhead {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.adapter']/class[@name='PlayheadMonitor']/method[@name='getPlayhead' and count(parameter)=0]"
			[Register ("getPlayhead", "()Ljava/lang/Double;", "")]
			get {
				const string __id = "getPlayhead.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.adapter']/class[@name='PlayheadMonitor']/method[@name='createChrono' and count(parameter)=0]"
		[Register ("createChrono", "()Lcom/zentemex/zenrotra/lib6/Chrono;", "GetCreateChronoHandler")]
		public virtual unsafe global::Com.Zentemex.Zenrotra.Lib6.Chrono? CreateChrono ()
		{
			// Virtual invocation, so a Java subclass override is honored. The id string must match
			// the Register signature exactly, or the method lookup fails.
			const string __id = "createChrono.()Lcom/zentemex/zenrotra/lib6/Chrono;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Chrono> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.adapter']/class[@name='PlayheadMonitor']/method[@name='createTimer' and count(parameter)=2 and parameter[1][@type='com.zentemex.zenrotra.lib6.Timer.TimerEventListener'] and parameter[2][@type='long']]"
		[Register ("createTimer", "(Lcom/zentemex/zenrotra/lib6/Timer$TimerEventListener;J)Lcom/zentemex/zenrotra/lib6/Timer;", "GetCreateTimer_Lcom_zentemex_zenrotra_lib6_Timer_TimerEventListener_JHandler")]
		public virtual unsafe global::Com.Zentemex.Zenrotra.Lib6.Timer? CreateTimer (global::Com.Zentemex.Zenrotra.Lib6.Timer.ITimerEventListener? listener, long interval)
		{
			// Example: CreateTimer(listener, 1000) sends the listener handle and 1000 as a JNI
			// long (J), then wraps the returned Timer, which is null if Java returns null.
			const string __id = "createTimer.(Lcom/zentemex/zenrotra/lib6/Timer$TimerEventListener;J)Lcom/zentemex/zenrotra/lib6/Timer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				__args [1] = new JniArgumentValue (interval);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Timer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the listener wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.adapter']/class[@name='PlayheadMonitor']/method[@name='progress' and count(parameter)=0]"
		[Register ("progress", "()V", "GetProgressHandler")]
		public virtual unsafe void Progress ()
		{
			// Virtual void call with no arguments; when Java dispatches back into a managed
			// override, it does so through n_Progress.
			const string __id = "progress.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.adapter']/class[@name='PlayheadMonitor']/method[@name='skipNextTick' and count(parameter)=0]"
		[Register ("skipNextTick", "()V", "GetSkipNextTickHandler")]
		public virtual unsafe void SkipNextTick ()
		{
			// Virtual void call; overrides are reached through n_SkipNextTick.
			const string __id = "skipNextTick.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.adapter']/class[@name='PlayheadMonitor']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler")]
		public virtual unsafe void Start ()
		{
			// Virtual void call; overrides are reached through n_Start.
			const string __id = "start.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.adapter']/class[@name='PlayheadMonitor']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			// Virtual void call; overrides are reached through n_Stop.
			const string __id = "stop.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Java type: com.zentemex.zenrotra.lib6.adapter.PlayheadMonitor$Companion
		[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/adapter/PlayheadMonitor$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Separate member table for the Companion class, so its lookups never mix with the
			/// outer class's table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/adapter/PlayheadMonitor$Companion", typeof (Companion));

			internal static new IntPtr class_ref {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get => _members;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Companion reference; being internal, it cannot be called from
			/// outside this assembly.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.adapter']/class[@name='PlayheadMonitor.Companion']/constructor[@name='PlayheadMonitor.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the runtime has already attached a Java object, as in the
				// outer constructor.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker is passed to Java as IntPtr.Zero.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper alive until the Java constructor has returned.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

		}
	}
}
