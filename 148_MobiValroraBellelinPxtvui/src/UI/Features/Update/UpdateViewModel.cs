using Android.Runtime;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Update
{
    /// <summary>
    /// Managed base for the native update view model (no binding part declares it; written in the form of
    /// the other 148 view model bindings): the update screen reports the user's answer on a recommended
    /// update through NotifyRecommendedUpdateHandled.
    /// </summary>
    public abstract class UpdateViewModel : BaseViewModel
    {
        protected UpdateViewModel()
        {
        }

        protected UpdateViewModel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected abstract void NotifyRecommendedUpdateHandled(bool accepted);
    }

    /// <summary>
    /// Wraps a Java instance that has no managed subclass.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/ui/features/update/UpdateViewModel", DoNotGenerateAcw = true)]
    internal class UpdateViewModelInvoker : UpdateViewModel
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/features/update/UpdateViewModel", typeof(UpdateViewModelInvoker));

        public UpdateViewModelInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        [Register("notifyRecommendedUpdateHandled", "(Z)V", "GetNotifyRecommendedUpdateHandled_ZHandler")]
        protected override unsafe void NotifyRecommendedUpdateHandled(bool accepted)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(accepted);
            _members.InstanceMethods.InvokeAbstractVoidMethod("notifyRecommendedUpdateHandled.(Z)V", this, __args);
        }
    }
}
