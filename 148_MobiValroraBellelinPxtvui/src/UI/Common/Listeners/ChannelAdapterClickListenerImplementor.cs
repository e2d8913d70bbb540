/*
 * Turns Java calls to the ChannelAdapterClickListener interface into a .NET EventHandler. The
 * constructor creates a Java peer for the implementor. When Java calls OnChannelClicked on that
 * peer, the int and object it receives are packed into ChannelAdapterClickEventArgs and Handler is
 * raised with the stored sender. __IsEmpty tells callers whether any handler is still attached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners
{
    // event args
    public class ChannelAdapterClickEventArgs : global::System.EventArgs
    {
        /// <summary>
        /// p0 and p1 are set once in the constructor and can afterwards only be read, through P0
        /// and P1.
        /// </summary>
        private int p0;
        private Java.Lang.Object p1;

        public ChannelAdapterClickEventArgs(int p0, Java.Lang.Object p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }
        public int P0
        {
            get { return p0; }
        }
        public Java.Lang.Object P1
        {
            get { return p1; }
        }
    }
    [global::Android.Runtime.Register("mono/mobi/valrora/bellelin/pxtvui/ui/common/listeners/ChannelAdapterClickListenerImplementor")]
    internal sealed class IChannelAdapterClickListenerImplementor : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IChannelAdapterClickListener
    {

        object? sender;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The base constructor is safe.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "The base constructor is safe.")]
        public unsafe IChannelAdapterClickListenerImplementor(object? sender)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already non-zero when Java created the object first and the runtime is
            // only attaching this managed peer. In that case no second Java instance is made, and
            // the method returns before sender is stored.
            if (Handle != IntPtr.Zero)
                return;

            // Creates the Java instance through its no-argument constructor. SetHandle takes over
            // the returned local reference, and FinishCreateInstance must come after it to
            // complete construction.
            var __r = JniPeerMembers.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);
            this.sender = sender;
        }
        public global::System.EventHandler<Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.ChannelAdapterClickEventArgs>? Handler;

        public void OnChannelClicked(int p0, Java.Lang.Object? p1)
        {
            // Handler is copied into a local first, so a handler removed on another thread after
            // the null check cannot lead to a call on null.
            global::System.EventHandler<Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.ChannelAdapterClickEventArgs>? __h = Handler;
            if (__h != null)
                __h(sender, new Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.ChannelAdapterClickEventArgs(p0, p1));
        }

        internal static bool __IsEmpty(global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IChannelAdapterClickListenerImplementor value)
        {
            // True when no handler is attached, for example after every subscriber has been
            // removed.
            return value.Handler == null;
        }
    }
}
