/*
 * Abstract managed peer for a Java consent view model with five LiveData streams (description,
 * header, finish signal, more-information, loading) and two actions, accept and reject. Calls from
 * Java reach managed code through the Get…Handler methods. Each one caches a delegate to an n_
 * method, which uses FromNative to find the managed object and either returns a property as a
 * local JNI handle or runs the action. Calls from managed code go out through ConsentAccepted and
 * ConsentRejected. For Java objects that have no managed subclass,
 * TailorMadeConsentViewModelInvoker implements the abstract getters by calling the Java getters.
 */
using Android.Runtime;
using AndroidX.Lifecycle;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Tailormadeconsent
{
    [Register("mobi/valrora/bellelin/pxtvui/ui/features/tailormadeconsent/TailorMadeConsentViewModel", DoNotGenerateAcw = true)]
    public abstract class TailorMadeConsentViewModel : BaseViewModel
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/features/tailormadeconsent/TailorMadeConsentViewModel", typeof(TailorMadeConsentViewModel));

        /// <summary>
        /// One cached delegate per member Java can call into. Each starts null and is set by its
        /// handler on first use, then shared by all instances because the fields are static.
        /// </summary>
        private static Delegate cb_getConsentDescription;
        private static Delegate cb_getConsentHeader;
        private static Delegate cb_getFinishActivity;
        private static Delegate cb_getMoreInformation;
        private static Delegate cb_getShowLoading;
        private static Delegate cb_consentAccepted;
        private static Delegate cb_consentRejected;

        /// <summary>
        /// The Register attribute names the Java getter, its descriptor and the handler method the
        /// runtime calls to obtain the Java-to-managed delegate.
        /// </summary>
        public abstract LiveData ConsentDescription
        {
            [Register("getConsentDescription", "()Landroidx/lifecycle/LiveData;", "GetGetConsentDescriptionHandler")]
            get;
        }
        public abstract LiveData ConsentHeader
        {
            [Register("getConsentHeader", "()Landroidx/lifecycle/LiveData;", "GetGetConsentHeaderHandler")]
            get;
        }
        public abstract LiveData FinishActivity
        {
            [Register("getFinishActivity", "()Landroidx/lifecycle/LiveData;", "GetGetFinishActivityHandler")]
            get;
        }
        public abstract LiveData MoreInformation
        {
            [Register("getMoreInformation", "()Landroidx/lifecycle/LiveData;", "GetGetMoreInformationHandler")]
            get;
        }
        public abstract LiveData ShowLoading
        {
            [Register("getShowLoading", "()Landroidx/lifecycle/LiveData;", "GetGetShowLoadingHandler")]
            get;
        }

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java object; the invoker uses this path because the abstract class
        /// itself cannot be instantiated.
        /// </summary>
        protected TailorMadeConsentViewModel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe TailorMadeConsentViewModel() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object already exists for this peer, so no new one is
            // created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // The Java object is allocated first, its local reference is handed to this peer, and
            // only then does the Java constructor run. That order lets callbacks during
            // construction resolve this instance.
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Shared lookup for all seven n_ callbacks: it maps the Java `this` to its managed peer
        /// without taking ownership of the caller's reference.
        /// </summary>
        private static TailorMadeConsentViewModel FromNative(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<TailorMadeConsentViewModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        }

        private static Delegate GetGetConsentDescriptionHandler()
        {
            // _JniMarshal_PP_L matches a callback that receives the JNI environment and `this`,
            // and returns an object reference.
            return cb_getConsentDescription ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetConsentDescription));
        }

        private static IntPtr n_GetConsentDescription(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the managed property and returns it as a new local reference for the Java
            // caller; a null LiveData comes back as a zero handle, which Java sees as null.
            return JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).ConsentDescription);
        }

        private static Delegate GetGetConsentHeaderHandler()
        {
            return cb_getConsentHeader ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetConsentHeader));
        }

        private static IntPtr n_GetConsentHeader(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).ConsentHeader);
        }

        private static Delegate GetGetFinishActivityHandler()
        {
            return cb_getFinishActivity ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetFinishActivity));
        }

        private static IntPtr n_GetFinishActivity(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).FinishActivity);
        }

        private static Delegate GetGetMoreInformationHandler()
        {
            return cb_getMoreInformation ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetMoreInformation));
        }

        private static IntPtr n_GetMoreInformation(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).MoreInformation);
        }

        private static Delegate GetGetShowLoadingHandler()
        {
            return cb_getShowLoading ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetShowLoading));
        }

        private static IntPtr n_GetShowLoading(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).ShowLoading);
        }

        private static Delegate GetConsentAcceptedHandler()
        {
            // _JniMarshal_PP_V matches a callback with only the environment and `this`, and no
            // return value.
            return cb_consentAccepted ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ConsentAccepted));
        }

        private static void n_ConsentAccepted(IntPtr jnienv, IntPtr native__this)
        {
            // A managed subclass that overrides ConsentAccepted receives Java's consentAccepted
            // call here.
            FromNative(jnienv, native__this).ConsentAccepted();
        }

        [Register("consentAccepted", "()V", "GetConsentAcceptedHandler")]
        public virtual unsafe void ConsentAccepted()
        {
            // Calls consentAccepted()V on the Java object. Java.Interop dispatches nonvirtually
            // when the instance is a managed subclass, so an override that calls base reaches the
            // Java body instead of looping back into itself.
            _members.InstanceMethods.InvokeVirtualVoidMethod("consentAccepted.()V", this, null);
        }

        private static Delegate GetConsentRejectedHandler()
        {
            return cb_consentRejected ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ConsentRejected));
        }

        private static void n_ConsentRejected(IntPtr jnienv, IntPtr native__this)
        {
            FromNative(jnienv, native__this).ConsentRejected();
        }

        [Register("consentRejected", "()V", "GetConsentRejectedHandler")]
        public virtual unsafe void ConsentRejected()
        {
            // Same pattern as ConsentAccepted, for consentRejected()V.
            _members.InstanceMethods.InvokeVirtualVoidMethod("consentRejected.()V", this, null);
        }
    }

    /// <summary>
    /// Concrete wrapper the runtime can instantiate when a Java instance of the abstract view model
    /// has no managed subclass; it binds to the same Java class name.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/ui/features/tailormadeconsent/TailorMadeConsentViewModel", DoNotGenerateAcw = true)]
    internal class TailorMadeConsentViewModelInvoker : TailorMadeConsentViewModel
    {
        /// <summary>
        /// Keyed to the invoker type, so member lookups and ThresholdType resolve for the invoker
        /// rather than the abstract base.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/features/tailormadeconsent/TailorMadeConsentViewModel", typeof(TailorMadeConsentViewModelInvoker));

        public TailorMadeConsentViewModelInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Shared by all five getter overrides. It calls the named Java getter on this object and
        /// wraps the returned local reference as LiveData, taking ownership of it.
        /// </summary>
        private unsafe LiveData InvokeLiveDataGetter(string encodedMember)
        {
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(encodedMember, this, null);
            return Java.Lang.Object.GetObject<LiveData>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        public override LiveData ConsentDescription
        {
            [Register("getConsentDescription", "()Landroidx/lifecycle/LiveData;", "GetGetConsentDescriptionHandler")]
            get => InvokeLiveDataGetter("getConsentDescription.()Landroidx/lifecycle/LiveData;");
        }

        public override LiveData ConsentHeader
        {
            [Register("getConsentHeader", "()Landroidx/lifecycle/LiveData;", "GetGetConsentHeaderHandler")]
            get => InvokeLiveDataGetter("getConsentHeader.()Landroidx/lifecycle/LiveData;");
        }

        public override LiveData FinishActivity
        {
            [Register("getFinishActivity", "()Landroidx/lifecycle/LiveData;", "GetGetFinishActivityHandler")]
            get => InvokeLiveDataGetter("getFinishActivity.()Landroidx/lifecycle/LiveData;");
        }

        public override LiveData MoreInformation
        {
            [Register("getMoreInformation", "()Landroidx/lifecycle/LiveData;", "GetGetMoreInformationHandler")]
            get => InvokeLiveDataGetter("getMoreInformation.()Landroidx/lifecycle/LiveData;");
        }

        public override LiveData ShowLoading
        {
            [Register("getShowLoading", "()Landroidx/lifecycle/LiveData;", "GetGetShowLoadingHandler")]
            get => InvokeLiveDataGetter("getShowLoading.()Landroidx/lifecycle/LiveData;");
        }
    }
}
