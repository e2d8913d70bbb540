/*
 * Exposes a Java low-latency playback profile and its nested Builder to C# through JNI. Each
 * profile setting property reads or writes the Java object's field directly through the shared
 * _members table, so the values are held on the Java side rather than in a managed copy. A profile
 * comes from one of its constructors, including a seven-argument one, or from chaining Builder
 * setters and then calling Get. The two ApplyTo overloads pass a Bundle or PlayerConfig to Java's
 * applyTo and wrap what it returns. The n_ callbacks route calls made from Java back into managed
 * overrides of ApplyTo.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player
{
    /// <summary>
    /// DoNotGenerateAcw tells the build not to emit a Java wrapper class, because the Java class
    /// named here already exists and this type only binds to it.
    /// </summary>
    [Register("com/solralor/android/player/LowLatencyProfile", DoNotGenerateAcw = true)]
    public class LowLatencyProfile : Java.Lang.Object
    {
        /// <summary>
        /// These constants mirror Java static finals under the registered names; as C# consts their
        /// values are copied into calling code at compile time, so they do not track the Java side
        /// if it changes.
        /// </summary>
        [Register("DEFAULT_HLS_FORCE_PLAYLIST_UPDATE_TARGET_DURATION_COEFFICIENT")]
        public const bool DefaultHlsForcePlaylistUpdateTargetDurationCoefficient = false;

        [Register("DEFAULT_HLS_LIVE_TAIL_SEGMENT_INDEX")]
        public const int DefaultHlsLiveTailSegmentIndex = 0;

        /// <summary>
        /// The only float default; it pairs with the boolean above and matches the two arguments
        /// that the Builder's HlsPlaylistUpdateTargetDurationCoefficient method takes together.
        /// </summary>
        [Register("DEFAULT_HLS_PLAYLIST_UPDATE_TARGET_DURATION_COEFFICIENT")]
        public const float DefaultHlsPlaylistUpdateTargetDurationCoefficient = 0.5f;

        [Register("DEFAULT_LIVE_EDGE_LATENCY_MS")]
        public const int DefaultLiveEdgeLatencyMs = 0;

        /// <summary>
        /// Playback start and rebuffer start both default to 100 ms, while live-edge latency and
        /// tail segment index default to 0.
        /// </summary>
        [Register("DEFAULT_MIN_PLAYBACK_START_MS")]
        public const int DefaultMinPlaybackStartMs = 100;

        [Register("DEFAULT_MIN_REBUFFER_START_MS")]
        public const int DefaultMinRebufferStartMs = 100;

        static readonly JniPeerMembers _members = new XAPeerMembers("com/solralor/android/player/LowLatencyProfile", typeof(LowLatencyProfile));

        /// <summary>
        /// Cached marshalling delegates for the two applyTo overloads, built on first request by
        /// the matching Get…Handler methods and reused after that.
        /// </summary>
        static Delegate cb_applyTo_Landroid_os_Bundle_;
        static Delegate cb_applyTo_Lcom_solralor_android_player_PlayerConfig_;

        [Register("customUtcTimingElement")]
        public CustomUtcTimingElement CustomUtcTimingElement
        {
            get
            {
                // The descriptor after the dot, "L…;", marks an object field of the
                // CustomUtcTimingElement class.
                var value = _members.InstanceFields.GetObjectValue("customUtcTimingElement.Lcom/solralor/android/player/CustomUtcTimingElement;", this);
                // TransferLocalRef hands the local reference returned by the field read to the
                // wrapper, which becomes responsible for releasing it.
                return Java.Lang.Object.GetObject<CustomUtcTimingElement>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Makes a fresh local reference for the value to be stored, so the Java field
                // receives a plain JNI reference.
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    // Java keeps its own reference once the field is set, which is why the local
                    // one below can be dropped.
                    _members.InstanceFields.SetValue("customUtcTimingElement.Lcom/solralor/android/player/CustomUtcTimingElement;", this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    // Deleting in finally frees the local reference even when SetValue throws, so
                    // repeated sets do not fill the local reference table.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Unlike the primitive defaults, this object default cannot be a C# const, so each get
        /// reads the Java static field again.
        /// </summary>
        [Register("DEFAULT_UTC_TIMING_ELEMENT")]
        public static CustomUtcTimingElement DefaultUtcTimingElement
        {
            get
            {
                var value = _members.StaticFields.GetObjectValue("DEFAULT_UTC_TIMING_ELEMENT.Lcom/solralor/android/player/CustomUtcTimingElement;");
                return Java.Lang.Object.GetObject<CustomUtcTimingElement>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("hlsForcePlaylistUpdateTargetDuration")]
        public bool HlsForcePlaylistUpdateTargetDuration
        {
            // Z is the JNI descriptor for boolean; each primitive property goes straight to the
            // Java field on every get and set, with nothing cached.
            get { return _members.InstanceFields.GetBooleanValue("hlsForcePlaylistUpdateTargetDuration.Z", this); }
            set { _members.InstanceFields.SetValue("hlsForcePlaylistUpdateTargetDuration.Z", this, value); }
        }

        [Register("hlsLiveTailSegmentIndex")]
        public int HlsLiveTailSegmentIndex
        {
            get { return _members.InstanceFields.GetInt32Value("hlsLiveTailSegmentIndex.I", this); }
            set { _members.InstanceFields.SetValue("hlsLiveTailSegmentIndex.I", this, value); }
        }

        [Register("hlsPlaylistUpdateTargetDurationCoefficient")]
        public float HlsPlaylistUpdateTargetDurationCoefficient
        {
            // F marks a float field.
            get { return _members.InstanceFields.GetSingleValue("hlsPlaylistUpdateTargetDurationCoefficient.F", this); }
            set { _members.InstanceFields.SetValue("hlsPlaylistUpdateTargetDurationCoefficient.F", this, value); }
        }

        [Register("liveEdgeLatencyMs")]
        public int LiveEdgeLatencyMs
        {
            get { return _members.InstanceFields.GetInt32Value("liveEdgeLatencyMs.I", this); }
            set { _members.InstanceFields.SetValue("liveEdgeLatencyMs.I", this, value); }
        }

        [Register("minPlaybackStartMs")]
        public int MinPlaybackStartMs
        {
            get { return _members.InstanceFields.GetInt32Value("minPlaybackStartMs.I", this); }
            set { _members.InstanceFields.SetValue("minPlaybackStartMs.I", this, value); }
        }

        [Register("minRebufferStartMs")]
        public int MinRebufferStartMs
        {
            get { return _members.InstanceFields.GetInt32Value("minRebufferStartMs.I", this); }
            set { _members.InstanceFields.SetValue("minRebufferStartMs.I", this, value); }
        }

        /// <summary>
        /// Raw handle of the Java class object, for other binding code in this assembly that needs
        /// the class reference.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this binding
        /// covers to the Java.Lang.Object base.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes
        /// ownership of javaReference.
        /// </summary>
        protected LowLatencyProfile(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe LowLatencyProfile() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            // Returns early when a Java instance is already attached to this peer, so a second
            // Java object is not created for it.
            if (Handle != IntPtr.Zero)
                return;

            // The three calls must run in this order: start creation with the signature, bind the
            // new handle to this wrapper, then finish with the same signature and arguments.
            var created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        /// <summary>
        /// Takes an android.os.Parcel; a null parcel is passed to Java as a null reference.
        /// </summary>
        [Register(".ctor", "(Landroid/os/Parcel;)V", "")]
        protected unsafe LowLatencyProfile(Parcel @in) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/os/Parcel;)V";
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(@in == null ? IntPtr.Zero : @in.Handle);
                var created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps the Parcel wrapper alive until the JNI call has used its raw handle.
                GC.KeepAlive(@in);
            }
        }

        /// <summary>
        /// Signature "(L…;IIFZII)V" lists the seven arguments in order: the object, int
        /// liveEdgeLatencyMs, int hlsLiveTailSegmentIndex, float coefficient, boolean force flag,
        /// then the two ints for minimum start times, returning void.
        /// </summary>
        [Register(".ctor", "(Lcom/solralor/android/player/CustomUtcTimingElement;IIFZII)V", "")]
        public unsafe LowLatencyProfile(CustomUtcTimingElement customUtcTimingElement, int liveEdgeLatencyMs, int hlsLiveTailSegmentIndex, float hlsPlaylistUpdateTargetDurationCoefficient, bool hlsForcePlaylistUpdateTargetDuration, int minPlaybackStartMs, int minRebufferStartMs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lcom/solralor/android/player/CustomUtcTimingElement;IIFZII)V";
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // The argument order must match the signature above exactly; swapping two int
                // arguments would still compile and pass type checks but would set the wrong Java
                // fields.
                JniArgumentValue* args = stackalloc JniArgumentValue[7];
                args[0] = new JniArgumentValue(customUtcTimingElement == null ? IntPtr.Zero : customUtcTimingElement.Handle);
                args[1] = new JniArgumentValue(liveEdgeLatencyMs);
                args[2] = new JniArgumentValue(hlsLiveTailSegmentIndex);
                args[3] = new JniArgumentValue(hlsPlaylistUpdateTargetDurationCoefficient);
                args[4] = new JniArgumentValue(hlsForcePlaylistUpdateTargetDuration);
                args[5] = new JniArgumentValue(minPlaybackStartMs);
                args[6] = new JniArgumentValue(minRebufferStartMs);
                var created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Only the object argument needs KeepAlive, since the primitives are copied into
                // args by value.
                GC.KeepAlive(customUtcTimingElement);
            }
        }

        /// <summary>
        /// Named in the Register attribute of ApplyTo(Bundle), so Java can reach a managed override
        /// through the delegate returned here.
        /// </summary>
        static Delegate GetApplyTo_Landroid_os_Bundle_Handler()
        {
            if (cb_applyTo_Landroid_os_Bundle_ == null)
                cb_applyTo_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_ApplyTo_Landroid_os_Bundle_));
            return cb_applyTo_Landroid_os_Bundle_;
        }

        /// <summary>
        /// Entry point for calls arriving from Java: jnienv and native__this identify the calling
        /// environment and the Java receiver.
        /// </summary>
        static IntPtr n_ApplyTo_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_bundle)
        {
            // DoNotTransfer is used for both lookups because Java still owns these incoming
            // references.
            var self = Java.Lang.Object.GetObject<LowLatencyProfile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var bundle = Java.Lang.Object.GetObject<Bundle>(native_bundle, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual ApplyTo, so a managed override runs, and returns a new local
            // reference for Java to own.
            return JNIEnv.ToLocalJniHandle(self.ApplyTo(bundle));
        }

        [Register("applyTo", "(Landroid/os/Bundle;)Landroid/os/Bundle;", "GetApplyTo_Landroid_os_Bundle_Handler")]
        public virtual unsafe Bundle ApplyTo(Bundle bundle)
        {
            const string id = "applyTo.(Landroid/os/Bundle;)Landroid/os/Bundle;";
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(bundle == null ? IntPtr.Zero : bundle.Handle);
                // Virtual invocation lets an override of applyTo in a Java subclass run as well.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
                // A null bundle is sent to Java as a null reference; whatever Java returns is
                // wrapped and owned here.
                return Java.Lang.Object.GetObject<Bundle>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the Bundle wrapper, and with it the handle in args, alive until the Java
                // call returns.
                GC.KeepAlive(bundle);
            }
        }

        /// <summary>
        /// Same lazy caching as the Bundle handler, for the PlayerConfig overload.
        /// </summary>
        static Delegate GetApplyTo_Lcom_solralor_android_player_PlayerConfig_Handler()
        {
            if (cb_applyTo_Lcom_solralor_android_player_PlayerConfig_ == null)
                cb_applyTo_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_ApplyTo_Lcom_solralor_android_player_PlayerConfig_));
            return cb_applyTo_Lcom_solralor_android_player_PlayerConfig_;
        }

        /// <summary>
        /// Mirrors the Bundle callback: looks up the receiver and argument without taking
        /// ownership, then returns the managed result to Java as a new local reference.
        /// </summary>
        static IntPtr n_ApplyTo_Lcom_solralor_android_player_PlayerConfig_(IntPtr jnienv, IntPtr native__this, IntPtr native_playerConfig)
        {
            var self = Java.Lang.Object.GetObject<LowLatencyProfile>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var playerConfig = Java.Lang.Object.GetObject<PlayerConfig>(native_playerConfig, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.ApplyTo(playerConfig));
        }

        /// <summary>
        /// Same call pattern as ApplyTo(Bundle), using the PlayerConfig signature.
        /// </summary>
        [Register("applyTo", "(Lcom/solralor/android/player/PlayerConfig;)Lcom/solralor/android/player/PlayerConfig;", "GetApplyTo_Lcom_solralor_android_player_PlayerConfig_Handler")]
        public virtual unsafe PlayerConfig ApplyTo(PlayerConfig playerConfig)
        {
            const string id = "applyTo.(Lcom/solralor/android/player/PlayerConfig;)Lcom/solralor/android/player/PlayerConfig;";
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(playerConfig == null ? IntPtr.Zero : playerConfig.Handle);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
                return Java.Lang.Object.GetObject<PlayerConfig>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(playerConfig);
            }
        }

        /// <summary>
        /// Binds the nested Java class LowLatencyProfile$Builder; each setter returns a Builder so
        /// calls can be chained before Get.
        /// </summary>
        [Register("com/solralor/android/player/LowLatencyProfile$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            /// <summary>
            /// A table separate from the outer class's, keyed to the $Builder class name.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/solralor/android/player/LowLatencyProfile$Builder", typeof(Builder));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Internal, so only code in this assembly can wrap an existing Java builder handle.
            /// </summary>
            internal Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Follows the same start, bind, finish creation order as the profile constructors.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe Builder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "()V";
                if (Handle != IntPtr.Zero)
                    return;

                var created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, null);
            }

            /// <summary>
            /// Hands an existing profile to the Java builder constructor; a null cfg is passed as a
            /// null reference.
            /// </summary>
            [Register(".ctor", "(Lcom/solralor/android/player/LowLatencyProfile;)V", "")]
            public unsafe Builder(LowLatencyProfile cfg) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(Lcom/solralor/android/player/LowLatencyProfile;)V";
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(cfg == null ? IntPtr.Zero : cfg.Handle);
                    var created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    GC.KeepAlive(cfg);
                }
            }

            /// <summary>
            /// Sets the timing element on the Java builder and wraps the builder object that Java
            /// returns.
            /// </summary>
            [Register("customUtcTimingElement", "(Lcom/solralor/android/player/CustomUtcTimingElement;)Lcom/solralor/android/player/LowLatencyProfile$Builder;", "")]
            public unsafe LowLatencyProfile.Builder CustomUtcTimingElement(CustomUtcTimingElement customUtcTimingElement)
            {
                const string id = "customUtcTimingElement.(Lcom/solralor/android/player/CustomUtcTimingElement;)Lcom/solralor/android/player/LowLatencyProfile$Builder;";
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(customUtcTimingElement == null ? IntPtr.Zero : customUtcTimingElement.Handle);
                    var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
                    return Java.Lang.Object.GetObject<LowLatencyProfile.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(customUtcTimingElement);
                }
            }

            /// <summary>
            /// Takes no arguments and wraps the LowLatencyProfile that the Java builder produces.
            /// </summary>
            [Register("get", "()Lcom/solralor/android/player/LowLatencyProfile;", "")]
            public unsafe LowLatencyProfile Get()
            {
                const string id = "get.()Lcom/solralor/android/player/LowLatencyProfile;";
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null);
                return Java.Lang.Object.GetObject<LowLatencyProfile>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Primitive setters need no KeepAlive, as there is no managed wrapper whose handle
            /// must stay valid.
            /// </summary>
            [Register("hlsLiveTailSegmentIndex", "(I)Lcom/solralor/android/player/LowLatencyProfile$Builder;", "")]
            public unsafe LowLatencyProfile.Builder HlsLiveTailSegmentIndex(int hlsLiveTailSegmentIndex)
            {
                const string id = "hlsLiveTailSegmentIndex.(I)Lcom/solralor/android/player/LowLatencyProfile$Builder;";
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(hlsLiveTailSegmentIndex);
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
                return Java.Lang.Object.GetObject<LowLatencyProfile.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Sets the coefficient and the force flag in one call, matching "(FZ)": float first,
            /// then boolean.
            /// </summary>
            [Register("hlsPlaylistUpdateTargetDurationCoefficient", "(FZ)Lcom/solralor/android/player/LowLatencyProfile$Builder;", "")]
            public unsafe LowLatencyProfile.Builder HlsPlaylistUpdateTargetDurationCoefficient(float hlsPlaylistUpdateTargetDurationCoefficient, bool hlsForcePlaylistUpdateTargetDuration)
            {
                const string id = "hlsPlaylistUpdateTargetDurationCoefficient.(FZ)Lcom/solralor/android/player/LowLatencyProfile$Builder;";
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(hlsPlaylistUpdateTargetDurationCoefficient);
                args[1] = new JniArgumentValue(hlsForcePlaylistUpdateTargetDuration);
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
                return Java.Lang.Object.GetObject<LowLatencyProfile.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Same pattern as the other int setters: one int argument, with the returned builder
            /// wrapped as a new managed Builder.
            /// </summary>
            [Register("liveEdgeLatencyMs", "(I)Lcom/solralor/android/player/LowLatencyProfile$Builder;", "")]
            public unsafe LowLatencyProfile.Builder LiveEdgeLatencyMs(int liveEdgeLatencyMs)
            {
                const string id = "liveEdgeLatencyMs.(I)Lcom/solralor/android/player/LowLatencyProfile$Builder;";
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(liveEdgeLatencyMs);
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
                return Java.Lang.Object.GetObject<LowLatencyProfile.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("minPlaybackStartMs", "(I)Lcom/solralor/android/player/LowLatencyProfile$Builder;", "")]
            public unsafe LowLatencyProfile.Builder MinPlaybackStartMs(int minPlaybackStartMs)
            {
                const string id = "minPlaybackStartMs.(I)Lcom/solralor/android/player/LowLatencyProfile$Builder;";
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(minPlaybackStartMs);
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
                return Java.Lang.Object.GetObject<LowLatencyProfile.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("minRebufferStartMs", "(I)Lcom/solralor/android/player/LowLatencyProfile$Builder;", "")]
            public unsafe LowLatencyProfile.Builder MinRebufferStartMs(int minRebufferStartMs)
            {
                const string id = "minRebufferStartMs.(I)Lcom/solralor/android/player/LowLatencyProfile$Builder;";
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(minRebufferStartMs);
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args);
                // TransferLocalRef makes the returned wrapper own the local reference Java hands
                // back, matching every other builder setter.
                return Java.Lang.Object.GetObject<LowLatencyProfile.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
