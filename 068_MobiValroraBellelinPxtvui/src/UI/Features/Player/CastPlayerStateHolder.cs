/*
 * Exposes a Java-side player state holder to C# by forwarding each call through JNI to the Java
 * object that this wrapper holds. A caller first reads Instance to get the shared object. It then
 * reads state through the no-argument methods, which each return an android.arch.lifecycle
 * LiveData, and writes state through the Set and On methods, which each pass one argument and
 * return nothing. No value is stored on the managed side; the static _members table maps each call
 * to a Java method by name and JNI descriptor. Which setter feeds which LiveData is therefore
 * decided entirely by the Java class.
 */
using Android.Arch.Lifecycle;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
    /// <summary>
    /// Maps this type to the Java class registered at that path. DoNotGenerateAcw means no Java
    /// callable wrapper is produced, so the Java class must already exist in the app.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/ui/features/player/CastPlayerStateHolder", DoNotGenerateAcw = true)]
    public sealed class CastPlayerStateHolder : Java.Lang.Object, ICastPlayerStateHolderRetrievable, IPlayerStateRetrievable, ICastPlayerStateHolderSettable {
        /// <summary>
        /// Shared by every member here, _members holds the Java class reference and resolves
        /// methods from the id strings. Each id must match a Java method's name and descriptor
        /// exactly, or the lookup fails at the moment that member is called.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/CastPlayerStateHolder", typeof (CastPlayerStateHolder));

        /// <summary>
        /// Gives the raw JNI handle of the Java class, the same value that ThresholdClass reports.
        /// </summary>
        internal static System.IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this binding stands for. Both are read from _members, and because the class
        /// is sealed they always describe this exact type.
        /// </summary>
        protected override System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Called by the runtime to wrap an existing Java instance. The transfer flag says whether
        /// this wrapper takes over the incoming reference or only copies it.
        /// </summary>
        internal CastPlayerStateHolder (System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Each read crosses JNI to the static Java getInstance, so callers that read it often may
        /// keep the result.
        /// </summary>
        public static CastPlayerStateHolder Instance {
            [Register ("getInstance", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/CastPlayerStateHolder;", "GetGetInstanceHandler")]
            get {
                const string __id = "getInstance.()Lmobi/valrora/bellelin/pxtvui/ui/features/player/CastPlayerStateHolder;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // TransferLocalRef lets the wrapper take over the local reference that the call
                // returned. A Java null yields a C# null.
                return GetObject<CastPlayerStateHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Pattern shared by every getter in this class: call the Java no-argument method, then
        /// wrap the returned object as LiveData, taking over its local reference. The managed
        /// wrapper only observes; values change on the Java side.
        /// </summary>
        [Register ("canShowOutput", "()Landroid/arch/lifecycle/LiveData;", "")]
        public LiveData CanShowOutput ()
        {
            const string __id = "canShowOutput.()Landroid/arch/lifecycle/LiveData;";
            // The abstract invoke dispatches virtually on the Java object, so any Java override of
            // canShowOutput is what runs.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return GetObject<LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Reads the live-airing flag that SetCurrentAiringIsLiveAiring writes, through the same
        /// forwarding path.
        /// </summary>
        [Register ("currentAiringIsLiveAiring", "()Landroid/arch/lifecycle/LiveData;", "")]
        public LiveData CurrentAiringIsLiveAiring ()
        {
            const string __id = "currentAiringIsLiveAiring.()Landroid/arch/lifecycle/LiveData;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return GetObject<LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Returns a LiveData for errors. What is posted to it, and whether OnErrorReceived feeds
        /// it, is decided in Java.
        /// </summary>
        [Register ("errorEvent", "()Landroid/arch/lifecycle/LiveData;", "")]
        public LiveData ErrorEvent ()
        {
            const string __id = "errorEvent.()Landroid/arch/lifecycle/LiveData;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return GetObject<LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("isLivePossible", "()Landroid/arch/lifecycle/LiveData;", "")]
        public LiveData IsLivePossible ()
        {
            const string __id = "isLivePossible.()Landroid/arch/lifecycle/LiveData;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return GetObject<LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Reports a non-fatal error to the Java holder.
        /// </summary>
        [Register ("onErrorReceived", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "")]
        public unsafe void OnErrorReceived (Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorType)
        {
            const string __id = "onErrorReceived.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
            // A one-slot argument buffer on the stack lives only for this call, so nothing must be
            // freed afterwards.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null errorType becomes IntPtr.Zero, which Java receives as null. Otherwise, the
            // cast to Java.Lang.Object reaches the Handle of the enum's Java peer.
            __args [0] = new JniArgumentValue (errorType == null ? System.IntPtr.Zero : ((Java.Lang.Object) errorType).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Same shape as OnErrorReceived, but calls onFatalErrorReceived instead, so Java can treat
        /// the two kinds differently.
        /// </summary>
        [Register ("onFatalErrorReceived", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "")]
        public unsafe void OnFatalErrorReceived (Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorType)
        {
            const string __id = "onFatalErrorReceived.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (errorType == null ? System.IntPtr.Zero : ((Java.Lang.Object) errorType).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Returns the LiveData that SetPlayerState writes, unless the Java class routes it
        /// elsewhere.
        /// </summary>
        [Register ("playerState", "()Landroid/arch/lifecycle/LiveData;", "")]
        public LiveData PlayerState ()
        {
            const string __id = "playerState.()Landroid/arch/lifecycle/LiveData;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return GetObject<LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The playing item LiveData; SetPlayingItem passes a CastItem into it on the Java side.
        /// </summary>
        [Register ("playingItem", "()Landroid/arch/lifecycle/LiveData;", "")]
        public LiveData PlayingItem ()
        {
            const string __id = "playingItem.()Landroid/arch/lifecycle/LiveData;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return GetObject<LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("replayEnabled", "()Landroid/arch/lifecycle/LiveData;", "")]
        public LiveData ReplayEnabled ()
        {
            const string __id = "replayEnabled.()Landroid/arch/lifecycle/LiveData;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return GetObject<LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("seeking", "()Landroid/arch/lifecycle/LiveData;", "")]
        public LiveData Seeking ()
        {
            const string __id = "seeking.()Landroid/arch/lifecycle/LiveData;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return GetObject<LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("seekingPosition", "()Landroid/arch/lifecycle/LiveData;", "")]
        public LiveData SeekingPosition ()
        {
            const string __id = "seekingPosition.()Landroid/arch/lifecycle/LiveData;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return GetObject<LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Pattern shared by every bool setter: JniArgumentValue(bool) encodes the value as a
        /// jboolean, matching the Z in the descriptor.
        /// </summary>
        [Register ("setCurrentAiringIsLiveAiring", "(Z)V", "")]
        public unsafe void SetCurrentAiringIsLiveAiring (bool isLiveAiring)
        {
            const string __id = "setCurrentAiringIsLiveAiring.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (isLiveAiring);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }

        [Register ("setIsLivePossible", "(Z)V", "")]
        public unsafe void SetIsLivePossible (bool isLivePossible)
        {
            const string __id = "setIsLivePossible.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (isLivePossible);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }

        [Register ("setPlayerState", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerState;)V", "")]
        public unsafe void SetPlayerState (PlayerState state)
        {
            const string __id = "setPlayerState.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerState;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null state is sent as a Java null. The cast to Java.Lang.Object exposes the Handle
            // of the PlayerState peer.
            __args [0] = new JniArgumentValue (state == null ? System.IntPtr.Zero : ((Java.Lang.Object) state).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Unlike the two error methods and SetPlayerState, this one reads Handle straight from the
        /// CastItem with no cast.
        /// </summary>
        [Register ("setPlayingItem", "(Lmobi/valrora/bellelin/pxtvui/models/CastItem;)V", "")]
        public unsafe void SetPlayingItem (Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem castItem)
        {
            const string __id = "setPlayingItem.(Lmobi/valrora/bellelin/pxtvui/models/CastItem;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null castItem becomes IntPtr.Zero, so Java receives null rather than a failed
            // call.
            __args [0] = new JniArgumentValue (castItem == null ? System.IntPtr.Zero : castItem.Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }

        [Register ("setReplayEnabled", "(Z)V", "")]
        public unsafe void SetReplayEnabled (bool replayEnabled)
        {
            const string __id = "setReplayEnabled.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (replayEnabled);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }

        [Register ("setSeeking", "(Z)V", "")]
        public unsafe void SetSeeking (bool isSeeking)
        {
            const string __id = "setSeeking.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (isSeeking);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }

        [Register ("setSeekingPosition", "(I)V", "")]
        public unsafe void SetSeekingPosition (int position)
        {
            const string __id = "setSeekingPosition.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (position);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Writes the flag that VideoIsLive later exposes as LiveData.
        /// </summary>
        [Register ("setVideoIsLive", "(Z)V", "")]
        public unsafe void SetVideoIsLive (bool isLive)
        {
            const string __id = "setVideoIsLive.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (isLive);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Sends the length as a jint. Any unit or limit is set by the Java class, not here.
        /// </summary>
        [Register ("setVideoLength", "(I)V", "")]
        public unsafe void SetVideoLength (int length)
        {
            const string __id = "setVideoLength.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (length);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Separate from SetVideoPosition: this writes the live position, which VideoLivePosition
        /// reads back.
        /// </summary>
        [Register ("setVideoLivePosition", "(I)V", "")]
        public unsafe void SetVideoLivePosition (int position)
        {
            const string __id = "setVideoLivePosition.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (position);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Writes the playback position; VideoPosition reads it. SetSeekingPosition carries the
        /// seek target apart from this.
        /// </summary>
        [Register ("setVideoPosition", "(I)V", "")]
        public unsafe void SetVideoPosition (int position)
        {
            const string __id = "setVideoPosition.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (position);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Getter paired with SetVideoIsLive, following the same wrapping pattern as CanShowOutput.
        /// </summary>
        [Register ("videoIsLive", "()Landroid/arch/lifecycle/LiveData;", "")]
        public LiveData VideoIsLive ()
        {
            const string __id = "videoIsLive.()Landroid/arch/lifecycle/LiveData;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return GetObject<LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Getter paired with SetVideoLength.
        /// </summary>
        [Register ("videoLength", "()Landroid/arch/lifecycle/LiveData;", "")]
        public LiveData VideoLength ()
        {
            const string __id = "videoLength.()Landroid/arch/lifecycle/LiveData;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return GetObject<LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("videoLivePosition", "()Landroid/arch/lifecycle/LiveData;", "")]
        public LiveData VideoLivePosition ()
        {
            const string __id = "videoLivePosition.()Landroid/arch/lifecycle/LiveData;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return GetObject<LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Getter paired with SetVideoPosition.
        /// </summary>
        [Register ("videoPosition", "()Landroid/arch/lifecycle/LiveData;", "")]
        public LiveData VideoPosition ()
        {
            const string __id = "videoPosition.()Landroid/arch/lifecycle/LiveData;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return GetObject<LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Has no matching setter here, so its value can change only from code on the Java side.
        /// </summary>
        [Register ("waitingForStreamToStart", "()Landroid/arch/lifecycle/LiveData;", "")]
        public LiveData WaitingForStreamToStart ()
        {
            const string __id = "waitingForStreamToStart.()Landroid/arch/lifecycle/LiveData;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return GetObject<LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
