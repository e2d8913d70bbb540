/*
 * Binds the Java toast view, a ViewGroup, so that C# can control a toast once it exists. The only
 * constructor is internal and wraps a handle, so instances reach managed code when the runtime
 * wraps Java objects, as Builder.Show does. Properties read and write values on the Java view,
 * while Hide, SetStyle and OnLayout forward calls to Java methods; all of these go by JNI name and
 * signature through the shared _members table. The nested Companion type is a peer wrapper with no
 * members of its own.
 */
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Functions;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views
{
    [Register("mobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast", DoNotGenerateAcw = true)]
    public sealed partial class BellelinToast : Android.Views.ViewGroup
    {
        /// <summary>
        /// These hand-written peers replace the generated bindings for BellelinToast and its nested
        /// types, which the metadata transform removes. JNI names in this file must match the Java
        /// class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast", typeof(BellelinToast));

        /// <summary>
        /// The raw JNI class handle for the toast view itself, separate from the nested types'
        /// handles.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Together with ThresholdType, this tells the base binding which Java class corresponds to
        /// this managed type, which it uses when it chooses how to dispatch inherited View and
        /// ViewGroup calls.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The runtime calls this when a toast reference arrives from Java. Managed code has no
        /// public way to create a toast directly.
        /// </summary>
        internal BellelinToast(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Reads and writes a Java long on the toast object itself, not on the builder that made
        /// it.
        /// </summary>
        public unsafe long Duration
        {
            [Register("getDuration", "()J", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualInt64Method("getDuration.()J", this, null);
            }
            [Register("setDuration", "(J)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setDuration.(J)V", this, args);
            }
        }

        /// <summary>
        /// A Java boolean flag on the toast, passed by value in both directions.
        /// </summary>
        public unsafe bool HasActionButton
        {
            [Register("getHasActionButton", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getHasActionButton.()Z", this, null);
            }
            [Register("setHasActionButton", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setHasActionButton.(Z)V", this, args);
            }
        }

        /// <summary>
        /// A boxed Integer, so null can be read back or written, as on the builder.
        /// </summary>
        public unsafe Java.Lang.Integer MarginBottom
        {
            [Register("getMarginBottom", "()Ljava/lang/Integer;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getMarginBottom.()Ljava/lang/Integer;", this, null);
                return Java.Lang.Object.GetObject<Java.Lang.Integer>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setMarginBottom", "(Ljava/lang/Integer;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setMarginBottom.(Ljava/lang/Integer;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Holds a Kotlin Function0 callback. A managed implementation must be a Java peer, because
        /// only its Handle is passed.
        /// </summary>
        public unsafe IFunction0 OnTimeout
        {
            [Register("getOnTimeout", "()Lkotlin/jvm/functions/Function0;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getOnTimeout.()Lkotlin/jvm/functions/Function0;", this, null);
                return Java.Lang.Object.GetObject<IFunction0>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setOnTimeout", "(Lkotlin/jvm/functions/Function0;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setOnTimeout.(Lkotlin/jvm/functions/Function0;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// A Java boolean passed straight through, with no null case.
        /// </summary>
        public unsafe bool ShowOnPlayer
        {
            [Register("getShowOnPlayer", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShowOnPlayer.()Z", this, null);
            }
            [Register("setShowOnPlayer", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setShowOnPlayer.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Sends animated as a Java boolean. What each value changes is decided by the Java hide
        /// method.
        /// </summary>
        [Register("hide", "(Z)V", "")]
        public unsafe void Hide(bool animated)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(animated);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("hide.(Z)V", this, args);
        }

        /// <summary>
        /// A managed call to OnLayout is forwarded to the Java onLayout. InvokeAbstractVoidMethod
        /// dispatches virtually, because onLayout is abstract in ViewGroup. The five arguments must
        /// keep the (ZIIII) order: changed, then left, top, right and bottom.
        /// </summary>
        [Register("onLayout", "(ZIIII)V", "")]
        protected override unsafe void OnLayout(bool changed, int l, int t, int r, int b)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[5];
            args[0] = new JniArgumentValue(changed);
            args[1] = new JniArgumentValue(l);
            args[2] = new JniArgumentValue(t);
            args[3] = new JniArgumentValue(r);
            args[4] = new JniArgumentValue(b);
            _members.InstanceMethods.InvokeAbstractVoidMethod("onLayout.(ZIIII)V", this, args);
        }

        /// <summary>
        /// Sends a style constant such as ToastStyle.Error. The wrapper is kept alive until Java
        /// has read its handle, and null reaches Java as null.
        /// </summary>
        [Register("setStyle", "(Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$ToastStyle;)V", "")]
        public unsafe void SetStyle(BellelinToast.ToastStyle toastStyle)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(toastStyle == null ? IntPtr.Zero : toastStyle.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setStyle.(Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$ToastStyle;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(toastStyle);
            }
        }

        /// <summary>
        /// The peer for the nested Java Companion class. It declares no members here, so it only
        /// lets the runtime wrap such an instance.
        /// </summary>
        [Register("mobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object
        {
            /// <summary>
            /// This type has its own member table, so its class handle resolves independently of
            /// the toast's handle.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$Companion", typeof(BellelinToast.Companion));

            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            public override JniPeerMembers JniPeerMembers => _members;

            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            protected override Type ThresholdType => _members.ManagedPeerType;

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }
    }
}
