/*
 * Exposes a Java recording class to managed code through JNI, so that C# can read and write its
 * airing, availability date, watch flags, finished flag, runtime and tracking strings. Calls go in
 * two directions. Each property getter or setter calls the matching Java method by name and
 * signature through the shared `_members` table. Each static `n_` method runs when Java calls into
 * managed code: it finds the managed peer for the native handle and forwards the call to the
 * property. Each `Get...Handler` method builds the delegate for one `n_` callback on first use and
 * caches it in a `cb_` field; the `Register` attributes name these handler methods.
 */
namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Recording;

using System;
using Android.Runtime;
using Java.Interop;

/// <summary>
/// `DoNotGenerateAcw = true` tells the Android tooling that the Java class named here already
/// exists, so no Java callable wrapper is emitted for this type.
/// </summary>
[Register ("mobi/valrora/bellelin/pxtvui/models/recording/PlayerRecording", DoNotGenerateAcw = true)]
public class PlayerRecording : BaseRecording
{
    /// <summary>
    /// Caches the JNI class lookup and the method and field IDs, keyed by "name.signature" strings.
    /// Every constructor, property and static field access below goes through this one instance.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/recording/PlayerRecording", typeof (PlayerRecording));

    /// <summary>
    /// Each `cb_` field holds one callback delegate. It stays null until its `Get...Handler` method
    /// first runs, and that delegate is reused from then on.
    /// </summary>
    static Delegate cb_getAiring;
    static Delegate cb_setAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_PlayerAiring_;
    static Delegate cb_getAvailableUntil;
    static Delegate cb_setAvailableUntil_Ljava_util_Date_;
    static Delegate cb_isCanWatch;
    static Delegate cb_setCanWatch_Z;
    static Delegate cb_isCanWatchOnTv;
    static Delegate cb_setCanWatchOnTv_Z;
    static Delegate cb_isRecordingFinished;
    static Delegate cb_setRecordingFinished_Z;
    static Delegate cb_getRuntimeMilliseconds;
    static Delegate cb_setRuntimeMilliseconds_J;
    static Delegate cb_getTrackingChannelName;
    static Delegate cb_getTrackingProgramTitle;

    /// <summary>
    /// Reads the static Java field `CREATOR` on every access. The returned local reference is
    /// handed to the wrapper with `TransferLocalRef`, so the wrapper owns it and releases it.
    /// </summary>
    [Register ("CREATOR")]
    public static Android.OS.IParcelableCreator Creator {
        get => Java.Lang.Object.GetObject<Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// This is the raw JNI handle of the Java class. `ThresholdClass` below returns the same
    /// handle.
    /// </summary>
    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    public override JniPeerMembers JniPeerMembers => _members;

    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Used when the runtime wraps a Java object that already exists. `transfer` says whether this
    /// wrapper takes ownership of `javaReference`.
    /// </summary>
    protected PlayerRecording (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    [Register (".ctor", "()V", "")]
    public PlayerRecording () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // The handle can already be set when the Java side started construction and the runtime
        // bound this managed instance to it. Returning here stops a second Java object from being
        // created.
        if (Handle != IntPtr.Zero)
            return;

        // Passing `GetType()` lets a managed subclass create its own Java type instead of this
        // one. The handle must be set before `FinishCreateInstance` runs the Java constructor, so
        // that any callbacks made during construction find this instance.
        var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
        SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
    }

    /// <summary>
    /// Takes the same creation path as the no-argument constructor, with one argument added. A null
    /// parcel is passed as a zero handle, which Java receives as null.
    /// </summary>
    [Register (".ctor", "(Landroid/os/Parcel;)V", "")]
    protected unsafe PlayerRecording (Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (Handle != IntPtr.Zero)
            return;

        try {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (@in == null ? IntPtr.Zero : @in.Handle);
            var reference = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), args);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, args);
        } finally {
            // Keeps the managed `Parcel` wrapper alive until the Java constructor has returned.
            // Otherwise the wrapper could be collected and release the handle while Java is still
            // using it.
            GC.KeepAlive (@in);
        }
    }

    static Delegate GetGetAiringHandler ()
    {
        // `JNINativeWrapper.CreateDelegate` wraps `n_GetAiring`, so a managed exception thrown
        // there is handled at the JNI boundary instead of crossing straight into Java. The other
        // handler methods follow the same pattern.
        if (cb_getAiring == null)
            cb_getAiring = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAiring));
        return cb_getAiring;
    }

    static IntPtr n_GetAiring (IntPtr jnienv, IntPtr native__this)
    {
        // `DoNotTransfer` is used because the incoming `this` reference belongs to the calling
        // Java frame, not to the wrapper.
        var __this = Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // Reads the managed `Airing` property, so a managed override answers the Java call. The
        // result goes back to Java as a new local reference.
        return JNIEnv.ToLocalJniHandle (__this.Airing);
    }

    static Delegate GetSetAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_PlayerAiring_Handler ()
    {
        if (cb_setAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_PlayerAiring_ == null)
            cb_setAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_PlayerAiring_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_PlayerAiring_));
        return cb_setAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_PlayerAiring_;
    }

    static void n_SetAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_PlayerAiring_ (IntPtr jnienv, IntPtr native__this, IntPtr native_airing)
    {
        var __this = Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // Wraps the argument handle without taking ownership. The resulting managed object is
        // passed to the `Airing` setter.
        var airing = Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.PlayerAiring> (native_airing, JniHandleOwnership.DoNotTransfer);
        __this.Airing = airing;
    }

    /// <summary>
    /// The getter invokes `getAiring` virtually, so a Java-side override is honoured.
    /// `TransferLocalRef` lets the returned wrapper own and release the result reference. The
    /// setter sends null as a zero handle and keeps `value` alive until the Java call returns.
    /// </summary>
    public virtual unsafe Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.PlayerAiring Airing {
        [Register ("getAiring", "()Lmobi/valrora/bellelin/pxtvui/models/airing/PlayerAiring;", "GetGetAiringHandler")]
        get => Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.PlayerAiring> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAiring.()Lmobi/valrora/bellelin/pxtvui/models/airing/PlayerAiring;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        [Register ("setAiring", "(Lmobi/valrora/bellelin/pxtvui/models/airing/PlayerAiring;)V", "GetSetAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_PlayerAiring_Handler")]
        set {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setAiring.(Lmobi/valrora/bellelin/pxtvui/models/airing/PlayerAiring;)V", this, args);
            } finally {
                GC.KeepAlive (value);
            }
        }
    }

    static Delegate GetGetAvailableUntilHandler ()
    {
        if (cb_getAvailableUntil == null)
            cb_getAvailableUntil = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAvailableUntil));
        return cb_getAvailableUntil;
    }

    static IntPtr n_GetAvailableUntil (IntPtr jnienv, IntPtr native__this)
    {
        var __this = Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // Same pattern as `n_GetAiring`, applied to the `java.util.Date` value.
        return JNIEnv.ToLocalJniHandle (__this.AvailableUntil);
    }

    static Delegate GetSetAvailableUntil_Ljava_util_Date_Handler ()
    {
        if (cb_setAvailableUntil_Ljava_util_Date_ == null)
            cb_setAvailableUntil_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetAvailableUntil_Ljava_util_Date_));
        return cb_setAvailableUntil_Ljava_util_Date_;
    }

    static void n_SetAvailableUntil_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_availableUntil)
    {
        var __this = Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // The Java date stays a `Java.Util.Date` wrapper; it is not converted to a .NET
        // `DateTime`.
        var availableUntil = Java.Lang.Object.GetObject<Java.Util.Date> (native_availableUntil, JniHandleOwnership.DoNotTransfer);
        __this.AvailableUntil = availableUntil;
    }

    /// <summary>
    /// Has the same null handling and keep-alive as `Airing`. The value is a Java `Date` object, so
    /// a change a caller makes to it is a change to the Java object itself.
    /// </summary>
    public virtual unsafe Java.Util.Date AvailableUntil {
        [Register ("getAvailableUntil", "()Ljava/util/Date;", "GetGetAvailableUntilHandler")]
        get => Java.Lang.Object.GetObject<Java.Util.Date> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAvailableUntil.()Ljava/util/Date;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        [Register ("setAvailableUntil", "(Ljava/util/Date;)V", "GetSetAvailableUntil_Ljava_util_Date_Handler")]
        set {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setAvailableUntil.(Ljava/util/Date;)V", this, args);
            } finally {
                GC.KeepAlive (value);
            }
        }
    }

    static Delegate GetIsCanWatchHandler ()
    {
        if (cb_isCanWatch == null)
            cb_isCanWatch = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsCanWatch));
        return cb_isCanWatch;
    }

    static bool n_IsCanWatch (IntPtr jnienv, IntPtr native__this)
    {
        var __this = Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // Java booleans arrive as C# `bool` and are returned the same way; no handle or ownership
        // is involved.
        return __this.CanWatch;
    }

    static Delegate GetSetCanWatch_ZHandler ()
    {
        if (cb_setCanWatch_Z == null)
            cb_setCanWatch_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetCanWatch_Z));
        return cb_setCanWatch_Z;
    }

    static void n_SetCanWatch_Z (IntPtr jnienv, IntPtr native__this, bool canWatch)
    {
        var __this = Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        __this.CanWatch = canWatch;
    }

    /// <summary>
    /// Booleans are passed by value in `JniArgumentValue`. The setter therefore needs no
    /// `GC.KeepAlive`, unlike the object-valued properties.
    /// </summary>
    public virtual unsafe bool CanWatch {
        [Register ("isCanWatch", "()Z", "GetIsCanWatchHandler")]
        get => _members.InstanceMethods.InvokeVirtualBooleanMethod ("isCanWatch.()Z", this, null);
        [Register ("setCanWatch", "(Z)V", "GetSetCanWatch_ZHandler")]
        set {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (value);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setCanWatch.(Z)V", this, args);
        }
    }

    static Delegate GetIsCanWatchOnTvHandler ()
    {
        if (cb_isCanWatchOnTv == null)
            cb_isCanWatchOnTv = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsCanWatchOnTv));
        return cb_isCanWatchOnTv;
    }

    static bool n_IsCanWatchOnTv (IntPtr jnienv, IntPtr native__this)
    {
        var __this = Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // Forwards to the managed `CanWatchOnTv` property, so a managed override decides the value
        // Java sees.
        return __this.CanWatchOnTv;
    }

    static Delegate GetSetCanWatchOnTv_ZHandler ()
    {
        if (cb_setCanWatchOnTv_Z == null)
            cb_setCanWatchOnTv_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetCanWatchOnTv_Z));
        return cb_setCanWatchOnTv_Z;
    }

    static void n_SetCanWatchOnTv_Z (IntPtr jnienv, IntPtr native__this, bool canWatchOnTv)
    {
        var __this = Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        __this.CanWatchOnTv = canWatchOnTv;
    }

    /// <summary>
    /// Built the same way as `CanWatch`, but kept as a separate Java flag; neither property reads
    /// or changes the other.
    /// </summary>
    public virtual unsafe bool CanWatchOnTv {
        [Register ("isCanWatchOnTv", "()Z", "GetIsCanWatchOnTvHandler")]
        get => _members.InstanceMethods.InvokeVirtualBooleanMethod ("isCanWatchOnTv.()Z", this, null);
        [Register ("setCanWatchOnTv", "(Z)V", "GetSetCanWatchOnTv_ZHandler")]
        set {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (value);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setCanWatchOnTv.(Z)V", this, args);
        }
    }

    static Delegate GetIsRecordingFinishedHandler ()
    {
        if (cb_isRecordingFinished == null)
            cb_isRecordingFinished = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsRecordingFinished));
        return cb_isRecordingFinished;
    }

    static bool n_IsRecordingFinished (IntPtr jnienv, IntPtr native__this)
    {
        var __this = Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // Forwards to the managed `RecordingFinished` property, the same way as the other boolean
        // callbacks.
        return __this.RecordingFinished;
    }

    static Delegate GetSetRecordingFinished_ZHandler ()
    {
        if (cb_setRecordingFinished_Z == null)
            cb_setRecordingFinished_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetRecordingFinished_Z));
        return cb_setRecordingFinished_Z;
    }

    static void n_SetRecordingFinished_Z (IntPtr jnienv, IntPtr native__this, bool recordingFinished)
    {
        var __this = Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        __this.RecordingFinished = recordingFinished;
    }

    /// <summary>
    /// The getter calls `isRecordingFinished` through `InvokeVirtualBooleanMethod`, so a Java
    /// subclass override takes effect.
    /// </summary>
    public virtual unsafe bool RecordingFinished {
        [Register ("isRecordingFinished", "()Z", "GetIsRecordingFinishedHandler")]
        get => _members.InstanceMethods.InvokeVirtualBooleanMethod ("isRecordingFinished.()Z", this, null);
        [Register ("setRecordingFinished", "(Z)V", "GetSetRecordingFinished_ZHandler")]
        set {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (value);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setRecordingFinished.(Z)V", this, args);
        }
    }

    static Delegate GetGetRuntimeMillisecondsHandler ()
    {
        if (cb_getRuntimeMilliseconds == null)
            cb_getRuntimeMilliseconds = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetRuntimeMilliseconds));
        return cb_getRuntimeMilliseconds;
    }

    static long n_GetRuntimeMilliseconds (IntPtr jnienv, IntPtr native__this)
    {
        var __this = Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // The Java `long` passes through as a C# `long` without conversion. For example, 90000 on
        // the Java side reads as 90000 here, not as a `TimeSpan`.
        return __this.RuntimeMilliseconds;
    }

    static Delegate GetSetRuntimeMilliseconds_JHandler ()
    {
        if (cb_setRuntimeMilliseconds_J == null)
            cb_setRuntimeMilliseconds_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPJ_V (n_SetRuntimeMilliseconds_J));
        return cb_setRuntimeMilliseconds_J;
    }

    static void n_SetRuntimeMilliseconds_J (IntPtr jnienv, IntPtr native__this, long runtimeMilliseconds)
    {
        var __this = Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        __this.RuntimeMilliseconds = runtimeMilliseconds;
    }

    /// <summary>
    /// Both directions use 64-bit values, so nothing is truncated: a value above `int.MaxValue`,
    /// such as 3000000000, round-trips unchanged.
    /// </summary>
    public virtual unsafe long RuntimeMilliseconds {
        [Register ("getRuntimeMilliseconds", "()J", "GetGetRuntimeMillisecondsHandler")]
        get => _members.InstanceMethods.InvokeVirtualInt64Method ("getRuntimeMilliseconds.()J", this, null);
        [Register ("setRuntimeMilliseconds", "(J)V", "GetSetRuntimeMilliseconds_JHandler")]
        set {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (value);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setRuntimeMilliseconds.(J)V", this, args);
        }
    }

    static Delegate GetGetTrackingChannelNameHandler ()
    {
        if (cb_getTrackingChannelName == null)
            cb_getTrackingChannelName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTrackingChannelName));
        return cb_getTrackingChannelName;
    }

    static IntPtr n_GetTrackingChannelName (IntPtr jnienv, IntPtr native__this)
    {
        var __this = Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // Creates a new Java string from the managed value and returns it to Java as a local
        // reference.
        return JNIEnv.NewString (__this.TrackingChannelName);
    }

    /// <summary>
    /// Overrides a property declared on `BaseRecording`. Only a getter is bound here.
    /// `JNIEnv.GetString` converts the Java string to a managed string and releases the local
    /// reference, because of `TransferLocalRef`.
    /// </summary>
    public override unsafe string TrackingChannelName {
        [Register ("getTrackingChannelName", "()Ljava/lang/String;", "GetGetTrackingChannelNameHandler")]
        get => JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTrackingChannelName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    static Delegate GetGetTrackingProgramTitleHandler ()
    {
        if (cb_getTrackingProgramTitle == null)
            cb_getTrackingProgramTitle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTrackingProgramTitle));
        return cb_getTrackingProgramTitle;
    }

    static IntPtr n_GetTrackingProgramTitle (IntPtr jnienv, IntPtr native__this)
    {
        var __this = Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // Same conversion as `n_GetTrackingChannelName`, but reading `TrackingProgramTitle`.
        return JNIEnv.NewString (__this.TrackingProgramTitle);
    }

    /// <summary>
    /// Also an override of a `BaseRecording` property, with only a getter. It converts the Java
    /// string the same way as `TrackingChannelName`.
    /// </summary>
    public override unsafe string TrackingProgramTitle {
        [Register ("getTrackingProgramTitle", "()Ljava/lang/String;", "GetGetTrackingProgramTitleHandler")]
        get => JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTrackingProgramTitle.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

}
