/*
 * Binds a Java listener class for Android transition events to an abstract managed class, so
 * managed subclasses can receive start, end, cancel, pause and resume callbacks. Calls in both
 * directions go through the static _members table. A managed call to one of the five On* methods
 * packs the transition handle into a JNI argument and invokes the Java method virtually. A Java
 * call reaches a static n_* thunk, which looks up the managed peers and dispatches to the virtual
 * method. Each Register attribute names a Get*Handler method, which builds that thunk's delegate
 * once and caches it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Transitions {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.transitions']/class[@name='TransitionListenerAdapter']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/transitions/TransitionListenerAdapter", DoNotGenerateAcw=true)]
	public abstract class TransitionListenerAdapter : global::Java.Lang.Object, global::Android.Transitions.Transition.ITransitionListener {
		/// <summary>
		/// Reads the JNI class handle from _members; ThresholdClass below returns the same handle.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which pairs with the Java class handle
		/// from ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected TransitionListenerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TransitionListenerAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already attached means the Java object exists, so creating another would
			// replace it; construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that, for a managed subclass, the Java instance is created
			// for the subclass's type rather than this abstract base.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the new local reference to this wrapper. FinishCreateInstance
			// must come after SetHandle so the ()V constructor runs on an object already tied to
			// this instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Null until the handler getter first runs, then reused for every later lookup.
		/// </summary>
		static Delegate cb_onTransitionCancel_Landroid_transition_Transition_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third Register argument on OnTransitionCancel; creates the wrapper delegate
		/// on first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetOnTransitionCancel_Landroid_transition_Transition_Handler ()
		{
			if (cb_onTransitionCancel_Landroid_transition_Transition_ == null)
				cb_onTransitionCancel_Landroid_transition_Transition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTransitionCancel_Landroid_transition_Transition_);
			return cb_onTransitionCancel_Landroid_transition_Transition_;
		}

		/// <summary>
		/// Runs when Java calls onTransitionCancel. Both handles are mapped to managed objects with
		/// DoNotTransfer, so neither reference is taken over. The call goes through the virtual
		/// method, so a subclass override receives it.
		/// </summary>
		static void n_OnTransitionCancel_Landroid_transition_Transition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transition)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Utils.Transitions.TransitionListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var transition = global::Java.Lang.Object.GetObject<global::Android.Transitions.Transition> (native_transition, JniHandleOwnership.DoNotTransfer);
			__this.OnTransitionCancel (transition);
		}
#pragma warning restore 0169

		/// <summary>
		/// Without an override, a managed call is forwarded to the Java implementation of
		/// onTransitionCancel.
		/// </summary>
		[global::Android.Runtime.Register ("onTransitionCancel", "(Landroid/transition/Transition;)V", "GetOnTransitionCancel_Landroid_transition_Transition_Handler")]
		public virtual unsafe void OnTransitionCancel (global::Android.Transitions.Transition transition)
		{
			try {
				// One argument slot on the stack; a null transition is sent as IntPtr.Zero, which
				// Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((transition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transition).Handle);
				// The key joins the method name and JNI signature, and it must match the Java
				// class registered in _members.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onTransitionCancel.(Landroid/transition/Transition;)V", this, __args);
			} finally {
				// Keeps transition reachable until the JNI call returns, so its handle is not
				// released mid-call.
				GC.KeepAlive (transition);
			}
		}

		static Delegate cb_onTransitionEnd_Landroid_transition_Transition_;
#pragma warning disable 0169
		static Delegate GetOnTransitionEnd_Landroid_transition_Transition_Handler ()
		{
			// Same lazy caching as the cancel handler, for the end callback.
			if (cb_onTransitionEnd_Landroid_transition_Transition_ == null)
				cb_onTransitionEnd_Landroid_transition_Transition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTransitionEnd_Landroid_transition_Transition_);
			return cb_onTransitionEnd_Landroid_transition_Transition_;
		}

		/// <summary>
		/// Java-side entry for onTransitionEnd; maps handles without taking ownership and
		/// dispatches to the virtual method.
		/// </summary>
		static void n_OnTransitionEnd_Landroid_transition_Transition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transition)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Utils.Transitions.TransitionListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var transition = global::Java.Lang.Object.GetObject<global::Android.Transitions.Transition> (native_transition, JniHandleOwnership.DoNotTransfer);
			__this.OnTransitionEnd (transition);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onTransitionEnd", "(Landroid/transition/Transition;)V", "GetOnTransitionEnd_Landroid_transition_Transition_Handler")]
		public virtual unsafe void OnTransitionEnd (global::Android.Transitions.Transition transition)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((transition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transition).Handle);
				// A null transition reaches Java as null here too; the KeepAlive below serves the
				// same purpose as in the cancel method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onTransitionEnd.(Landroid/transition/Transition;)V", this, __args);
			} finally {
				GC.KeepAlive (transition);
			}
		}

		static Delegate cb_onTransitionPause_Landroid_transition_Transition_;
#pragma warning disable 0169
		static Delegate GetOnTransitionPause_Landroid_transition_Transition_Handler ()
		{
			// Caches the pause delegate on first request.
			if (cb_onTransitionPause_Landroid_transition_Transition_ == null)
				cb_onTransitionPause_Landroid_transition_Transition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTransitionPause_Landroid_transition_Transition_);
			return cb_onTransitionPause_Landroid_transition_Transition_;
		}

		/// <summary>
		/// Java-side entry for onTransitionPause, dispatched virtually so overrides run.
		/// </summary>
		static void n_OnTransitionPause_Landroid_transition_Transition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transition)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Utils.Transitions.TransitionListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var transition = global::Java.Lang.Object.GetObject<global::Android.Transitions.Transition> (native_transition, JniHandleOwnership.DoNotTransfer);
			__this.OnTransitionPause (transition);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onTransitionPause", "(Landroid/transition/Transition;)V", "GetOnTransitionPause_Landroid_transition_Transition_Handler")]
		public virtual unsafe void OnTransitionPause (global::Android.Transitions.Transition transition)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((transition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transition).Handle);
				// Invokes the Java onTransitionPause with the same single-argument layout as the
				// other callbacks.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onTransitionPause.(Landroid/transition/Transition;)V", this, __args);
			} finally {
				GC.KeepAlive (transition);
			}
		}

		static Delegate cb_onTransitionResume_Landroid_transition_Transition_;
#pragma warning disable 0169
		static Delegate GetOnTransitionResume_Landroid_transition_Transition_Handler ()
		{
			// Caches the resume delegate on first request.
			if (cb_onTransitionResume_Landroid_transition_Transition_ == null)
				cb_onTransitionResume_Landroid_transition_Transition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTransitionResume_Landroid_transition_Transition_);
			return cb_onTransitionResume_Landroid_transition_Transition_;
		}

		/// <summary>
		/// Java-side entry for onTransitionResume, dispatched virtually so overrides run.
		/// </summary>
		static void n_OnTransitionResume_Landroid_transition_Transition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transition)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Utils.Transitions.TransitionListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var transition = global::Java.Lang.Object.GetObject<global::Android.Transitions.Transition> (native_transition, JniHandleOwnership.DoNotTransfer);
			__this.OnTransitionResume (transition);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onTransitionResume", "(Landroid/transition/Transition;)V", "GetOnTransitionResume_Landroid_transition_Transition_Handler")]
		public virtual unsafe void OnTransitionResume (global::Android.Transitions.Transition transition)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((transition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transition).Handle);
				// Invokes the Java onTransitionResume; the finally block keeps transition alive
				// even if the call throws.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onTransitionResume.(Landroid/transition/Transition;)V", this, __args);
			} finally {
				GC.KeepAlive (transition);
			}
		}

		static Delegate cb_onTransitionStart_Landroid_transition_Transition_;
#pragma warning disable 0169
		static Delegate GetOnTransitionStart_Landroid_transition_Transition_Handler ()
		{
			// Caches the start delegate on first request.
			if (cb_onTransitionStart_Landroid_transition_Transition_ == null)
				cb_onTransitionStart_Landroid_transition_Transition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTransitionStart_Landroid_transition_Transition_);
			return cb_onTransitionStart_Landroid_transition_Transition_;
		}

		/// <summary>
		/// Java-side entry for onTransitionStart, dispatched virtually so overrides run.
		/// </summary>
		static void n_OnTransitionStart_Landroid_transition_Transition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transition)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Utils.Transitions.TransitionListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var transition = global::Java.Lang.Object.GetObject<global::Android.Transitions.Transition> (native_transition, JniHandleOwnership.DoNotTransfer);
			__this.OnTransitionStart (transition);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onTransitionStart", "(Landroid/transition/Transition;)V", "GetOnTransitionStart_Landroid_transition_Transition_Handler")]
		public virtual unsafe void OnTransitionStart (global::Android.Transitions.Transition transition)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((transition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transition).Handle);
				// Invokes the Java onTransitionStart through the same lookup key format as the
				// other four methods.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onTransitionStart.(Landroid/transition/Transition;)V", this, __args);
			} finally {
				GC.KeepAlive (transition);
			}
		}

		/// <summary>
		/// Keyed by the Java class name and this managed type. Every class handle, constructor call
		/// and method invocation above is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/transitions/TransitionListenerAdapter", typeof (TransitionListenerAdapter));
	}
}
