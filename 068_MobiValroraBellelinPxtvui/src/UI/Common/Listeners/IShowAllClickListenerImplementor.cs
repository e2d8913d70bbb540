/*
 * Turns Java calls to OnShowAllClick into a .NET event: the Swimlane received is wrapped in
 * ShowAllClickEventArgs and raised on Handler with the stored sender as source. Construction
 * creates the matching Java object first, then records the sender.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners
{
    [global::Android.Runtime.RegisterAttribute("mono/mobi/valrora/bellelin/pxtvui/ui/common/listeners/ShowAllClickListenerImplementor")]
    internal sealed class IShowAllClickListenerImplementor : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IShowAllClickListener
    {
        /// <summary>
        /// Passed to handlers as the event source, in place of this adapter object.
        /// </summary>
        object sender;

        /// <summary>
        /// The base call allocates the Java instance and takes over its local reference;
        /// FinishCreateInstance then runs the Java constructor on that handle.
        /// </summary>
        public IShowAllClickListenerImplementor(object sender) :
            base(global::Android.Runtime.JNIEnv.StartCreateInstance("mono/mobi/valrora/bellelin/pxtvui/ui/common/listeners/ShowAllClickListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
        }

        public void OnShowAllClick(Swimlane p0)
        {
            // Copying to a local means a handler removed after the null check cannot turn the call
            // into a null invocation.
            var h = Handler;
            if (h != null)
                h (this.sender, new ShowAllClickEventArgs(p0));
        }
        public EventHandler<ShowAllClickEventArgs> Handler;
        /// <summary>
        /// True once every handler has been removed, which shows when the adapter no longer has
        /// anything to deliver.
        /// </summary>
        internal static bool __IsEmpty(IShowAllClickListenerImplementor value)
        {
            return (value.Handler == null);
        }
    }
}
