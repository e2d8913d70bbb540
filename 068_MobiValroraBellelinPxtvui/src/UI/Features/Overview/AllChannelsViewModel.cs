/*
 * Exposes a Java view-model for the channel overview to managed code and lets managed subclasses
 * supply its abstract members. Calls go both ways. Managed calls to OnFilterSelected and
 * ReloadData go to Java through the static member table. Java calls to the registered methods land
 * in the static n_ handlers, which look up the managed peer and call its override. Each handler
 * delegate is built on first request by a Get…Handler method named in a Register attribute, then
 * cached in a static cb_ field. The internal invoker subclass fills in the abstract members for
 * Java objects with no managed subclass by calling straight into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='AllChannelsViewModel']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/overview/AllChannelsViewModel", DoNotGenerateAcw=true)]
    public abstract class AllChannelsViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker
    {
        /// <summary>
        /// Maps this managed type to its Java class name; every JNI member lookup and call in this
        /// class goes through this table.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/overview/AllChannelsViewModel", typeof (AllChannelsViewModel));

        /// <summary>
        /// Each cb_ field caches one native-callback delegate. It stays null until its Get…Handler
        /// method first runs and is reused afterwards.
        /// </summary>
        static Delegate? cb_channelClicked_Ljava_lang_String_;
        static Delegate? cb_channels;
        static Delegate? cb_filters;
        static Delegate? cb_loadChannels;
        static Delegate? cb_onFilterSelected_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_;
        static Delegate? cb_onHiddenChanged_Ljava_lang_Boolean_;
        static Delegate? cb_reloadData;
        static Delegate? cb_unlockParentalBlock_Ljava_lang_String_;
        static Delegate? cb_getParentalBlockSuccessfullyUnlocked;

        /// <summary>
        /// JNI handle of the Java class, taken from the member table's peer type.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type of this exact
        /// class. The peer runtime can then tell calls on this type from calls on managed
        /// subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether this peer takes over that
        /// reference or leaves it with the caller.
        /// </summary>
        protected AllChannelsViewModel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='AllChannelsViewModel']/constructor[@name='AllChannelsViewModel' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe AllChannelsViewModel ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java instance is already attached, so building a peer for an
            // existing Java object does not create another one.
            if (Handle != IntPtr.Zero)
                return;

            try {

                // GetType() selects the Java class of the actual runtime type. SetHandle takes
                // ownership of the new local reference before FinishCreateInstance runs the Java
                // constructor, so callbacks during construction reach this peer.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }


        /// <summary>
        /// Each abstract member is bound to a Java method by its Register attribute. The third
        /// argument names the static handler that routes Java calls to the managed override.
        /// </summary>
        [global::Android.Runtime.Register ("channelClicked", "(Ljava/lang/String;)V", "GetChannelClicked_Ljava_lang_String_Handler")]
        protected abstract void ChannelClicked (string p0);

        [global::Android.Runtime.Register ("channels", "()Landroidx/lifecycle/LiveData;", "GetChannelsHandler")]
        public abstract global::AndroidX.Lifecycle.LiveData Channels ();

        [global::Android.Runtime.Register ("filters", "()Landroidx/lifecycle/LiveData;", "GetFiltersHandler")]
        public abstract global::AndroidX.Lifecycle.LiveData Filters ();

        [global::Android.Runtime.Register ("loadChannels", "()V", "GetLoadChannelsHandler")]
        protected abstract void LoadChannels ();

        [global::Android.Runtime.Register ("onFilterSelected", "(Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)V", "GetOnFilterSelected_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_Handler")]
        public virtual unsafe void OnFilterSelected (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter? filter)
        {
            // The id joins the Java method name with its JNI signature and keys the method lookup
            // in the member table.
            const string __id = "onFilterSelected.(Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)V";
            try {
                // One argument slot is allocated on the stack. A null filter is passed to Java as
                // a null reference, IntPtr.Zero.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (filter == null ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
                // Calls the Java onFilterSelected on this object's handle with the single
                // argument.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps filter reachable until the JNI call returns, so its Java handle is not
                // released while Java may still be using it.
                GC.KeepAlive (filter);
            }
        }

        [global::Android.Runtime.Register ("onHiddenChanged", "(Ljava/lang/Boolean;)V", "GetOnHiddenChanged_Ljava_lang_Boolean_Handler")]
        protected abstract void OnHiddenChanged (global::Java.Lang.Boolean p0);

        [global::Android.Runtime.Register ("reloadData", "()V", "GetReloadDataHandler")]
        public virtual unsafe void ReloadData ()
        {
            const string __id = "reloadData.()V";
            try {
                // The method takes no parameters, so null stands for the empty argument array.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        [global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
        public abstract void UnlockParentalBlock (string pin);

        /// <summary>
        /// Read-only abstract property. The getter, not the property, carries the Register
        /// attribute that maps it to the Java getter.
        /// </summary>
        public abstract global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='AllChannelsViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
            get;
        }

        /// <summary>
        /// Called when the Java methods are registered. It creates the delegate once and returns
        /// the cached one on later calls. The cast fixes the native shape: env, this, one object
        /// reference, no result.
        /// </summary>
        static Delegate GetChannelClicked_Ljava_lang_String_Handler ()
        {
            if (cb_channelClicked_Ljava_lang_String_ == null)
                cb_channelClicked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ChannelClicked_Ljava_lang_String_);
            return cb_channelClicked_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point for Java calls to channelClicked. It finds the managed peer of the Java this
        /// without taking ownership of that reference, converts the Java string to a managed string
        /// and calls the override.
        /// </summary>
        static void n_ChannelClicked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AllChannelsViewModel __this = global::Java.Lang.Object.GetObject<AllChannelsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ChannelClicked (p0!);
        }

        /// <summary>
        /// _JniMarshal_PP_L describes a call that receives only env and this and returns an object
        /// reference.
        /// </summary>
        static Delegate GetChannelsHandler ()
        {
            if (cb_channels == null)
                cb_channels = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Channels);
            return cb_channels;
        }

        /// <summary>
        /// Returns the override's LiveData to Java as a new local reference handle for the Java
        /// caller.
        /// </summary>
        static IntPtr n_Channels (IntPtr jnienv, IntPtr native__this)
        {
            AllChannelsViewModel __this = global::Java.Lang.Object.GetObject<AllChannelsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.Channels ());
        }

        /// <summary>
        /// Same lazy caching as the channels handler, for the filters getter.
        /// </summary>
        static Delegate GetFiltersHandler ()
        {
            if (cb_filters == null)
                cb_filters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Filters);
            return cb_filters;
        }

        static IntPtr n_Filters (IntPtr jnienv, IntPtr native__this)
        {
            AllChannelsViewModel __this = global::Java.Lang.Object.GetObject<AllChannelsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the LiveData from the Filters override into a local JNI handle for the Java
            // caller.
            return JNIEnv.ToLocalJniHandle (__this.Filters ());
        }

        /// <summary>
        /// Caches the delegate for a call with no arguments and no result.
        /// </summary>
        static Delegate GetLoadChannelsHandler ()
        {
            if (cb_loadChannels == null)
                cb_loadChannels = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadChannels);
            return cb_loadChannels;
        }

        static void n_LoadChannels (IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the peer the same way as the other handlers before running the managed
            // LoadChannels override.
            AllChannelsViewModel __this = global::Java.Lang.Object.GetObject<AllChannelsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.LoadChannels ();
        }

        static Delegate GetOnFilterSelected_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_Handler ()
        {
            // Builds the delegate once for the one-argument, no-result shape and returns the
            // cached one afterwards.
            if (cb_onFilterSelected_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ == null)
                cb_onFilterSelected_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFilterSelected_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_);
            return cb_onFilterSelected_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_;
        }

        static void n_OnFilterSelected_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filter)
        {
            AllChannelsViewModel __this = global::Java.Lang.Object.GetObject<AllChannelsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java CategoryFilter in its managed peer without taking ownership of the
            // reference, then hands it to OnFilterSelected.
            global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter? filter = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
            __this.OnFilterSelected (filter!);
        }

        static Delegate GetOnHiddenChanged_Ljava_lang_Boolean_Handler ()
        {
            if (cb_onHiddenChanged_Ljava_lang_Boolean_ == null)
                cb_onHiddenChanged_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnHiddenChanged_Ljava_lang_Boolean_);
            return cb_onHiddenChanged_Ljava_lang_Boolean_;
        }

        static void n_OnHiddenChanged_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AllChannelsViewModel __this = global::Java.Lang.Object.GetObject<AllChannelsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java Boolean arrives as an object reference and stays a Java.Lang.Boolean
            // wrapper rather than becoming a bool.
            global::Java.Lang.Boolean? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnHiddenChanged (p0!);
        }

        static Delegate GetReloadDataHandler ()
        {
            if (cb_reloadData == null)
                cb_reloadData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReloadData);
            return cb_reloadData;
        }

        static void n_ReloadData (IntPtr jnienv, IntPtr native__this)
        {
            AllChannelsViewModel __this = global::Java.Lang.Object.GetObject<AllChannelsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Java calls to reloadData reach the managed ReloadData, which a managed subclass may
            // override.
            __this.ReloadData ();
        }

        static Delegate GetUnlockParentalBlock_Ljava_lang_String_Handler ()
        {
            // Same lazy delegate caching, here for the unlockParentalBlock callback.
            if (cb_unlockParentalBlock_Ljava_lang_String_ == null)
                cb_unlockParentalBlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnlockParentalBlock_Ljava_lang_String_);
            return cb_unlockParentalBlock_Ljava_lang_String_;
        }

        static void n_UnlockParentalBlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
        {
            AllChannelsViewModel __this = global::Java.Lang.Object.GetObject<AllChannelsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the Java PIN string to a managed string before passing it to the override;
            // the native reference stays owned by the caller.
            string? pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
            __this.UnlockParentalBlock (pin!);
        }

        static Delegate GetGetParentalBlockSuccessfullyUnlockedHandler ()
        {
            // Caches the delegate for the property getter, which has the same shape as the other
            // LiveData getters.
            if (cb_getParentalBlockSuccessfullyUnlocked == null)
                cb_getParentalBlockSuccessfullyUnlocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParentalBlockSuccessfullyUnlocked);
            return cb_getParentalBlockSuccessfullyUnlocked;
        }

        static IntPtr n_GetParentalBlockSuccessfullyUnlocked (IntPtr jnienv, IntPtr native__this)
        {
            AllChannelsViewModel __this = global::Java.Lang.Object.GetObject<AllChannelsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the managed property and hands its LiveData to Java as a local reference.
            return JNIEnv.ToLocalJniHandle (__this.ParentalBlockSuccessfullyUnlocked);
        }

    }

    /// <summary>
    /// Registered under the same Java class name as the abstract type. Code here wraps a Java
    /// object of that class that reaches managed code without its own managed subclass, because an
    /// abstract class cannot be instantiated. Each override calls the Java implementation.
    /// </summary>
    [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/overview/AllChannelsViewModel", DoNotGenerateAcw=true)]
    internal class AllChannelsViewModelInvoker : AllChannelsViewModel {

        /// <summary>
        /// The member table is keyed to the invoker type but names the same Java class, so lookups
        /// resolve against that class.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/overview/AllChannelsViewModel", typeof (AllChannelsViewModelInvoker));

        /// <summary>
        /// Only wraps an existing Java object; this type has no constructor that creates one.
        /// </summary>
        public AllChannelsViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='AllChannelsViewModel']/method[@name='channelClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("channelClicked", "(Ljava/lang/String;)V", "GetChannelClicked_Ljava_lang_String_Handler")]
        protected override unsafe void ChannelClicked (string p0)
        {
            const string __id = "channelClicked.(Ljava/lang/String;)V";
            // NewString makes a Java string held by a local reference. The finally block deletes
            // it whether or not the call throws, so repeated calls do not pile up local
            // references.
            var native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Invokes the Java channelClicked on this object, where the Java class supplies
                // the implementation.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='AllChannelsViewModel']/method[@name='channels' and count(parameter)=0]"
        [global::Android.Runtime.Register ("channels", "()Landroidx/lifecycle/LiveData;", "GetChannelsHandler")]
        public override unsafe global::AndroidX.Lifecycle.LiveData Channels ()
        {
            const string __id = "channels.()Landroidx/lifecycle/LiveData;";
            try {
                // The result arrives as a local reference. GetObject with TransferLocalRef takes
                // it over and returns a managed LiveData wrapper.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='AllChannelsViewModel']/method[@name='filters' and count(parameter)=0]"
        [global::Android.Runtime.Register ("filters", "()Landroidx/lifecycle/LiveData;", "GetFiltersHandler")]
        public override unsafe global::AndroidX.Lifecycle.LiveData Filters ()
        {
            const string __id = "filters.()Landroidx/lifecycle/LiveData;";
            try {
                // Same pattern as Channels: the returned local reference is handed to GetObject,
                // which owns it from then on.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='AllChannelsViewModel']/method[@name='loadChannels' and count(parameter)=0]"
        [global::Android.Runtime.Register ("loadChannels", "()V", "GetLoadChannelsHandler")]
        protected override unsafe void LoadChannels ()
        {
            const string __id = "loadChannels.()V";
            try {
                // Passes no arguments and expects no result from the Java loadChannels.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='AllChannelsViewModel']/method[@name='onHiddenChanged' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
        [global::Android.Runtime.Register ("onHiddenChanged", "(Ljava/lang/Boolean;)V", "GetOnHiddenChanged_Ljava_lang_Boolean_Handler")]
        protected override unsafe void OnHiddenChanged (global::Java.Lang.Boolean p0)
        {
            const string __id = "onHiddenChanged.(Ljava/lang/Boolean;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null p0 is sent as a null reference; KeepAlive in the finally block holds p0
                // until the call returns.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='AllChannelsViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
            get {
                const string __id = "getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;";
                try {
                    // Each read makes a fresh JNI call and wraps the returned LiveData; nothing is
                    // cached on the managed side.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='AllChannelsViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
        public override unsafe void UnlockParentalBlock (string pin)
        {
            const string __id = "unlockParentalBlock.(Ljava/lang/String;)V";
            // The PIN is copied into a Java string, and that string's local reference is released
            // in the finally block after the call.
            var native_pin = JNIEnv.NewString (pin);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_pin);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_pin);
            }
        }

    }
}
