using Android.Runtime;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Timedeviation
{
    /// <summary>
    /// Managed base for the native clock-deviation view model (no binding part declares it; written in the
    /// form of the other 148 view model bindings): the screen's retry button calls Retry.
    /// </summary>
    public abstract class TimeDeviationViewModel : BaseViewModel
    {
        protected TimeDeviationViewModel()
        {
        }

        protected TimeDeviationViewModel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract void Retry();
    }

    /// <summary>
    /// Wraps a Java instance that has no managed subclass.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/ui/features/timedeviation/TimeDeviationViewModel", DoNotGenerateAcw = true)]
    internal class TimeDeviationViewModelInvoker : TimeDeviationViewModel
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/features/timedeviation/TimeDeviationViewModel", typeof(TimeDeviationViewModelInvoker));

        public TimeDeviationViewModelInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        [Register("retry", "()V", "GetRetryHandler")]
        public override unsafe void Retry()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod("retry.()V", this, null);
        }
    }
}
