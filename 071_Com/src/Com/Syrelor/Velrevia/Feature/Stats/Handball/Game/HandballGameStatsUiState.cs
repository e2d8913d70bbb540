/*
 * Wraps the Java class com/syrelor/velrevia/feature/stats/handball/game/HandballGameStatsUiState,
 * which implements the lifecycle interfaces ILifecycleUiState and IGabaLifecycle and exposes a
 * Scene. Managed code has no public constructor for it. Instances come from Java references
 * wrapped through the internal constructor, or from Copy, which passes a Scene and two no-argument
 * Kotlin functions to the Java copy method. OnAppear and OnDisappear forward the lifecycle calls
 * to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Functions;
using JavaObject = Com.Syrelor.Velrevia.Feature.Stats.Handball.Game.HandballGameStatsUiState;
using Com.Syrelor.Velrevia.Feature.Stats.Handball.Game;
using Com.Syrelor.Velrevia.Kmm;

namespace Com.Syrelor.Velrevia.Feature.Stats.Handball.Game {
    [Android.Runtime.Register("com/syrelor/velrevia/feature/stats/handball/game/HandballGameStatsUiState", DoNotGenerateAcw = true)]
    public sealed class HandballGameStatsUiState : Java.Lang.Object, Com.Syrelor.Kmm.Gaba.Base.Store.Lifecycle.ILifecycleUiState, Com.Syrelor.Kmm.Gaba.Base.Store.Lifecycle.IGabaLifecycle, IJavaObject, IDisposable, IJavaPeerable
    {
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// This is the only constructor, so every managed instance wraps an object that already
        /// exists in Java.
        /// </summary>
        internal HandballGameStatsUiState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Scene Scene {
            [Android.Runtime.Register("getScene", "()Lcom/syrelor/velrevia/kmm/Scene;", "")]
            get {
                // Scene and Component1 call different Java methods with the same return type; both
                // wrap the result with GetObject, taking over the local reference.
                return Java.Lang.Object.GetObject<Scene>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getScene.()Lcom/syrelor/velrevia/kmm/Scene;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Android.Runtime.Register("component1", "()Lcom/syrelor/velrevia/kmm/Scene;", "")]
        public Scene Component1()
        {
            return Java.Lang.Object.GetObject<Scene>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Lcom/syrelor/velrevia/kmm/Scene;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Android.Runtime.Register("copy", "(Lcom/syrelor/velrevia/kmm/Scene;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/feature/stats/handball/game/HandballGameStatsUiState;", "")]
        public unsafe HandballGameStatsUiState Copy(Scene scene, IFunction0 _onAppear, IFunction0 _onDisappear)
        {
            // No strings are passed, so the finally block only keeps the three arguments alive
            // until the JNI call returns.
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(scene == null ? IntPtr.Zero : scene.Handle);
                // A null function is passed to Java as a null reference.
                args[1] = new JniArgumentValue(_onAppear == null ? IntPtr.Zero : _onAppear.Handle);
                args[2] = new JniArgumentValue(_onDisappear == null ? IntPtr.Zero : _onDisappear.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Lcom/syrelor/velrevia/kmm/Scene;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/feature/stats/handball/game/HandballGameStatsUiState;", this, args);
                // The returned reference becomes a managed peer of this type, new or already
                // existing.
                return Java.Lang.Object.GetObject<HandballGameStatsUiState>(result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive(scene);
                GC.KeepAlive(_onAppear);
                GC.KeepAlive(_onDisappear);
            }
        }

        [Android.Runtime.Register("onAppear", "()V", "")]
        public void OnAppear()
        {
            // Unlike the nonvirtual calls elsewhere, InvokeAbstractVoidMethod dispatches
            // virtually, so the call reaches whichever implementation the Java object's class
            // provides.
            _members.InstanceMethods.InvokeAbstractVoidMethod("onAppear.()V", this, null);
        }

        [Android.Runtime.Register("onDisappear", "()V", "")]
        public void OnDisappear()
        {
            // Uses the same virtual dispatch as OnAppear, through the onDisappear method.
            _members.InstanceMethods.InvokeAbstractVoidMethod("onDisappear.()V", this, null);
        }

        /// <summary>
        /// Per-type member table used by every JNI call in this class.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/syrelor/velrevia/feature/stats/handball/game/HandballGameStatsUiState", typeof(HandballGameStatsUiState));
    }
}
