/*
 * Lets managed code hold a Java object of the registered TrackAction class through the managed
 * TrackAction type. The constructor hands the JNI handle and its ownership mode to the base class,
 * and _members ties that Java class name to this managed type.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction']"
    [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction", DoNotGenerateAcw=true)]
    internal class TrackActionInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {

        /// <summary>
        /// Runs when the runtime wraps an existing Java handle; transfer says whether the wrapper
        /// takes over the reference or copies it.
        /// </summary>
        public TrackActionInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction", typeof (TrackActionInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

    }
}
