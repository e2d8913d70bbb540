/*
 * Wraps an abstract Java player view model so that managed subclasses can supply its recording
 * behaviour: four getters that return LiveData and seven recording commands, which schedule,
 * unschedule, delete, or confirm unscheduling of the current recording. Each abstract member
 * carries a Register attribute that names its Java method, its JNI signature, and a static handler
 * getter. When a managed subclass is registered with Java, the runtime calls that getter to obtain
 * a cached delegate. When Java invokes the method, the matching n_ callback resolves the managed
 * instance from the raw handle and forwards the call to the subclass override. All static state is
 * the shared peer-member table and the eleven lazily filled delegate caches.
 */
using System;
using AndroidX.Lifecycle;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording;

// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/player/recording/RecordingPlayerViewModel", DoNotGenerateAcw = true)]
public abstract class RecordingPlayerViewModel : BasePlayerViewModel, IRecordableViewModel
{
    /// <summary>
    /// Binds the Java class name to this managed type; class_ref, JniPeerMembers, ThresholdClass,
    /// ThresholdType and both constructors all read the JNI class and instance-method lookups from
    /// this one shared table.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/features/player/recording/RecordingPlayerViewModel", typeof(RecordingPlayerViewModel));

    /// <summary>
    /// One cache slot per bound Java method. Each slot starts null and is filled on first use by
    /// its Get…Handler method, and it stays referenced from this static field so that the delegate
    /// passed to native code is not collected while Java can still call it.
    /// </summary>
    static Delegate cb_getConfirmUnscheduleCurrentRecording;
    static Delegate cb_getRecordingActions;
    static Delegate cb_getRecordingLiveData;
    static Delegate cb_getRecordingLoadingState;
    static Delegate cb_deleteAllRecordings;
    static Delegate cb_deleteRecording;
    static Delegate cb_onUnscheduleCurrentRecordingConfirmed_Z;
    static Delegate cb_scheduleRecording;
    static Delegate cb_scheduleSeriesRecording;
    static Delegate cb_unscheduleRecording;
    static Delegate cb_unscheduleSeriesRecording;

    /// <summary>
    /// Raw JNI handle of the Java class, taken from the shared peer table; it is not a new
    /// reference, so callers must not delete it.
    /// </summary>
    internal static IntPtr class_ref
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    /// <summary>
    /// Hands the base Java object machinery this class's peer table, so lookups made through the
    /// base resolve against this Java class rather than a parent's.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers
    {
        get { return _members; }
    }

    /// <summary>
    /// Java class handle used together with ThresholdType by the base object machinery to tell
    /// whether the runtime instance is exactly this bound type or a managed subclass.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    /// <summary>
    /// Managed counterpart of ThresholdClass, taken from the same peer table.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override Type ThresholdType
    {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps a Java object that already exists instead of creating one; transfer tells the base
    /// whether this wrapper takes ownership of javaReference and in what form.
    /// </summary>
    protected RecordingPlayerViewModel(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    // Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/constructor[@name='RecordingPlayerViewModel' and count(parameter)=0]"
    [global::Android.Runtime.Register(".ctor", "()V", "")]
    public unsafe RecordingPlayerViewModel() : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
    {
        // JNI descriptor of the Java no-argument constructor with a void return, used for both the
        // create and the finish step below.
        const string __id = "()V";

        // A handle can already be set when this wrapper was built around an existing Java object;
        // creating a second Java instance would orphan it, so construction stops here.
        if (Handle != IntPtr.Zero)
            return;

        // Passing GetType() rather than this class lets a managed subclass be created as its own
        // Java subclass; the result is a local reference to the still-uninitialised Java object.
        var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
        // The wrapper takes over the local reference from the create step, so it must be attached
        // before the finish step, when Java code may already call back into this instance.
        SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        // Runs the Java "()V" constructor on the object now attached to this wrapper, with no
        // arguments.
        _members.InstanceMethods.FinishCreateInstance(__id, this, null);
    }

    /// <summary>
    /// Returned by name from the Register attribute on ConfirmUnscheduleCurrentRecording; the
    /// delegate is built on the first call and later calls return the same instance.
    /// </summary>
    static Delegate GetGetConfirmUnscheduleCurrentRecordingHandler()
    {
        // The null check makes creation lazy. Two threads racing here could each build a delegate,
        // but both wrap the same static callback.
        if (cb_getConfirmUnscheduleCurrentRecording == null)
            cb_getConfirmUnscheduleCurrentRecording = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetConfirmUnscheduleCurrentRecording));
        return cb_getConfirmUnscheduleCurrentRecording;
    }

    /// <summary>
    /// Entry point Java reaches for getConfirmUnscheduleCurrentRecording. It receives the JNI
    /// environment and the calling object's handle and returns a JNI object handle.
    /// </summary>
    static IntPtr n_GetConfirmUnscheduleCurrentRecording(IntPtr jnienv, IntPtr native__this)
    {
        // DoNotTransfer because the incoming handle belongs to the JNI call frame; the managed
        // wrapper found or created for it must not take ownership of it or release it.
        var __this = global::Java.Lang.Object.GetObject<RecordingPlayerViewModel>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
        // Converts the subclass's LiveData into a new local reference for Java to consume; a null
        // property value comes back to Java as a null reference.
        return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.ConfirmUnscheduleCurrentRecording);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='getConfirmUnscheduleCurrentRecording' and count(parameter)=0]"
    public abstract global::AndroidX.Lifecycle.LiveData ConfirmUnscheduleCurrentRecording
    {
        // The signature takes no arguments and returns androidx.lifecycle.LiveData, so a managed
        // override must return that Java type or null.
        [global::Android.Runtime.Register("getConfirmUnscheduleCurrentRecording", "()Landroidx/lifecycle/LiveData;", "GetGetConfirmUnscheduleCurrentRecordingHandler")]
        get;
    }

    /// <summary>
    /// Same lazy-cache pattern as the confirm-unschedule handler, here for the RecordingActions
    /// getter.
    /// </summary>
    static Delegate GetGetRecordingActionsHandler()
    {
        if (cb_getRecordingActions == null)
            cb_getRecordingActions = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetRecordingActions));
        return cb_getRecordingActions;
    }

    /// <summary>
    /// Forwards Java's getRecordingActions call to the subclass property and returns its value as a
    /// local reference.
    /// </summary>
    static IntPtr n_GetRecordingActions(IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<RecordingPlayerViewModel>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
        return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.RecordingActions);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='getRecordingActions' and count(parameter)=0]"
    public abstract global::AndroidX.Lifecycle.LiveData RecordingActions
    {
        [global::Android.Runtime.Register("getRecordingActions", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingActionsHandler")]
        get;
    }

    /// <summary>
    /// Lazy, cached delegate for the RecordingLiveData getter, built with the same object-returning
    /// marshal type.
    /// </summary>
    static Delegate GetGetRecordingLiveDataHandler()
    {
        if (cb_getRecordingLiveData == null)
            cb_getRecordingLiveData = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetRecordingLiveData));
        return cb_getRecordingLiveData;
    }

    /// <summary>
    /// Resolves the managed instance for the Java caller and hands back its RecordingLiveData value
    /// as a local reference.
    /// </summary>
    static IntPtr n_GetRecordingLiveData(IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<RecordingPlayerViewModel>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
        return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.RecordingLiveData);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='getRecordingLiveData' and count(parameter)=0]"
    public abstract global::AndroidX.Lifecycle.LiveData RecordingLiveData
    {
        [global::Android.Runtime.Register("getRecordingLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingLiveDataHandler")]
        get;
    }

    /// <summary>
    /// Lazy, cached delegate for the RecordingLoadingState getter.
    /// </summary>
    static Delegate GetGetRecordingLoadingStateHandler()
    {
        if (cb_getRecordingLoadingState == null)
            cb_getRecordingLoadingState = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetRecordingLoadingState));
        return cb_getRecordingLoadingState;
    }

    /// <summary>
    /// Forwards Java's getRecordingLoadingState call to the subclass property and returns its value
    /// as a local reference.
    /// </summary>
    static IntPtr n_GetRecordingLoadingState(IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<RecordingPlayerViewModel>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
        return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.RecordingLoadingState);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='getRecordingLoadingState' and count(parameter)=0]"
    public abstract global::AndroidX.Lifecycle.LiveData RecordingLoadingState
    {
        [global::Android.Runtime.Register("getRecordingLoadingState", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingLoadingStateHandler")]
        get;
    }

    /// <summary>
    /// The void-returning commands use a marshal delegate type with no result; otherwise this
    /// follows the same caching rule as the getters.
    /// </summary>
    static Delegate GetDeleteAllRecordingsHandler()
    {
        if (cb_deleteAllRecordings == null)
            cb_deleteAllRecordings = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_DeleteAllRecordings));
        return cb_deleteAllRecordings;
    }

    /// <summary>
    /// Nothing is returned to Java. An exception thrown by the override surfaces at the JNI
    /// boundary rather than being caught here.
    /// </summary>
    static void n_DeleteAllRecordings(IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<RecordingPlayerViewModel>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
        __this.DeleteAllRecordings();
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='deleteAllRecordings' and count(parameter)=0]"
    [global::Android.Runtime.Register("deleteAllRecordings", "()V", "GetDeleteAllRecordingsHandler")]
    public abstract void DeleteAllRecordings();

    /// <summary>
    /// Lazy, cached delegate for deleteRecording, which takes no arguments, so the command acts
    /// only on state the subclass already holds.
    /// </summary>
    static Delegate GetDeleteRecordingHandler()
    {
        if (cb_deleteRecording == null)
            cb_deleteRecording = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_DeleteRecording));
        return cb_deleteRecording;
    }

    /// <summary>
    /// Resolves the managed peer and forwards the call to the subclass's DeleteRecording.
    /// </summary>
    static void n_DeleteRecording(IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<RecordingPlayerViewModel>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
        __this.DeleteRecording();
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='deleteRecording' and count(parameter)=0]"
    [global::Android.Runtime.Register("deleteRecording", "()V", "GetDeleteRecordingHandler")]
    public abstract void DeleteRecording();

    /// <summary>
    /// This is the only handler whose delegate type carries an extra boolean argument, matching the
    /// "(Z)V" signature of its Java method.
    /// </summary>
    static Delegate GetOnUnscheduleCurrentRecordingConfirmed_ZHandler()
    {
        if (cb_onUnscheduleCurrentRecordingConfirmed_Z == null)
            cb_onUnscheduleCurrentRecordingConfirmed_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_OnUnscheduleCurrentRecordingConfirmed_Z));
        return cb_onUnscheduleCurrentRecordingConfirmed_Z;
    }

    /// <summary>
    /// The JNI boolean arrives already marshalled to a managed bool and is passed on unchanged.
    /// </summary>
    static void n_OnUnscheduleCurrentRecordingConfirmed_Z(IntPtr jnienv, IntPtr native__this, bool removeCurrentRecording)
    {
        var __this = global::Java.Lang.Object.GetObject<RecordingPlayerViewModel>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
        // Hands the subclass the caller's removeCurrentRecording choice; what each value does is
        // up to the override.
        __this.OnUnscheduleCurrentRecordingConfirmed(removeCurrentRecording);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='onUnscheduleCurrentRecordingConfirmed' and count(parameter)=1 and parameter[1][@type='boolean']]"
    [global::Android.Runtime.Register("onUnscheduleCurrentRecordingConfirmed", "(Z)V", "GetOnUnscheduleCurrentRecordingConfirmed_ZHandler")]
    public abstract void OnUnscheduleCurrentRecordingConfirmed(bool removeCurrentRecording);

    /// <summary>
    /// Lazy, cached delegate for scheduleRecording.
    /// </summary>
    static Delegate GetScheduleRecordingHandler()
    {
        if (cb_scheduleRecording == null)
            cb_scheduleRecording = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ScheduleRecording));
        return cb_scheduleRecording;
    }

    /// <summary>
    /// Forwards Java's scheduleRecording call to the subclass override.
    /// </summary>
    static void n_ScheduleRecording(IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<RecordingPlayerViewModel>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
        __this.ScheduleRecording();
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='scheduleRecording' and count(parameter)=0]"
    [global::Android.Runtime.Register("scheduleRecording", "()V", "GetScheduleRecordingHandler")]
    public abstract void ScheduleRecording();

    /// <summary>
    /// Lazy, cached delegate for scheduleSeriesRecording.
    /// </summary>
    static Delegate GetScheduleSeriesRecordingHandler()
    {
        if (cb_scheduleSeriesRecording == null)
            cb_scheduleSeriesRecording = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ScheduleSeriesRecording));
        return cb_scheduleSeriesRecording;
    }

    /// <summary>
    /// Forwards Java's scheduleSeriesRecording call to the subclass override.
    /// </summary>
    static void n_ScheduleSeriesRecording(IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<RecordingPlayerViewModel>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
        __this.ScheduleSeriesRecording();
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='scheduleSeriesRecording' and count(parameter)=0]"
    [global::Android.Runtime.Register("scheduleSeriesRecording", "()V", "GetScheduleSeriesRecordingHandler")]
    public abstract void ScheduleSeriesRecording();

    /// <summary>
    /// Lazy, cached delegate for unscheduleRecording. It is separate from the confirmation callback
    /// above, which takes a boolean.
    /// </summary>
    static Delegate GetUnscheduleRecordingHandler()
    {
        if (cb_unscheduleRecording == null)
            cb_unscheduleRecording = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_UnscheduleRecording));
        return cb_unscheduleRecording;
    }

    /// <summary>
    /// Forwards Java's unscheduleRecording call to the subclass override.
    /// </summary>
    static void n_UnscheduleRecording(IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<RecordingPlayerViewModel>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
        __this.UnscheduleRecording();
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='unscheduleRecording' and count(parameter)=0]"
    [global::Android.Runtime.Register("unscheduleRecording", "()V", "GetUnscheduleRecordingHandler")]
    public abstract void UnscheduleRecording();

    /// <summary>
    /// Lazy, cached delegate for unscheduleSeriesRecording, the last of the eleven cached slots.
    /// </summary>
    static Delegate GetUnscheduleSeriesRecordingHandler()
    {
        if (cb_unscheduleSeriesRecording == null)
            cb_unscheduleSeriesRecording = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_UnscheduleSeriesRecording));
        return cb_unscheduleSeriesRecording;
    }

    /// <summary>
    /// Forwards Java's unscheduleSeriesRecording call to the subclass override.
    /// </summary>
    static void n_UnscheduleSeriesRecording(IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<RecordingPlayerViewModel>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
        __this.UnscheduleSeriesRecording();
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerViewModel']/method[@name='unscheduleSeriesRecording' and count(parameter)=0]"
    [global::Android.Runtime.Register("unscheduleSeriesRecording", "()V", "GetUnscheduleSeriesRecordingHandler")]
    public abstract void UnscheduleSeriesRecording();
}
