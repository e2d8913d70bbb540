/*
 * Wraps a Java object that implements the RecordableViewModel interface so managed code can use it
 * through IRecordableViewModel. It also supplies the static callbacks Java uses to call a managed
 * implementation of the same interface. The constructor checks the handle's type and keeps a
 * global reference to the object's own class in class_ref. Each managed member looks up its Java
 * method ID on that class on first use, caches it per instance, and calls through JNI. Each static
 * n_ method works the other way: it resolves the managed object from a raw handle and calls the
 * interface member on it.
 */
using System;
using Android.Runtime;
using Java.Interop;

using AndroidX.Lifecycle;
using Java.Lang;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordableViewModel']"
    [global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/ui/features/player/RecordableViewModel", DoNotGenerateAcw=true)]
    internal class IRecordableViewModelInvoker : Java.Lang.Object, IRecordableViewModel {
        /// <summary>
        /// Global reference to the runtime class of the wrapped object, not to the interface class.
        /// Every GetMethodID below resolves against it, and Dispose deletes it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Handle of the interface's own Java class, taken from _members. Validate uses it for the
        /// instance-of test.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report class_ref and the managed peer type to the base
        /// Java.Lang.Object.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return this.class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>Creates a Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel from a Java.Lang.Object instance.</summary>
        public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            // Uses the runtime's peer lookup, which reuses a managed peer already registered for
            // the handle or creates one. The transfer value decides who owns the incoming
            // reference afterwards.
            return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base constructor call, so a handle of the wrong type is rejected before
        /// any wrapper state is set up. The exception message names the object's actual Java class
        /// and the expected interface.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.RecordableViewModel"));
            return handle;
        }

        /// <summary>
        /// The class reference is freed and then zeroed, so a second Dispose skips DeleteGlobalRef
        /// instead of freeing the same reference twice. base.Dispose runs last, after the class
        /// reference is released.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// GetObjectClass returns a local reference, which is valid only for the current JNI frame.
        /// Promoting it to a global reference lets class_ref outlive this call. The local reference
        /// is deleted right away so it does not fill the local reference table.
        /// </summary>
        public IRecordableViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static cache for the JNI-callable delegate of this getter. It is created on the first
        /// request and reused after that; the other cb_ fields below work the same way.
        /// </summary>
        static Delegate cb_getConfirmUnscheduleCurrentRecording;

        static Delegate GetGetConfirmUnscheduleCurrentRecordingHandler ()
        {
            if (cb_getConfirmUnscheduleCurrentRecording == null)
                cb_getConfirmUnscheduleCurrentRecording = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfirmUnscheduleCurrentRecording);
            return cb_getConfirmUnscheduleCurrentRecording;
        }

        /// <summary>
        /// Called when Java invokes getConfirmUnscheduleCurrentRecording on a managed
        /// implementation. DoNotTransfer leaves the incoming handle owned by the Java caller.
        /// ToLocalJniHandle returns the LiveData to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetConfirmUnscheduleCurrentRecording (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ConfirmUnscheduleCurrentRecording);
        }

        /// <summary>
        /// Per-instance method ID cache; zero means the method has not been looked up yet.
        /// </summary>
        IntPtr id_getConfirmUnscheduleCurrentRecording;
        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordableViewModel']/method[@name='getConfirmUnscheduleCurrentRecording' and count(parameter)=0]"
        public AndroidX.Lifecycle.LiveData ConfirmUnscheduleCurrentRecording {
            get {
                // First access resolves the method by name and the JNI signature
                // "()Landroidx/lifecycle/LiveData;", which takes no arguments and returns a
                // LiveData. Later accesses reuse the cached ID.
                if (id_getConfirmUnscheduleCurrentRecording == IntPtr.Zero)
                    id_getConfirmUnscheduleCurrentRecording = JNIEnv.GetMethodID (class_ref, "getConfirmUnscheduleCurrentRecording", "()Landroidx/lifecycle/LiveData;");
                // CallObjectMethod returns a local reference. TransferLocalRef lets the LiveData
                // wrapper take ownership of it, so nothing here deletes it.
                return global::Java.Lang.Object.GetObject<AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getConfirmUnscheduleCurrentRecording), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getRecordingActions;

        static Delegate GetGetRecordingActionsHandler ()
        {
            if (cb_getRecordingActions == null)
                cb_getRecordingActions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecordingActions);
            return cb_getRecordingActions;
        }

        static IntPtr n_GetRecordingActions (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed implementation's RecordingActions to Java as a new local
            // reference, using the same ownership rules as the other getter callbacks.
            return JNIEnv.ToLocalJniHandle (__this.RecordingActions);
        }

        IntPtr id_getRecordingActions;
        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordableViewModel']/method[@name='getRecordingActions' and count(parameter)=0]"
        public AndroidX.Lifecycle.LiveData RecordingActions {
            get {
                if (id_getRecordingActions == IntPtr.Zero)
                    id_getRecordingActions = JNIEnv.GetMethodID (class_ref, "getRecordingActions", "()Landroidx/lifecycle/LiveData;");
                // Same getter pattern as ConfirmUnscheduleCurrentRecording. Each read makes a new
                // JNI call, and the returned LiveData is not cached on the managed side.
                return global::Java.Lang.Object.GetObject<AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getRecordingActions), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getRecordingLoadingState;

        static Delegate GetGetRecordingLoadingStateHandler ()
        {
            if (cb_getRecordingLoadingState == null)
                cb_getRecordingLoadingState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecordingLoadingState);
            return cb_getRecordingLoadingState;
        }

        static IntPtr n_GetRecordingLoadingState (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.RecordingLoadingState);
        }

        IntPtr id_getRecordingLoadingState;
        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordableViewModel']/method[@name='getRecordingLoadingState' and count(parameter)=0]"
        public AndroidX.Lifecycle.LiveData RecordingLoadingState {
            get {
                if (id_getRecordingLoadingState == IntPtr.Zero)
                    id_getRecordingLoadingState = JNIEnv.GetMethodID (class_ref, "getRecordingLoadingState", "()Landroidx/lifecycle/LiveData;");
                // The Java return value is wrapped on every read. A null Java return gives null
                // rather than a wrapper.
                return global::Java.Lang.Object.GetObject<AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getRecordingLoadingState), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_deleteAllRecordings;

        static Delegate GetDeleteAllRecordingsHandler ()
        {
            if (cb_deleteAllRecordings == null)
                cb_deleteAllRecordings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteAllRecordings);
            return cb_deleteAllRecordings;
        }

        /// <summary>
        /// Void callbacks take only the JNI environment and the receiver handle, which matches the
        /// Action&lt;IntPtr, IntPtr&gt; cast in GetDeleteAllRecordingsHandler.
        /// </summary>
        static void n_DeleteAllRecordings (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DeleteAllRecordings ();
        }

        IntPtr id_deleteAllRecordings;
        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordableViewModel']/method[@name='deleteAllRecordings' and count(parameter)=0]"
        public void DeleteAllRecordings ()
        {
            // "()V" means no arguments and a void return. If the lookup throws, the ID stays zero
            // and the next call tries the lookup again.
            if (id_deleteAllRecordings == IntPtr.Zero)
                id_deleteAllRecordings = JNIEnv.GetMethodID (class_ref, "deleteAllRecordings", "()V");
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_deleteAllRecordings);
        }

        static Delegate cb_deleteRecording;

        static Delegate GetDeleteRecordingHandler ()
        {
            if (cb_deleteRecording == null)
                cb_deleteRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteRecording);
            return cb_deleteRecording;
        }

        static void n_DeleteRecording (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DeleteRecording ();
        }

        IntPtr id_deleteRecording;
        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordableViewModel']/method[@name='deleteRecording' and count(parameter)=0]"
        public void DeleteRecording ()
        {
            if (id_deleteRecording == IntPtr.Zero)
                id_deleteRecording = JNIEnv.GetMethodID (class_ref, "deleteRecording", "()V");
            // DeleteRecording passes no argument, so only the receiver handle and the cached ID
            // are needed.
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_deleteRecording);
        }

        /// <summary>
        /// The _Z suffix follows the JNI type code Z for the single boolean parameter. It keeps
        /// this member's cache tied to its signature.
        /// </summary>
        static Delegate cb_onUnscheduleCurrentRecordingConfirmed_Z;

        static Delegate GetOnUnscheduleCurrentRecordingConfirmed_ZHandler ()
        {
            if (cb_onUnscheduleCurrentRecordingConfirmed_Z == null)
                cb_onUnscheduleCurrentRecordingConfirmed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnUnscheduleCurrentRecordingConfirmed_Z);
            return cb_onUnscheduleCurrentRecordingConfirmed_Z;
        }

        static void n_OnUnscheduleCurrentRecordingConfirmed_Z (IntPtr jnienv, IntPtr native__this, bool removeCurrentRecording)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The boolean from Java is forwarded unchanged to the managed implementation.
            __this.OnUnscheduleCurrentRecordingConfirmed (removeCurrentRecording);
        }

        IntPtr id_onUnscheduleCurrentRecordingConfirmed_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordableViewModel']/method[@name='onUnscheduleCurrentRecordingConfirmed' and count(parameter)=1 and parameter[1][@type='boolean']]"
        public unsafe void OnUnscheduleCurrentRecordingConfirmed (bool removeCurrentRecording)
        {
            if (id_onUnscheduleCurrentRecordingConfirmed_Z == IntPtr.Zero)
                id_onUnscheduleCurrentRecordingConfirmed_Z = JNIEnv.GetMethodID (class_ref, "onUnscheduleCurrentRecordingConfirmed", "(Z)V");
            // One JValue slot on the stack holds the argument, matching "(Z)V": one boolean and a
            // void return. The stack memory lasts until this method returns, which covers the
            // synchronous CallVoidMethod. For example, true becomes JValue(true) and reaches Java
            // as true.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (removeCurrentRecording);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUnscheduleCurrentRecordingConfirmed_Z, __args);
        }

        static Delegate cb_scheduleRecording;

        static Delegate GetScheduleRecordingHandler ()
        {
            if (cb_scheduleRecording == null)
                cb_scheduleRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ScheduleRecording);
            return cb_scheduleRecording;
        }

        static void n_ScheduleRecording (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ScheduleRecording ();
        }

        IntPtr id_scheduleRecording;
        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordableViewModel']/method[@name='scheduleRecording' and count(parameter)=0]"
        public void ScheduleRecording ()
        {
            // ScheduleRecording and ScheduleSeriesRecording call different Java methods with the
            // same "()V" signature, so each keeps its own ID field.
            if (id_scheduleRecording == IntPtr.Zero)
                id_scheduleRecording = JNIEnv.GetMethodID (class_ref, "scheduleRecording", "()V");
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_scheduleRecording);
        }

        static Delegate cb_scheduleSeriesRecording;

        static Delegate GetScheduleSeriesRecordingHandler ()
        {
            if (cb_scheduleSeriesRecording == null)
                cb_scheduleSeriesRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ScheduleSeriesRecording);
            return cb_scheduleSeriesRecording;
        }

        static void n_ScheduleSeriesRecording (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ScheduleSeriesRecording ();
        }

        IntPtr id_scheduleSeriesRecording;
        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordableViewModel']/method[@name='scheduleSeriesRecording' and count(parameter)=0]"
        public void ScheduleSeriesRecording ()
        {
            // Same lazy lookup as ScheduleRecording, but against the scheduleSeriesRecording
            // method.
            if (id_scheduleSeriesRecording == IntPtr.Zero)
                id_scheduleSeriesRecording = JNIEnv.GetMethodID (class_ref, "scheduleSeriesRecording", "()V");
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_scheduleSeriesRecording);
        }

        static Delegate cb_unscheduleRecording;

        static Delegate GetUnscheduleRecordingHandler ()
        {
            if (cb_unscheduleRecording == null)
                cb_unscheduleRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnscheduleRecording);
            return cb_unscheduleRecording;
        }

        static void n_UnscheduleRecording (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UnscheduleRecording ();
        }

        IntPtr id_unscheduleRecording;
        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordableViewModel']/method[@name='unscheduleRecording' and count(parameter)=0]"
        public void UnscheduleRecording ()
        {
            // No argument is passed here, unlike OnUnscheduleCurrentRecordingConfirmed, which
            // sends the removeCurrentRecording flag.
            if (id_unscheduleRecording == IntPtr.Zero)
                id_unscheduleRecording = JNIEnv.GetMethodID (class_ref, "unscheduleRecording", "()V");
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unscheduleRecording);
        }

        static Delegate cb_unscheduleSeriesRecording;

        static Delegate GetUnscheduleSeriesRecordingHandler ()
        {
            if (cb_unscheduleSeriesRecording == null)
                cb_unscheduleSeriesRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnscheduleSeriesRecording);
            return cb_unscheduleSeriesRecording;
        }

        static void n_UnscheduleSeriesRecording (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordableViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UnscheduleSeriesRecording ();
        }

        IntPtr id_unscheduleSeriesRecording;
        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordableViewModel']/method[@name='unscheduleSeriesRecording' and count(parameter)=0]"
        public void UnscheduleSeriesRecording ()
        {
            // Resolved and cached separately from UnscheduleRecording, since the Java method name
            // differs.
            if (id_unscheduleSeriesRecording == IntPtr.Zero)
                id_unscheduleSeriesRecording = JNIEnv.GetMethodID (class_ref, "unscheduleSeriesRecording", "()V");
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unscheduleSeriesRecording);
        }

        /// <summary>
        /// Binds this managed type to the Java interface name. java_class_ref, JniPeerMembers and
        /// ThresholdType all read from it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/RecordableViewModel", typeof (IRecordableViewModelInvoker));
    }
}
