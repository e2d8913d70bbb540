/*
 * Declares an abstract terms view model with two actions, agree and disagree. It also binds a
 * concrete invoker that forwards each action to the same-named Java method on a wrapped Java
 * object.
 */
using Android.Runtime;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Terms
{
    public abstract class TermsAndConditionsViewModel : BaseViewModel
    {
        protected TermsAndConditionsViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing Java object; the invoker relies on this constructor.
        /// </summary>
        protected TermsAndConditionsViewModel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract void OnUserAgreesToTermsAndConditions();
        public abstract void OnUserDisagreesToTermsAndConditions();
    }

    /// <summary>
    /// Concrete wrapper that the runtime can create for Java instances, since the abstract base
    /// cannot be instantiated.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/ui/features/terms/TermsAndConditionsViewModel", DoNotGenerateAcw = true)]
    internal class TermsAndConditionsViewModelInvoker : TermsAndConditionsViewModel
    {
        /// <summary>
        /// Pairs the Java class name with the invoker type for member lookups.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/features/terms/TermsAndConditionsViewModel", typeof(TermsAndConditionsViewModelInvoker));

        public TermsAndConditionsViewModelInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        [Register("onUserAgreesToTermsAndConditions", "()V", "GetOnUserAgreesToTermsAndConditionsHandler")]
        public override unsafe void OnUserAgreesToTermsAndConditions()
        {
            // The encoded member "onUserAgreesToTermsAndConditions.()V" names a method with no
            // arguments and a void return.
            _members.InstanceMethods.InvokeAbstractVoidMethod("onUserAgreesToTermsAndConditions.()V", this, null);
        }

        [Register("onUserDisagreesToTermsAndConditions", "()V", "GetOnUserDisagreesToTermsAndConditionsHandler")]
        public override unsafe void OnUserDisagreesToTermsAndConditions()
        {
            // Same forwarding as the agree action, for the Java disagree method.
            _members.InstanceMethods.InvokeAbstractVoidMethod("onUserDisagreesToTermsAndConditions.()V", this, null);
        }
    }
}
