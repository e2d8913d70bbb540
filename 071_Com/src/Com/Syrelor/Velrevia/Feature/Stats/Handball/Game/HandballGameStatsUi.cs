/*
 * Wraps the Java class com/syrelor/velrevia/feature/stats/handball/game/HandballGameStatsUi, which
 * holds seven values: a TeamScoreUi, a ColorKMM separator and five stat entries typed as classes
 * from the football game package. The managed constructor passes all seven references to the Java
 * constructor in a single call. Each read-only property calls the matching Java getter and wraps
 * the result in a managed peer. Nothing is cached on the managed side, so every property read
 * crosses JNI again and wraps a fresh local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Functions;
using JavaObject = Com.Syrelor.Velrevia.Feature.Stats.Handball.Game.HandballGameStatsUi;
using Com.Syrelor.Velrevia.Feature.Stats.Handball.Game;
using Com.Syrelor.Velrevia.Kmm;

namespace Com.Syrelor.Velrevia.Feature.Stats.Handball.Game {
    [Android.Runtime.Register("com/syrelor/velrevia/feature/stats/handball/game/HandballGameStatsUi", DoNotGenerateAcw = true)]
    public sealed class HandballGameStatsUi : Java.Lang.Object
    {
        /// <summary>
        /// Same JNI class handle as ThresholdClass, resolved from _members.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the per-type member table, so base-class JNI helpers dispatch against this Java
        /// class.
        /// </summary>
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

        /// <summary>
        /// ThresholdType and ThresholdClass identify this peer's managed type and its Java class to
        /// the base Java.Lang.Object.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java reference of this class; transfer sets whether that reference is
        /// taken over, copied or left alone.
        /// </summary>
        internal HandballGameStatsUi(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Android.Runtime.Register(".ctor", "(Lcom/syrelor/velrevia/feature/stats/football/game/TeamScoreUi;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/velrevia/feature/stats/football/game/LargePercentValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/DoubleValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/DoubleValueStatUi;)V", "")]
        public unsafe HandballGameStatsUi(Com.Syrelor.Velrevia.Feature.Stats.Football.Game.TeamScoreUi scoreUI, Com.Syrelor.Resources.Entity.ColorKMM scoreSeparator, Com.Syrelor.Velrevia.Feature.Stats.Football.Game.LargePercentValueStatUi totalScoreSuccessUI, Com.Syrelor.Velrevia.Feature.Stats.Football.Game.DoubleValueStatUi shotsUI, Com.Syrelor.Velrevia.Feature.Stats.Football.Game.SingleValueStatUi offsidesUI, Com.Syrelor.Velrevia.Feature.Stats.Football.Game.SingleValueStatUi foulsUI, Com.Syrelor.Velrevia.Feature.Stats.Football.Game.DoubleValueStatUi cardsUI) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already present means the Java object exists, so the constructor returns
            // rather than build a second one.
            if (Handle != IntPtr.Zero)
                return;
            // The signature lists the seven parameters in constructor order and must match the
            // Java constructor exactly, or the method lookup fails at run time.
            const string signature = "(Lcom/syrelor/velrevia/feature/stats/football/game/TeamScoreUi;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/velrevia/feature/stats/football/game/LargePercentValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/DoubleValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;Lcom/syrelor/velrevia/feature/stats/football/game/DoubleValueStatUi;)V";
            try {
                // No strings are passed, so there is no local reference to delete; only the
                // objects' handles go into the seven slots.
                JniArgumentValue* args = stackalloc JniArgumentValue[7];
                // Null arguments become Java null references; whether they are accepted is up to
                // the Java constructor.
                args[0] = new JniArgumentValue(scoreUI == null ? IntPtr.Zero : scoreUI.Handle);
                args[1] = new JniArgumentValue(scoreSeparator == null ? IntPtr.Zero : scoreSeparator.Handle);
                args[2] = new JniArgumentValue(totalScoreSuccessUI == null ? IntPtr.Zero : totalScoreSuccessUI.Handle);
                // shotsUI and cardsUI share the DoubleValueStatUi type, and offsidesUI and foulsUI
                // share SingleValueStatUi. Swapping either pair at a call site still compiles but
                // hands the values to the wrong Java parameters, so the slot order must follow the
                // signature.
                args[3] = new JniArgumentValue(shotsUI == null ? IntPtr.Zero : shotsUI.Handle);
                args[4] = new JniArgumentValue(offsidesUI == null ? IntPtr.Zero : offsidesUI.Handle);
                args[5] = new JniArgumentValue(foulsUI == null ? IntPtr.Zero : foulsUI.Handle);
                args[6] = new JniArgumentValue(cardsUI == null ? IntPtr.Zero : cardsUI.Handle);
                // These three calls must run in order: obtain the Java object, bind this peer to
                // it while taking over the local reference, then complete construction with the
                // same args.
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            } finally {
                // Keeping all seven arguments alive until here stops their peers from being
                // collected while the JNI call still uses their raw handles.
                GC.KeepAlive(scoreUI);
                GC.KeepAlive(scoreSeparator);
                GC.KeepAlive(totalScoreSuccessUI);
                GC.KeepAlive(shotsUI);
                GC.KeepAlive(offsidesUI);
                GC.KeepAlive(foulsUI);
                GC.KeepAlive(cardsUI);
            }
        }

        public Com.Syrelor.Velrevia.Feature.Stats.Football.Game.DoubleValueStatUi CardsUI {
            [Android.Runtime.Register("getCardsUI", "()Lcom/syrelor/velrevia/feature/stats/football/game/DoubleValueStatUi;", "")]
            get {
                // Each getter makes a nonvirtual JNI call and wraps the returned local reference
                // with GetObject, which takes ownership of it; a null Java result gives null.
                return Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Feature.Stats.Football.Game.DoubleValueStatUi>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getCardsUI.()Lcom/syrelor/velrevia/feature/stats/football/game/DoubleValueStatUi;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public Com.Syrelor.Velrevia.Feature.Stats.Football.Game.SingleValueStatUi FoulsUI {
            [Android.Runtime.Register("getFoulsUI", "()Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;", "")]
            get {
                // FoulsUI and OffsidesUI return the same type and differ only in which Java getter
                // they call.
                return Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Feature.Stats.Football.Game.SingleValueStatUi>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getFoulsUI.()Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public Com.Syrelor.Velrevia.Feature.Stats.Football.Game.SingleValueStatUi OffsidesUI {
            [Android.Runtime.Register("getOffsidesUI", "()Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;", "")]
            get {
                return Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Feature.Stats.Football.Game.SingleValueStatUi>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getOffsidesUI.()Lcom/syrelor/velrevia/feature/stats/football/game/SingleValueStatUi;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public Com.Syrelor.Resources.Entity.ColorKMM ScoreSeparator {
            [Android.Runtime.Register("getScoreSeparator", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
            get {
                // The separator comes back as a ColorKMM peer; it is the only property not typed
                // as a stat or score class.
                return Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.ColorKMM>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getScoreSeparator.()Lcom/syrelor/resources/entity/ColorKMM;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public Com.Syrelor.Velrevia.Feature.Stats.Football.Game.TeamScoreUi ScoreUI {
            [Android.Runtime.Register("getScoreUI", "()Lcom/syrelor/velrevia/feature/stats/football/game/TeamScoreUi;", "")]
            get {
                // Reads through getScoreUI each time; the managed side keeps no copy of what the
                // constructor received, so the Java object is the only source.
                return Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Feature.Stats.Football.Game.TeamScoreUi>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getScoreUI.()Lcom/syrelor/velrevia/feature/stats/football/game/TeamScoreUi;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public Com.Syrelor.Velrevia.Feature.Stats.Football.Game.DoubleValueStatUi ShotsUI {
            [Android.Runtime.Register("getShotsUI", "()Lcom/syrelor/velrevia/feature/stats/football/game/DoubleValueStatUi;", "")]
            get {
                return Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Feature.Stats.Football.Game.DoubleValueStatUi>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getShotsUI.()Lcom/syrelor/velrevia/feature/stats/football/game/DoubleValueStatUi;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public Com.Syrelor.Velrevia.Feature.Stats.Football.Game.LargePercentValueStatUi TotalScoreSuccessUI {
            [Android.Runtime.Register("getTotalScoreSuccessUI", "()Lcom/syrelor/velrevia/feature/stats/football/game/LargePercentValueStatUi;", "")]
            get {
                // TotalScoreSuccessUI is the only LargePercentValueStatUi value and is read
                // through its own getter, separately from the third constructor argument that has
                // the same type.
                return Java.Lang.Object.GetObject<Com.Syrelor.Velrevia.Feature.Stats.Football.Game.LargePercentValueStatUi>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getTotalScoreSuccessUI.()Lcom/syrelor/velrevia/feature/stats/football/game/LargePercentValueStatUi;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static per-type member table named after the Java class; the JNI method keys in every
        /// member are looked up through it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/syrelor/velrevia/feature/stats/handball/game/HandballGameStatsUi", typeof(HandballGameStatsUi));
    }
}
