/*
 * Lets Java and .NET call each other on an abstract Java view model for the downloads screen. Java
 * calls arrive in the static n_* callbacks. Each callback finds the managed peer from the JNI
 * handle and forwards to the matching abstract member. Each Get*Handler method builds its callback
 * on first use and caches it in a static delegate field; the Register attribute on the member
 * names that method as its connector. Calls in the other direction, on an instance created by
 * Java, go through the invoker subclass, which calls the Java method by its name and JNI
 * signature. Both classes build their peer-member tables from the same Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Downloads
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/class[@name='MyVideosDownloadsViewModel']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/downloads/MyVideosDownloadsViewModel", DoNotGenerateAcw = true)]
    public abstract class MyVideosDownloadsViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker
    {
        /// <summary>
        /// Cached native callback for getAreDownloadsLoading. It stays null until
        /// GetGetAreDownloadsLoadingHandler first runs, and after that the same delegate is handed
        /// out.
        /// </summary>
        static Delegate? cb_getAreDownloadsLoading;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute on AreDownloadsLoading. The runtime finds it
        /// by that name when it binds the Java method to n_GetAreDownloadsLoading.
        /// </summary>
        static Delegate GetGetAreDownloadsLoadingHandler()
        {
            // The delegate type Func<nint, nint, nint> must match the callback: JNI environment,
            // Java receiver, returned object handle.
            if (cb_getAreDownloadsLoading == null)
                cb_getAreDownloadsLoading = JNINativeWrapper.CreateDelegate((Func<nint, nint, nint>) n_GetAreDownloadsLoading);
            return cb_getAreDownloadsLoading;
        }

        /// <summary>
        /// Runs when Java calls getAreDownloadsLoading on an object whose peer is managed. It turns
        /// the receiver handle into the .NET object, reads the abstract property and hands back a
        /// new local reference to the LiveData.
        /// </summary>
        static nint n_GetAreDownloadsLoading(nint jnienv, nint native__this)
        {
            // DoNotTransfer leaves the receiver reference owned by the Java caller. For this
            // abstract type, a peer that does not exist yet is built through
            // MyVideosDownloadsViewModelInvoker below.
            var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Downloads.MyVideosDownloadsViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle creates a fresh local reference, which the returning Java frame
            // owns, so nothing is released here.
            return JNIEnv.ToLocalJniHandle(__this.AreDownloadsLoading);
        }
#pragma warning restore 0169

#pragma warning disable 0649, 0169
#pragma warning restore 0649, 0169
        /// <summary>
        /// Observable loading flag that subclasses supply. The Register attribute ties this getter
        /// to Java's getAreDownloadsLoading and to the connector above.
        /// </summary>
        public abstract global::AndroidX.Lifecycle.LiveData AreDownloadsLoading {
            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/class[@name='MyVideosDownloadsViewModel']/method[@name='getAreDownloadsLoading' and count(parameter)=0]"
            [Register ("getAreDownloadsLoading", "()Landroidx/lifecycle/LiveData;", "GetGetAreDownloadsLoadingHandler")]
            get;
        }

        /// <summary>
        /// Cached callback for getDownloads; filled on the first call to GetGetDownloadsHandler and
        /// reused afterwards.
        /// </summary>
        static Delegate? cb_getDownloads;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute on Downloads.
        /// </summary>
        static Delegate GetGetDownloadsHandler()
        {
            if (cb_getDownloads == null)
                cb_getDownloads = JNINativeWrapper.CreateDelegate((Func<nint, nint, nint>) n_GetDownloads);
            return cb_getDownloads;
        }

        /// <summary>
        /// Java entry point for getDownloads. It resolves the managed peer and returns a new local
        /// reference to its Downloads LiveData.
        /// </summary>
        static nint n_GetDownloads(nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Downloads.MyVideosDownloadsViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.Downloads);
        }
#pragma warning restore 0169

        /// <summary>
        /// LiveData holding the downloads shown on the screen, as supplied by the subclass.
        /// </summary>
        public abstract global::AndroidX.Lifecycle.LiveData Downloads {
            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/class[@name='MyVideosDownloadsViewModel']/method[@name='getDownloads' and count(parameter)=0]"
            [Register ("getDownloads", "()Landroidx/lifecycle/LiveData;", "GetGetDownloadsHandler")]
            get;
        }

        /// <summary>
        /// Cached callback for downloadItemClicked(String); the name encodes the Java parameter
        /// type, so overloads would get separate fields.
        /// </summary>
        static Delegate? cb_downloadItemClicked_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for DownloadItemClicked. It uses Action because the Java method returns void.
        /// </summary>
        static Delegate GetDownloadItemClicked_Ljava_lang_String_Handler()
        {
            if (cb_downloadItemClicked_Ljava_lang_String_ == null)
                cb_downloadItemClicked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<nint, nint, nint>) n_DownloadItemClicked_Ljava_lang_String_);
            return cb_downloadItemClicked_Ljava_lang_String_;
        }

        /// <summary>
        /// Java entry point for downloadItemClicked. native_itemId is a Java string reference that
        /// still belongs to the caller.
        /// </summary>
        static void n_DownloadItemClicked_Ljava_lang_String_(nint jnienv, nint native__this, nint native_itemId)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Downloads.MyVideosDownloadsViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java string into a managed string before the abstract method runs, so the
            // implementation never touches the JNI reference.
            var itemId = JNIEnv.GetString(native_itemId, JniHandleOwnership.DoNotTransfer);
            __this.DownloadItemClicked(itemId);
        }
#pragma warning restore 0169

#pragma warning disable 0649, 0169
#pragma warning restore 0649, 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/class[@name='MyVideosDownloadsViewModel']/method[@name='downloadItemClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("downloadItemClicked", "(Ljava/lang/String;)V", "GetDownloadItemClicked_Ljava_lang_String_Handler")]
        public abstract void DownloadItemClicked (string itemId);

        /// <summary>
        /// Cached callback for loadDownloads, which takes no arguments beyond the receiver.
        /// </summary>
        static Delegate? cb_loadDownloads;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute on LoadDownloads.
        /// </summary>
        static Delegate GetLoadDownloadsHandler()
        {
            if (cb_loadDownloads == null)
                cb_loadDownloads = JNINativeWrapper.CreateDelegate((Action<nint, nint>) n_LoadDownloads);
            return cb_loadDownloads;
        }

        /// <summary>
        /// Java entry point for loadDownloads. It only resolves the peer and forwards the call.
        /// </summary>
        static void n_LoadDownloads(nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Downloads.MyVideosDownloadsViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.LoadDownloads();
        }
#pragma warning restore 0169

#pragma warning disable 0649, 0169
#pragma warning restore 0649, 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/class[@name='MyVideosDownloadsViewModel']/method[@name='loadDownloads' and count(parameter)=0]"
        [Register ("loadDownloads", "()V", "GetLoadDownloadsHandler")]
        public abstract void LoadDownloads ();

        /// <summary>
        /// Cached callback for onHiddenChanged(boolean); the "_Z" suffix is the JNI code for
        /// boolean.
        /// </summary>
        static Delegate? cb_onHiddenChanged_Z;
#pragma warning disable 0169
        /// <summary>
        /// The Action&lt;nint, nint, bool&gt; shape matches the "(Z)V" signature: one boolean
        /// argument and a void return.
        /// </summary>
        static Delegate GetOnHiddenChanged_ZHandler()
        {
            if (cb_onHiddenChanged_Z == null)
                cb_onHiddenChanged_Z = JNINativeWrapper.CreateDelegate((Action<nint, nint, bool>) n_OnHiddenChanged_Z);
            return cb_onHiddenChanged_Z;
        }

        /// <summary>
        /// Java entry point for onHiddenChanged. The boolean arrives by value, so no reference has
        /// to be converted or freed.
        /// </summary>
        static void n_OnHiddenChanged_Z(nint jnienv, nint native__this, bool hidden)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Downloads.MyVideosDownloadsViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnHiddenChanged(hidden);
        }
#pragma warning restore 0169

#pragma warning disable 0649, 0169
#pragma warning restore 0649, 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/class[@name='MyVideosDownloadsViewModel']/method[@name='onHiddenChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("onHiddenChanged", "(Z)V", "GetOnHiddenChanged_ZHandler")]
        public abstract void OnHiddenChanged (bool hidden);

        /// <summary>
        /// Cached callback for unlockParentalBlock(String), the member that IParentalBlockUnlocker
        /// requires.
        /// </summary>
        static Delegate? cb_unlockParentalBlock_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute on UnlockParentalBlock.
        /// </summary>
        static Delegate GetUnlockParentalBlock_Ljava_lang_String_Handler()
        {
            if (cb_unlockParentalBlock_Ljava_lang_String_ == null)
                cb_unlockParentalBlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<nint, nint, nint>) n_UnlockParentalBlock_Ljava_lang_String_);
            return cb_unlockParentalBlock_Ljava_lang_String_;
        }

        /// <summary>
        /// Java entry point for unlockParentalBlock. It turns the pin reference into a managed
        /// string and forwards it to the abstract method.
        /// </summary>
        static void n_UnlockParentalBlock_Ljava_lang_String_(nint jnienv, nint native__this, nint native_pin)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Downloads.MyVideosDownloadsViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var pin = JNIEnv.GetString(native_pin, JniHandleOwnership.DoNotTransfer);
            __this.UnlockParentalBlock(pin);
        }
#pragma warning restore 0169

#pragma warning disable 0649, 0169
#pragma warning restore 0649, 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/class[@name='MyVideosDownloadsViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
        public abstract void UnlockParentalBlock (string pin);

        /// <summary>
        /// Cached callback for getParentalBlockSuccessfullyUnlocked.
        /// </summary>
        static Delegate? cb_getParentalBlockSuccessfullyUnlocked;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute on ParentalBlockSuccessfullyUnlocked.
        /// </summary>
        static Delegate GetGetParentalBlockSuccessfullyUnlockedHandler()
        {
            if (cb_getParentalBlockSuccessfullyUnlocked == null)
                cb_getParentalBlockSuccessfullyUnlocked = JNINativeWrapper.CreateDelegate((Func<nint, nint, nint>) n_GetParentalBlockSuccessfullyUnlocked);
            return cb_getParentalBlockSuccessfullyUnlocked;
        }

        /// <summary>
        /// Java entry point that hands back a new local reference to the unlock-result LiveData.
        /// </summary>
        static nint n_GetParentalBlockSuccessfullyUnlocked(nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Downloads.MyVideosDownloadsViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.ParentalBlockSuccessfullyUnlocked);
        }
#pragma warning restore 0169

        /// <summary>
        /// LiveData the subclass publishes after an unlock attempt. It pairs with
        /// UnlockParentalBlock for the IParentalBlockUnlocker contract.
        /// </summary>
        public abstract global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/class[@name='MyVideosDownloadsViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
            [Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
            get;
        }

        /// <summary>
        /// JNI handle of the Java class, read from _members. The new modifier hides the class_ref
        /// of BaseViewModel, so lookups go to this class.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Member table keyed by the Java class name and this managed type. It looks up and caches
        /// Java method IDs from "name.signature" strings such as "loadDownloads.()V".
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/downloads/MyVideosDownloadsViewModel", typeof (MyVideosDownloadsViewModel));

        /// <summary>
        /// Wraps an existing Java object. transfer decides whether this wrapper takes over
        /// javaReference or only reads it.
        /// </summary>
        protected MyVideosDownloadsViewModel (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/class[@name='MyVideosDownloadsViewModel']/constructor[@name='MyVideosDownloadsViewModel' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe MyVideosDownloadsViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the Java side created the object first, the handle is already set, and building a
            // second Java instance would split the peer pair.
            if (Handle != IntPtr.Zero)
                return;

            // Uses the actual runtime type, so a managed subclass gets its matching Java class and
            // not this abstract one.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
            // The wrapper takes over the local reference returned by StartCreateInstance.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // The Java no-argument constructor runs here, after SetHandle, so callbacks made while
            // it runs can already find this peer.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
    }

    [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/downloads/MyVideosDownloadsViewModel", DoNotGenerateAcw = true)]
    internal class MyVideosDownloadsViewModelInvoker : MyVideosDownloadsViewModel {

        /// <summary>
        /// Used by the runtime when it wraps a Java handle; transfer controls who owns the
        /// reference.
        /// </summary>
        public MyVideosDownloadsViewModelInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returns the invoker's own table so calls resolve through the invoker type.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Same Java class name as the base table, but keyed to the invoker type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/downloads/MyVideosDownloadsViewModel", typeof (MyVideosDownloadsViewModelInvoker));

        public override unsafe global::AndroidX.Lifecycle.LiveData AreDownloadsLoading {
            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/class[@name='MyVideosDownloadsViewModel']/method[@name='getAreDownloadsLoading' and count(parameter)=0]"
            [Register ("getAreDownloadsLoading", "()Landroidx/lifecycle/LiveData;", "GetGetAreDownloadsLoadingHandler")]
            get {
                const string __id = "getAreDownloadsLoading.()Landroidx/lifecycle/LiveData;";
                // InvokeAbstractObjectMethod dispatches virtually, so the Java object's own
                // override of getAreDownloadsLoading runs.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // TransferLocalRef makes the LiveData wrapper take over the returned local
                // reference, so no separate release is needed.
                return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override unsafe global::AndroidX.Lifecycle.LiveData Downloads {
            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/class[@name='MyVideosDownloadsViewModel']/method[@name='getDownloads' and count(parameter)=0]"
            [Register ("getDownloads", "()Landroidx/lifecycle/LiveData;", "GetGetDownloadsHandler")]
            get {
                const string __id = "getDownloads.()Landroidx/lifecycle/LiveData;";
                // Virtual call to Java getDownloads. The result is wrapped the same way as the
                // loading flag.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/class[@name='MyVideosDownloadsViewModel']/method[@name='downloadItemClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("downloadItemClicked", "(Ljava/lang/String;)V", "GetDownloadItemClicked_Ljava_lang_String_Handler")]
        public override unsafe void DownloadItemClicked (string itemId)
        {
            // Creates a Java string local reference from itemId. That reference has to be freed in
            // the finally block below.
            nint native_itemId = JNIEnv.NewString (itemId);
            try {
                // One stack-allocated argument slot matches the single String parameter in the
                // signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_itemId);
                const string __id = "downloadItemClicked.(Ljava/lang/String;)V";
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Runs even when the Java call throws, so the temporary string reference is not
                // left behind.
                JNIEnv.DeleteLocalRef (native_itemId);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/class[@name='MyVideosDownloadsViewModel']/method[@name='loadDownloads' and count(parameter)=0]"
        [Register ("loadDownloads", "()V", "GetLoadDownloadsHandler")]
        public override unsafe void LoadDownloads ()
        {
            const string __id = "loadDownloads.()V";
            // No arguments are passed, so the argument pointer is null.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/class[@name='MyVideosDownloadsViewModel']/method[@name='onHiddenChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("onHiddenChanged", "(Z)V", "GetOnHiddenChanged_ZHandler")]
        public override unsafe void OnHiddenChanged (bool hidden)
        {
            // A boolean goes straight into the argument slot; there is no reference to create or
            // delete.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (hidden);
            const string __id = "onHiddenChanged.(Z)V";
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }

        public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/class[@name='MyVideosDownloadsViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
            [Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
            get {
                const string __id = "getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;";
                // Virtual call to Java getParentalBlockSuccessfullyUnlocked. The returned local
                // reference is taken over by the wrapper.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/class[@name='MyVideosDownloadsViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
        public override unsafe void UnlockParentalBlock (string pin)
        {
            // Local Java string for the pin, deleted in the finally block whatever the outcome of
            // the call.
            nint native_pin = JNIEnv.NewString (pin);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_pin);
                const string __id = "unlockParentalBlock.(Ljava/lang/String;)V";
                // Dispatches to the Java implementation of unlockParentalBlock on the wrapped
                // object.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_pin);
            }
        }

    }
}
