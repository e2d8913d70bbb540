/*
 * Lets C# code drive a player-holder object that lives in Java. Each member forwards to the Java
 * method registered under the same name, and no player logic runs in C#. Every call goes through
 * the static _members table. It looks up a method by a "name.signature" key and invokes it on this
 * object's Java handle, passing any argument in a JniArgumentValue array allocated on the stack.
 * Query methods wrap a returned Java LiveData, and commands and setters return nothing. Callers
 * normally reach the shared Java object through Instance and then call members on the returned
 * peer.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Java.Lang;
using Android.Arch.Lifecycle;
using Android.Content;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
    /// <summary>  A holder for referencing the native player. </summary>
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/player/NativePlayerHolder", DoNotGenerateAcw = true)]
    public sealed class NativePlayerHolder : global::Java.Lang.Object, INativePlayerHolderControllable, INativePlayerHolderRetrievable, IPlayerStateRetrievable, ISeekCompletedListener
    {
        /// <summary>
        /// Gives the JNI handle of the Java class itself, not of any instance. It comes from the
        /// peer type held by _members, so it is valid once that static field has been initialised.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object machinery the same member table that every call below
        /// uses. Method lookups and invocations therefore resolve against the registered Java
        /// class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The base class uses this Java class handle together with ThresholdType to decide how
        /// calls on this peer are dispatched. Both values come from _members, so they always
        /// describe the same Java and managed pair.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports the managed type registered with _members, which is NativePlayerHolder, as the
        /// paired managed type.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. The transfer value
        /// tells the base class whether it takes over the handle or must copy the reference, so a
        /// wrong value can free a reference the caller still uses.
        /// </summary>
        internal NativePlayerHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary> Singleton instance of the native player holder. </summary>
        public static unsafe NativePlayerHolder Instance {
            [Register ("getInstance", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/NativePlayerHolder;", "GetGetInstanceHandler")]
            get {
                // Every read makes a JNI call to the Java static getInstance. Because the local
                // reference result is marked TransferLocalRef, GetObject takes it over and
                // releases it after producing the managed peer. No managed field caches the
                // result.
                return global::Java.Lang.Object.GetObject<NativePlayerHolder> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lmobi/valrora/bellelin/pxtvui/ui/features/player/NativePlayerHolder;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary> Should the player be visible. </summary>
        public unsafe bool PlayerVisible {
            [Register ("getPlayerVisible", "()Z", "GetGetPlayerVisibleHandler")]
            get {
                // Calls getPlayerVisible through virtual dispatch. The Java boolean "Z" comes back
                // directly as a C# bool, so no reference handling is needed.
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("getPlayerVisible.()Z", this, null);
								return __rm;
            }
            [Register ("setPlayerVisible", "(Z)V", "GetSetPlayerVisible_ZHandler")]
            set {
                // The setter packs its one bool into a single stack-allocated argument slot. The
                // slot count must match the parameter count in the "(Z)V" signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("setPlayerVisible.(Z)V", this, __args);
            }
        }

        /// <summary> Unique id of the native player holder. </summary>
        public unsafe string UniqueId {
            [Register ("getUniqueId", "()Ljava/lang/String;", "GetGetUniqueIdHandler")]
            get {
                // JNIEnv.GetString converts the returned Java string to a C# string.
                // TransferLocalRef makes it release the JNI local reference afterwards, so
                // repeated reads do not build up local references.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getUniqueId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("canShowOutput", "()Landroid/arch/lifecycle/LiveData;", "")]
        public unsafe global::Android.Arch.Lifecycle.LiveData CanShowOutput ()
        {
            // Every LiveData getter follows this pattern. The Java call returns a local reference,
            // and GetObject wraps it as an Android LiveData and releases that reference. What the
            // LiveData holds is not typed here, so callers must know the value type the Java side
            // emits.
            return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("canShowOutput.()Landroid/arch/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("currentAiringIsLiveAiring", "()Landroid/arch/lifecycle/LiveData;", "")]
        public unsafe global::Android.Arch.Lifecycle.LiveData CurrentAiringIsLiveAiring ()
        {
            // Unlike canShowOutput, this uses nonvirtual invocation. The method runs as declared
            // on the NativePlayerHolder Java class, and an override in a Java subclass would not
            // be chosen.
            return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("currentAiringIsLiveAiring.()Landroid/arch/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("errorEvent", "()Landroid/arch/lifecycle/LiveData;", "")]
        public unsafe global::Android.Arch.Lifecycle.LiveData ErrorEvent ()
        {
            // Gives the error stream as LiveData. The OnErrorReceived and OnFatalErrorReceived
            // methods below are the inbound side that hands errors to the Java object.
            return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("errorEvent.()Landroid/arch/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("frameworkStartedSeeking", "(I)V", "")]
        public unsafe void FrameworkStartedSeeking (int position)
        {
            // The key "frameworkStartedSeeking.(I)V" names a method that takes one Java int and
            // returns void, so the C# int position goes into the single argument slot unchanged.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (position);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("frameworkStartedSeeking.(I)V", this, __args);
        }

        [Register ("frameworkStoppedSeeking", "()V", "")]
        public unsafe void FrameworkStoppedSeeking ()
        {
            // This call passes null for the argument array because the "()V" signature takes no
            // parameters. The same holds for every other no-argument command in this class.
            _members.InstanceMethods.InvokeAbstractVoidMethod ("frameworkStoppedSeeking.()V", this, null);
        }

        [Register ("init", "(Landroid/content/Context;)V", "")]
        public unsafe void Init (global::Android.Content.Context context)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null context is sent as IntPtr.Zero, which Java receives as null. Any other
            // context goes in as its existing Java handle, and no new reference is created.
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("init.(Landroid/content/Context;)V", this, __args);
        }

        [Register ("isLivePossible", "()Landroid/arch/lifecycle/LiveData;", "")]
        public unsafe global::Android.Arch.Lifecycle.LiveData IsLivePossible ()
        {
            // Like currentAiringIsLiveAiring, this getter uses nonvirtual invocation. Its value is
            // the one that SetIsLivePossible passes to the Java side.
            return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("isLivePossible.()Landroid/arch/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("load", "(Ljava/lang/String;)V", "")]
        public unsafe void Load (string url)
        {
            // JNIEnv.NewString creates a Java string as a new local reference that this method
            // owns.
            IntPtr native_url = JNIEnv.NewString (url);
            // The try block keeps the reference alive only for the duration of the Java call.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_url);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("load.(Ljava/lang/String;)V", this, __args);
            } finally {
                // Deleting the local reference in finally releases it even when the Java load call
                // throws. This matters because a caller may load many URLs on one thread without
                // returning to Java.
                JNIEnv.DeleteLocalRef (native_url);
            }
        }

        [Register ("onErrorReceived", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "")]
        public unsafe void OnErrorReceived (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorType)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // As with Init, a null errorType becomes a Java null, and any other errorType is
            // passed by its existing handle.
            __args [0] = new JniArgumentValue ((errorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("onErrorReceived.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", this, __args);
        }

        /// <summary>
        /// Same argument handling as OnErrorReceived, but it calls onFatalErrorReceived. The two
        /// are kept apart by their method names only, since their JNI signatures are identical.
        /// </summary>
        [Register ("onFatalErrorReceived", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "")]
        public unsafe void OnFatalErrorReceived (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorType)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((errorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("onFatalErrorReceived.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", this, __args);
        }

        /// <summary>
        /// A plain command: it calls onInitializeStreamLoadOrResume and returns.
        /// </summary>
        [Register ("onInitializeStreamLoadOrResume", "()V", "")]
        public unsafe void OnInitializeStreamLoadOrResume ()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod ("onInitializeStreamLoadOrResume.()V", this, null);
        }

        /// <summary>
        /// Implements the seek-completed callback by forwarding straight to the Java
        /// onSeekCompleted.
        /// </summary>
        [Register ("onSeekCompleted", "()V", "")]
        public unsafe void OnSeekCompleted ()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod ("onSeekCompleted.()V", this, null);
        }

        /// <summary>
        /// Player transport commands such as pause, play, resume and stop all forward as
        /// no-argument void calls. Any state checks happen in Java.
        /// </summary>
        [Register ("pause", "()V", "")]
        public unsafe void Pause ()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod ("pause.()V", this, null);
        }

        /// <summary>
        /// The ZenroTra commands are setup, start, pause, resume, stop and updateZenrotraOptions.
        /// Each forwards one to one to the Java method with the same name, and nothing on this side
        /// enforces a call order among them.
        /// </summary>
        [Register ("pauseZenroTraMonitoring", "()V", "")]
        public unsafe void PauseZenroTraMonitoring ()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod ("pauseZenroTraMonitoring.()V", this, null);
        }

        [Register ("play", "()V", "")]
        public unsafe void Play ()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod ("play.()V", this, null);
        }

        [Register ("playerState", "()Landroid/arch/lifecycle/LiveData;", "")]
        public unsafe global::Android.Arch.Lifecycle.LiveData PlayerState ()
        {
            // Nonvirtual, like the other video and seeking getters that use
            // InvokeNonvirtualObjectMethod.
            return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("playerState.()Landroid/arch/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("prepareForNewVideo", "()V", "")]
        public unsafe void PrepareForNewVideo ()
        {
            // Forwards prepareForNewVideo with no arguments.
            _members.InstanceMethods.InvokeAbstractVoidMethod ("prepareForNewVideo.()V", this, null);
        }

        [Register ("replayEnabled", "()Landroid/arch/lifecycle/LiveData;", "")]
        public unsafe global::Android.Arch.Lifecycle.LiveData ReplayEnabled ()
        {
            // Returns the stream whose value SetReplayEnabled passes to the Java side. This getter
            // uses virtual dispatch.
            return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("replayEnabled.()Landroid/arch/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("resume", "()V", "")]
        public unsafe void Resume ()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod ("resume.()V", this, null);
        }

        [Register ("resumeZenroTraMonitoring", "()V", "")]
        public unsafe void ResumeZenroTraMonitoring ()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod ("resumeZenroTraMonitoring.()V", this, null);
        }

        [Register ("seekToPosition", "(I)V", "")]
        public unsafe void SeekToPosition (int position)
        {
            // Packs the int position into one slot for the "(I)V" signature. Units and valid range
            // are defined by the Java method, not checked here.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (position);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("seekToPosition.(I)V", this, __args);
        }

        [Register ("seeking", "()Landroid/arch/lifecycle/LiveData;", "")]
        public unsafe global::Android.Arch.Lifecycle.LiveData Seeking ()
        {
            // Returns the seeking-state LiveData through nonvirtual invocation.
            return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("seeking.()Landroid/arch/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("seekingPosition", "()Landroid/arch/lifecycle/LiveData;", "")]
        public unsafe global::Android.Arch.Lifecycle.LiveData SeekingPosition ()
        {
            // Returns the position LiveData related to seeking, using virtual dispatch.
            return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("seekingPosition.()Landroid/arch/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("setCurrentAiringIsLiveAiring", "(Z)V", "")]
        public unsafe void SetCurrentAiringIsLiveAiring (bool currentAiringIsLiveAiring)
        {
            // A C# bool maps to Java "Z". For example, SetCurrentAiringIsLiveAiring(true) sends
            // true through "setCurrentAiringIsLiveAiring.(Z)V".
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (currentAiringIsLiveAiring);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("setCurrentAiringIsLiveAiring.(Z)V", this, __args);
        }

        [Register ("setIsLivePossible", "(Z)V", "")]
        public unsafe void SetIsLivePossible (bool isLivePossible)
        {
            // Same single bool slot pattern, here for isLivePossible.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (isLivePossible);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("setIsLivePossible.(Z)V", this, __args);
        }

        [Register ("setReplayEnabled", "(Z)V", "")]
        public unsafe void SetReplayEnabled (bool replayEnabled)
        {
            // Same single bool slot pattern, here for replayEnabled.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (replayEnabled);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("setReplayEnabled.(Z)V", this, __args);
        }

        [Register ("setVideoIsLive", "(Z)V", "")]
        public unsafe void SetVideoIsLive (bool isLive)
        {
            // Passes the live flag that the Java side keeps, which is read back through the
            // VideoIsLive getter.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (isLive);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("setVideoIsLive.(Z)V", this, __args);
        }

        [Register ("setVideoLength", "(I)V", "")]
        public unsafe void SetVideoLength (int length)
        {
            // The length goes to Java as a 32-bit int. A length that does not fit in int cannot be
            // passed through this method.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (length);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("setVideoLength.(I)V", this, __args);
        }

        [Register ("setVideoLivePosition", "(I)V", "")]
        public unsafe void SetVideoLivePosition (int position)
        {
            // Same int slot pattern as SetVideoLength, for the live position.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (position);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("setVideoLivePosition.(I)V", this, __args);
        }

        [Register ("setupZenroTraPlugin", "()V", "")]
        public unsafe void SetupZenroTraPlugin ()
        {
            // Forwards setupZenroTraPlugin with no arguments.
            _members.InstanceMethods.InvokeAbstractVoidMethod ("setupZenroTraPlugin.()V", this, null);
        }

        [Register ("startWaitingForStreamToStart", "()V", "")]
        public unsafe void StartWaitingForStreamToStart ()
        {
            // Read the matching state through WaitingForStreamToStart.
            _members.InstanceMethods.InvokeAbstractVoidMethod ("startWaitingForStreamToStart.()V", this, null);
        }

        [Register ("startZenroTraMonitoring", "()V", "")]
        public unsafe void StartZenroTraMonitoring ()
        {
            // Forwards startZenroTraMonitoring with no arguments.
            _members.InstanceMethods.InvokeAbstractVoidMethod ("startZenroTraMonitoring.()V", this, null);
        }

        [Register ("stop", "()V", "")]
        public unsafe void Stop ()
        {
            // Forwards stop with no arguments.
            _members.InstanceMethods.InvokeAbstractVoidMethod ("stop.()V", this, null);
        }

        [Register ("stopZenroTraMonitoring", "()V", "")]
        public unsafe void StopZenroTraMonitoring ()
        {
            // Forwards stopZenroTraMonitoring with no arguments.
            _members.InstanceMethods.InvokeAbstractVoidMethod ("stopZenroTraMonitoring.()V", this, null);
        }

        [Register ("streamState", "()Landroid/arch/lifecycle/LiveData;", "")]
        public unsafe global::Android.Arch.Lifecycle.LiveData StreamState ()
        {
            // Returns the stream-state LiveData through virtual dispatch.
            return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("streamState.()Landroid/arch/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("updateZenrotraOptions", "()V", "")]
        public unsafe void UpdateZenrotraOptions ()
        {
            // The method name uses "Zenrotra" in lower case, unlike the other ZenroTra methods.
            // The key must match the Java method name exactly or lookup fails at call time.
            _members.InstanceMethods.InvokeAbstractVoidMethod ("updateZenrotraOptions.()V", this, null);
        }

        [Register ("videoIsLive", "()Landroid/arch/lifecycle/LiveData;", "")]
        public unsafe global::Android.Arch.Lifecycle.LiveData VideoIsLive ()
        {
            // Returns the LiveData matching SetVideoIsLive, through nonvirtual invocation.
            return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("videoIsLive.()Landroid/arch/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("videoLength", "()Landroid/arch/lifecycle/LiveData;", "")]
        public unsafe global::Android.Arch.Lifecycle.LiveData VideoLength ()
        {
            // Returns the LiveData matching SetVideoLength, through nonvirtual invocation.
            return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("videoLength.()Landroid/arch/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("videoLivePosition", "()Landroid/arch/lifecycle/LiveData;", "")]
        public unsafe global::Android.Arch.Lifecycle.LiveData VideoLivePosition ()
        {
            // Returns the LiveData matching SetVideoLivePosition, through nonvirtual invocation.
            return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("videoLivePosition.()Landroid/arch/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("videoPosition", "()Landroid/arch/lifecycle/LiveData;", "")]
        public unsafe global::Android.Arch.Lifecycle.LiveData VideoPosition ()
        {
            // Returns the playback-position LiveData. No setter in this class passes it, so only
            // the Java side changes it.
            return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("videoPosition.()Landroid/arch/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("waitingForStreamToStart", "()Landroid/arch/lifecycle/LiveData;", "")]
        public unsafe global::Android.Arch.Lifecycle.LiveData WaitingForStreamToStart ()
        {
            // Returns the LiveData matching StartWaitingForStreamToStart.
            return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("waitingForStreamToStart.()Landroid/arch/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// This is the one member table behind every call in the class. It ties the JNI class path
        /// to this managed type, so a path that does not match the Java class makes class lookup
        /// fail.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/NativePlayerHolder", typeof (NativePlayerHolder));
    }
}
