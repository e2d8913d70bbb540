/*
 * Binds a Java channel-player view model into .NET so that a C# subclass can implement its
 * abstract members and Java code can call them. Each Java method appears twice. One part is an
 * abstract C# member whose Register attribute gives the Java name and JNI signature. The other is
 * a static connector plus an n_ callback that the Android runtime finds through the connector name
 * in that attribute. When Java calls the method, the callback turns the raw receiver handle back
 * into the managed object, calls the override and converts handles and strings in both directions.
 * The static _members table ties the class to its Java type and serves the type handles and the
 * default constructor.
 */
using Android.Runtime;
using AndroidX.Lifecycle;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel
{
    /// <summary>
    /// Provides functionality for the channel player.
    /// </summary>
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/player/channel/ChannelPlayerViewModel", DoNotGenerateAcw = true)]
    public abstract class ChannelPlayerViewModel : BasePlayerViewModel, IRecordableViewModel
    {
        /// <summary>
        /// Java reaches this property through getChannelLiveData. Being abstract and getter-only,
        /// it makes every concrete subclass supply the LiveData instance, which
        /// n_GetChannelLiveData reads on each Java call.
        /// </summary>
        public abstract AndroidX.Lifecycle.LiveData ChannelLiveData
        {
            // The signature ()Landroidx/lifecycle/LiveData; means no arguments and a LiveData
            // result. The third argument names the connector method further down, which the
            // runtime calls to obtain the native callback for this getter.
            [Register("getChannelLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetChannelLiveDataHandler")] get;
        }

        /// <summary>
        /// Follows the same getter pattern as ChannelLiveData. The value is read fresh on every
        /// Java call, so an override may return a different instance each time without the wrapper
        /// caching it.
        /// </summary>
        public abstract AndroidX.Lifecycle.LiveData ConfirmUnscheduleCurrentRecording
        {
            // The Java name here has to match the Java class's getter exactly, or the runtime
            // cannot bind the native method to the connector named alongside it.
            [Register("getConfirmUnscheduleCurrentRecording", "()Landroidx/lifecycle/LiveData;", "GetGetConfirmUnscheduleCurrentRecordingHandler")] get;
        }

        public abstract AndroidX.Lifecycle.LiveData LivePositionLiveData
        {
            // The connector name in this attribute must equal the static method
            // GetGetLivePositionLiveDataHandler below. A rename on one side alone breaks the
            // lookup.
            [Register("getLivePositionLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetLivePositionLiveDataHandler")] get;
        }

        public abstract AndroidX.Lifecycle.LiveData RecordingActions
        {
            // Uses the same no-argument, LiveData-returning signature as the other getters, so it
            // shares their Func<IntPtr, IntPtr, IntPtr> callback shape.
            [Register("getRecordingActions", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingActionsHandler")] get;
        }

        public abstract AndroidX.Lifecycle.LiveData RecordingLoadingState
        {
            // Routed through n_GetRecordingLoadingState, which converts the returned object to a
            // fresh local JNI reference for Java.
            [Register("getRecordingLoadingState", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingLoadingStateHandler")] get;
        }

        public abstract AndroidX.Lifecycle.LiveData ShowDisconnectChromecastPopupLiveData
        {
            // The last of the six getter-only LiveData properties. The Java-visible names differ
            // from the C# names only by the get prefix.
            [Register("getShowDisconnectChromecastPopupLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetShowDisconnectChromecastPopupLiveDataHandler")] get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='deleteAllRecordings' and count(parameter)=0]"
        [Register("deleteAllRecordings", "()V", "GetDeleteAllRecordingsHandler")]
        public abstract void DeleteAllRecordings();

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='deleteRecording' and count(parameter)=0]"
        [Register("deleteRecording", "()V", "GetDeleteRecordingHandler")]
        public abstract void DeleteRecording();

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='isFastForwardEnabledLiveData' and count(parameter)=0]"
        [Register("isFastForwardEnabledLiveData", "()Landroidx/lifecycle/LiveData;", "GetIsFastForwardEnabledLiveDataHandler")]
        public abstract AndroidX.Lifecycle.LiveData IsFastForwardEnabledLiveData();

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='isGoToLiveEnabledLiveData' and count(parameter)=0]"
        [Register("isGoToLiveEnabledLiveData", "()Landroidx/lifecycle/LiveData;", "GetIsGoToLiveEnabledLiveDataHandler")]
        public abstract AndroidX.Lifecycle.LiveData IsGoToLiveEnabledLiveData();

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='isPlayPauseEnabledLiveData' and count(parameter)=0]"
        [Register("isPlayPauseEnabledLiveData", "()Landroidx/lifecycle/LiveData;", "GetIsPlayPauseEnabledLiveDataHandler")]
        public abstract AndroidX.Lifecycle.LiveData IsPlayPauseEnabledLiveData();

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='isRewindEnabledLiveData' and count(parameter)=0]"
        [Register("isRewindEnabledLiveData", "()Landroidx/lifecycle/LiveData;", "GetIsRewindEnabledLiveDataHandler")]
        public abstract AndroidX.Lifecycle.LiveData IsRewindEnabledLiveData();

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='onUnscheduleCurrentRecordingConfirmed' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("onUnscheduleCurrentRecordingConfirmed", "(Z)V", "GetOnUnscheduleCurrentRecordingConfirmed_ZHandler")]
        public abstract void OnUnscheduleCurrentRecordingConfirmed(bool removeCurrentRecording);

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='requestInteractivePlayer' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
        [Register("requestInteractivePlayer", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetRequestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public abstract void RequestInteractivePlayer(global::Android.Content.Context context, string contentId, string interactivePlayerGameId, string interactivePlayerAccountKey);

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='scheduleRecording' and count(parameter)=0]"
        [Register("scheduleRecording", "()V", "GetScheduleRecordingHandler")]
        public abstract void ScheduleRecording();

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='scheduleSeriesRecording' and count(parameter)=0]"
        [Register("scheduleSeriesRecording", "()V", "GetScheduleSeriesRecordingHandler")]
        public abstract void ScheduleSeriesRecording();

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='unscheduleRecording' and count(parameter)=0]"
        [Register("unscheduleRecording", "()V", "GetUnscheduleRecordingHandler")]
        public abstract void UnscheduleRecording();

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel']/class[@name='ChannelPlayerViewModel']/method[@name='unscheduleSeriesRecording' and count(parameter)=0]"
        [Register("unscheduleSeriesRecording", "()V", "GetUnscheduleSeriesRecordingHandler")]
        public abstract void UnscheduleSeriesRecording();
        /// <summary>
        /// Connector caches, one per Java method. Each holds the native-callable delegate built the
        /// first time its connector runs and is reused afterwards, shared by all instances because
        /// the field is static.
        /// </summary>
        static Delegate? cb_getChannelLiveData;
        static Delegate? cb_getConfirmUnscheduleCurrentRecording;
        static Delegate? cb_getLivePositionLiveData;
        static Delegate? cb_getRecordingActions;
        static Delegate? cb_getRecordingLoadingState;
        static Delegate? cb_getShowDisconnectChromecastPopupLiveData;
        /// <summary>
        /// The delete, schedule and unschedule callbacks take no arguments and return nothing, so
        /// their delegates are Action&lt;IntPtr, IntPtr&gt;.
        /// </summary>
        static Delegate? cb_deleteAllRecordings;
        static Delegate? cb_deleteRecording;
        static Delegate? cb_isFastForwardEnabledLiveData;
        static Delegate? cb_isGoToLiveEnabledLiveData;
        static Delegate? cb_isPlayPauseEnabledLiveData;
        static Delegate? cb_isRewindEnabledLiveData;
        /// <summary>
        /// The _Z suffix mirrors the JNI signature (Z)V, a single boolean parameter, which keeps
        /// this field's name tied to that exact overload.
        /// </summary>
        static Delegate? cb_onUnscheduleCurrentRecordingConfirmed_Z;
        /// <summary>
        /// The long suffix spells out the four parameter types of requestInteractivePlayer,
        /// matching the connector and callback names so each Java overload maps to one distinct
        /// field.
        /// </summary>
        static Delegate? cb_requestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static Delegate? cb_scheduleRecording;
        static Delegate? cb_scheduleSeriesRecording;
        static Delegate? cb_unscheduleRecording;
        static Delegate? cb_unscheduleSeriesRecording;

        /// <summary>
        /// Connector for getChannelLiveData, found by name through the property's Register
        /// attribute. It returns the delegate the runtime binds as the native implementation.
        /// </summary>
        static Delegate GetGetChannelLiveDataHandler()
        {
            // The null check makes the delegate get built only once. Later calls return the cached
            // instance.
            if (cb_getChannelLiveData == null)
                cb_getChannelLiveData = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetChannelLiveData);
            return cb_getChannelLiveData;
        }

        /// <summary>
        /// Native callback: jnienv is the JNI environment of the calling thread, and native__this
        /// is the Java receiver whose managed peer must be found.
        /// </summary>
        static IntPtr n_GetChannelLiveData(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves the incoming reference owned by the JNI call frame, so the
            // wrapper never deletes it. The ! operator only silences a nullable warning and
            // performs no runtime check.
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle hands Java a new local reference to the returned object. Returning
            // the managed object's own handle would let Java hold a reference it does not own.
            return JNIEnv.ToLocalJniHandle(__this.ChannelLiveData);
        }

        static Delegate GetGetConfirmUnscheduleCurrentRecordingHandler()
        {
            // Built lazily like every other connector cache, so a getter never called from Java
            // never gets a delegate.
            if (cb_getConfirmUnscheduleCurrentRecording == null)
                cb_getConfirmUnscheduleCurrentRecording = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetConfirmUnscheduleCurrentRecording);
            return cb_getConfirmUnscheduleCurrentRecording;
        }

        static IntPtr n_GetConfirmUnscheduleCurrentRecording(IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed peer behind the Java receiver, which is the concrete subclass
            // overriding ConfirmUnscheduleCurrentRecording.
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.ConfirmUnscheduleCurrentRecording);
        }

        static Delegate GetGetLivePositionLiveDataHandler()
        {
            if (cb_getLivePositionLiveData == null)
                cb_getLivePositionLiveData = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetLivePositionLiveData);
            return cb_getLivePositionLiveData;
        }

        static IntPtr n_GetLivePositionLiveData(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the property on each call. Any state change inside the override is seen
            // immediately by Java.
            return JNIEnv.ToLocalJniHandle(__this.LivePositionLiveData);
        }

        static Delegate GetGetRecordingActionsHandler()
        {
            if (cb_getRecordingActions == null)
                cb_getRecordingActions = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetRecordingActions);
            return cb_getRecordingActions;
        }

        static IntPtr n_GetRecordingActions(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The result is converted to a local handle exactly like the other LiveData getters.
            return JNIEnv.ToLocalJniHandle(__this.RecordingActions);
        }

        static Delegate GetGetRecordingLoadingStateHandler()
        {
            if (cb_getRecordingLoadingState == null)
                cb_getRecordingLoadingState = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetRecordingLoadingState);
            return cb_getRecordingLoadingState;
        }

        static IntPtr n_GetRecordingLoadingState(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.RecordingLoadingState);
        }

        static Delegate GetGetShowDisconnectChromecastPopupLiveDataHandler()
        {
            if (cb_getShowDisconnectChromecastPopupLiveData == null)
                cb_getShowDisconnectChromecastPopupLiveData = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetShowDisconnectChromecastPopupLiveData);
            return cb_getShowDisconnectChromecastPopupLiveData;
        }

        static IntPtr n_GetShowDisconnectChromecastPopupLiveData(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // If the override returns null, the conversion yields a null handle for Java.
            return JNIEnv.ToLocalJniHandle(__this.ShowDisconnectChromecastPopupLiveData);
        }

        static Delegate GetDeleteAllRecordingsHandler()
        {
            if (cb_deleteAllRecordings == null)
                cb_deleteAllRecordings = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_DeleteAllRecordings);
            return cb_deleteAllRecordings;
        }

        /// <summary>
        /// With the ()V signature there is no return value to convert, so the callback only
        /// resolves the receiver and forwards the call.
        /// </summary>
        static void n_DeleteAllRecordings(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Dispatches virtually to the subclass override, since the base member is abstract.
            __this.DeleteAllRecordings();
        }

        static Delegate GetDeleteRecordingHandler()
        {
            if (cb_deleteRecording == null)
                cb_deleteRecording = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_DeleteRecording);
            return cb_deleteRecording;
        }

        static void n_DeleteRecording(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Takes no arguments: which recording gets deleted is decided entirely by the
            // subclass's own state.
            __this.DeleteRecording();
        }

        /// <summary>
        /// The connector for a method rather than a property, so the callback below invokes it with
        /// parentheses.
        /// </summary>
        static Delegate GetIsFastForwardEnabledLiveDataHandler()
        {
            if (cb_isFastForwardEnabledLiveData == null)
                cb_isFastForwardEnabledLiveData = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_IsFastForwardEnabledLiveData);
            return cb_isFastForwardEnabledLiveData;
        }

        static IntPtr n_IsFastForwardEnabledLiveData(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The LiveData returned by the method call is wrapped in a new local reference, the
            // same way the property getters do it.
            return JNIEnv.ToLocalJniHandle(__this.IsFastForwardEnabledLiveData());
        }

        static Delegate GetIsGoToLiveEnabledLiveDataHandler()
        {
            if (cb_isGoToLiveEnabledLiveData == null)
                cb_isGoToLiveEnabledLiveData = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_IsGoToLiveEnabledLiveData);
            return cb_isGoToLiveEnabledLiveData;
        }

        static IntPtr n_IsGoToLiveEnabledLiveData(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Another no-argument LiveData method. Each Java call re-invokes the override, so it
            // may compute a new LiveData per call.
            return JNIEnv.ToLocalJniHandle(__this.IsGoToLiveEnabledLiveData());
        }

        static Delegate GetIsPlayPauseEnabledLiveDataHandler()
        {
            if (cb_isPlayPauseEnabledLiveData == null)
                cb_isPlayPauseEnabledLiveData = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_IsPlayPauseEnabledLiveData);
            return cb_isPlayPauseEnabledLiveData;
        }

        static IntPtr n_IsPlayPauseEnabledLiveData(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The conversion matches the other enabled-state methods: call the override, then
            // return a local handle.
            return JNIEnv.ToLocalJniHandle(__this.IsPlayPauseEnabledLiveData());
        }

        static Delegate GetIsRewindEnabledLiveDataHandler()
        {
            if (cb_isRewindEnabledLiveData == null)
                cb_isRewindEnabledLiveData = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_IsRewindEnabledLiveData);
            return cb_isRewindEnabledLiveData;
        }

        static IntPtr n_IsRewindEnabledLiveData(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The last of the four enabled-state methods, sharing the Func<IntPtr, IntPtr, IntPtr>
            // shape.
            return JNIEnv.ToLocalJniHandle(__this.IsRewindEnabledLiveData());
        }

        static Delegate GetOnUnscheduleCurrentRecordingConfirmed_ZHandler()
        {
            // The delegate type adds a bool parameter, matching the single boolean argument in
            // (Z)V.
            if (cb_onUnscheduleCurrentRecordingConfirmed_Z == null)
                cb_onUnscheduleCurrentRecordingConfirmed_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_OnUnscheduleCurrentRecordingConfirmed_Z);
            return cb_onUnscheduleCurrentRecordingConfirmed_Z;
        }

        /// <summary>
        /// The boolean reaches the callback directly as a bool, with no handle conversion, unlike
        /// the object and string arguments of RequestInteractivePlayer.
        /// </summary>
        static void n_OnUnscheduleCurrentRecordingConfirmed_Z(IntPtr jnienv, IntPtr native__this, bool removeCurrentRecording)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Passes the Java boolean straight through as removeCurrentRecording.
            __this.OnUnscheduleCurrentRecordingConfirmed(removeCurrentRecording);
        }

        static Delegate GetRequestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            // Cached under the long overload-specific field so it cannot clash with another
            // requestInteractivePlayer signature.
            if (cb_requestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_requestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_RequestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_requestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Every argument arrives as a raw JNI reference owned by the calling frame and must be
        /// converted before the override can use it.
        /// </summary>
        static void n_RequestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_contentId, IntPtr native_interactivePlayerGameId, IntPtr native_interactivePlayerAccountKey)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Context is resolved to its managed wrapper without taking ownership, so the Java
            // caller keeps control of its reference.
            var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer)!;
            // JNIEnv.GetString copies the Java string into a .NET string. The ! operator adds no
            // runtime null check, so a null Java argument is not caught here.
            var contentId = JNIEnv.GetString(native_contentId, JniHandleOwnership.DoNotTransfer)!;
            // Converted the same way as contentId, and in declaration order, so the values line up
            // with the override's parameters.
            var interactivePlayerGameId = JNIEnv.GetString(native_interactivePlayerGameId, JniHandleOwnership.DoNotTransfer)!;
            var interactivePlayerAccountKey = JNIEnv.GetString(native_interactivePlayerAccountKey, JniHandleOwnership.DoNotTransfer)!;
            // Runs only after all four arguments are converted, so the override receives only
            // managed values and never a raw handle.
            __this.RequestInteractivePlayer(context, contentId, interactivePlayerGameId, interactivePlayerAccountKey);
        }

        static Delegate GetScheduleRecordingHandler()
        {
            // Built on first use like the other parameterless void callbacks.
            if (cb_scheduleRecording == null)
                cb_scheduleRecording = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ScheduleRecording);
            return cb_scheduleRecording;
        }

        static void n_ScheduleRecording(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The override alone decides what gets scheduled. No argument crosses the JNI
            // boundary.
            __this.ScheduleRecording();
        }

        static Delegate GetScheduleSeriesRecordingHandler()
        {
            if (cb_scheduleSeriesRecording == null)
                cb_scheduleSeriesRecording = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ScheduleSeriesRecording);
            return cb_scheduleSeriesRecording;
        }

        static void n_ScheduleSeriesRecording(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Forwards the series variant in the same way as ScheduleRecording.
            __this.ScheduleSeriesRecording();
        }

        static Delegate GetUnscheduleRecordingHandler()
        {
            if (cb_unscheduleRecording == null)
                cb_unscheduleRecording = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_UnscheduleRecording);
            return cb_unscheduleRecording;
        }

        static void n_UnscheduleRecording(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Unschedules through the subclass override, with no confirmation step inside this
            // callback.
            __this.UnscheduleRecording();
        }

        static Delegate GetUnscheduleSeriesRecordingHandler()
        {
            if (cb_unscheduleSeriesRecording == null)
                cb_unscheduleSeriesRecording = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_UnscheduleSeriesRecording);
            return cb_unscheduleSeriesRecording;
        }

        static void n_UnscheduleSeriesRecording(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The last forwarding callback in the class. All of them use the same receiver lookup.
            __this.UnscheduleSeriesRecording();
        }

        /// <summary>
        /// Hidden from the debugger and from IntelliSense. It returns this class's member table so
        /// the base class's invocation helpers resolve Java members on this Java class rather than
        /// on the parent's.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get {
                // Every instance returns the single static table.
                return _members;
            }
        }

        /// <summary>
        /// The JNI class handle of exactly this Java type. The base class's call helpers use it to
        /// tell an object of this exact type from a managed subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass {
            // Read through _members, so it always refers to the Java class named in the
            // XAPeerMembers construction.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // The managed type registered with _members. Compared with an object's actual runtime
            // type, it shows whether a subclass is involved.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The new modifier hides the inherited class_ref, so code naming this type gets this Java
        /// class rather than BasePlayerViewModel's.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                // Gives the same handle as ThresholdClass, both taken from the shared member
                // table.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// Pairs the Java class name with the managed type. The name must match the Register
        /// attribute on the class, or member lookups and constructor calls would target a different
        /// Java class.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/channel/ChannelPlayerViewModel", typeof (ChannelPlayerViewModel));

        /// <summary>
        /// Maps Java's no-argument constructor here. The empty connector means no native callback
        /// is registered for it.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe ChannelPlayerViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the Java side created the object first and the runtime is
            // building its managed peer. Creating a second Java instance would leave that peer
            // bound to the wrong object.
            if (Handle != IntPtr.Zero)
                return;

            // ()V selects the Java constructor that takes no arguments.
            const string __id = "()V";
            // Passing the actual runtime type makes a subclass's own Java class get instantiated
            // instead of this abstract one. The null means no constructor arguments.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // TransferLocalRef hands ownership of the new local reference to this wrapper. The
            // handle is set before the Java constructor runs, so calls it makes back into
            // overridden members can find this managed object.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor on the instance started above. This step comes last
            // because it needs the peer already bound.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Used when wrapping a Java object that already exists. The transfer value tells the base
        /// class whether to take ownership of javaReference, and nothing else is done here.
        /// </summary>
        protected ChannelPlayerViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
