/*
 * Exposes a Java toast builder to C# as a peer object. The constructor creates the Java builder
 * from a context and a parent view. Every property and Config method then forwards to one Java
 * method, found by name and JNI signature through the shared _members table. The properties read
 * or write single builder values. Each Config method sends one primitive or peer argument and
 * wraps the builder that Java returns, so calls can be chained. Show returns a BellelinToast
 * rather than a builder, so it ends a chain: it passes an action-click callback to Java and wraps
 * the toast that comes back.
 */
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Functions;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views
{
    public sealed partial class BellelinToast
    {
        /// <summary>
        /// The $ in the JNI name marks a nested Java class. DoNotGenerateAcw means no Java wrapper
        /// class is emitted for this type, so it binds to the existing Java builder instead of
        /// defining a new Java class.
        /// </summary>
        [Register("mobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            /// <summary>
            /// One member table per type, keyed by the JNI class name. Method IDs looked up through
            /// it are cached, so every "name.signature" string below must match the Java member
            /// exactly, or the lookup fails at run time rather than at build time.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$Builder", typeof(BellelinToast.Builder));

            /// <summary>
            /// The raw JNI class handle, resolved through the same member table that the calls use.
            /// </summary>
            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            public override JniPeerMembers JniPeerMembers => _members;

            /// <summary>
            /// Together with ThresholdType, this tells the Java.Lang.Object base which Java class
            /// matches this managed type. The base compares it with the runtime type when it
            /// chooses how to dispatch inherited calls.
            /// </summary>
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            protected override Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// The runtime uses this constructor to wrap a Java builder that already exists, such
            /// as one returned from a Config method. The transfer value says whether this peer
            /// takes over the passed reference or only borrows it.
            /// </summary>
            internal Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new Java builder. Either argument may be null, and Java then receives a
            /// null reference in that position.
            /// </summary>
            [Register(".ctor", "(Landroid/content/Context;Landroid/view/ViewGroup;)V", "")]
            public unsafe Builder(Android.Content.Context context, Android.Views.ViewGroup parentView) : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The same signature is given to both creation steps below, so both resolve the
                // same Java constructor.
                const string signature = "(Landroid/content/Context;Landroid/view/ViewGroup;)V";

                // A nonzero handle means a Java object is already bound to this peer, so a second
                // Java instance must not be created.
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    // The two arguments live on the stack for the call only. Their order must
                    // follow the signature: context first, then parent view.
                    JniArgumentValue* args = stackalloc JniArgumentValue[2];
                    args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                    args[1] = new JniArgumentValue(parentView == null ? IntPtr.Zero : parentView.Handle);
                    // StartCreateInstance produces the Java object for the runtime type, and
                    // FinishCreateInstance completes construction. SetHandle has to come between
                    // them so that this peer owns the new object, taking over the local reference,
                    // before construction finishes.
                    var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    // Both managed wrappers stay reachable until the JNI work has used their
                    // handles. Without this, they could be collected and their Java references
                    // released while the constructor is still running.
                    GC.KeepAlive(context);
                    GC.KeepAlive(parentView);
                }
            }

            /// <summary>
            /// Uses a boxed Java Integer, so both directions can carry null as well as a number.
            /// </summary>
            public unsafe Java.Lang.Integer ActionTextStringRes
            {
                [Register("getActionTextStringRes", "()Ljava/lang/Integer;", "")]
                get
                {
                    // A nonvirtual call runs the Java builder's own getter. The returned local
                    // reference is handed to GetObject, which wraps it and gives back null for a
                    // null handle.
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getActionTextStringRes.()Ljava/lang/Integer;", this, null);
                    return Java.Lang.Object.GetObject<Java.Lang.Integer>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                [Register("setActionTextStringRes", "(Ljava/lang/Integer;)V", "")]
                set
                {
                    try
                    {
                        JniArgumentValue* args = stackalloc JniArgumentValue[1];
                        // A null value becomes IntPtr.Zero, which Java sees as null. The KeepAlive
                        // in finally holds the Integer wrapper until Java has read its handle.
                        args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod("setActionTextStringRes.(Ljava/lang/Integer;)V", this, args);
                    }
                    finally
                    {
                        GC.KeepAlive(value);
                    }
                }
            }

            /// <summary>
            /// A Java long (J) maps directly to a C# long with no conversion.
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
                    // This setter passes a value rather than a handle, so it needs no try/finally
                    // or KeepAlive.
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setDuration.(J)V", this, args);
                }
            }

            /// <summary>
            /// The handle is read through a cast to Java.Lang.Object, and a null value is still
            /// sent as Java null.
            /// </summary>
            public unsafe Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType ErrorType
            {
                [Register("getErrorType", "()Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;", "")]
                get
                {
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getErrorType.()Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;", this, null);
                    return Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                [Register("setErrorType", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "")]
                set
                {
                    try
                    {
                        JniArgumentValue* args = stackalloc JniArgumentValue[1];
                        args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod("setErrorType.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", this, args);
                    }
                    finally
                    {
                        GC.KeepAlive(value);
                    }
                }
            }

            /// <summary>
            /// Another boxed Integer. Unlike ConfigMarginBottom, its setter can send null.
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
            /// Holds a Kotlin Function0, a callback with no arguments. A managed IFunction0 passed
            /// here must be a Java peer, because its Handle is what Java receives.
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
            /// A Java boolean (Z) maps directly to a C# bool, so this works the same way as
            /// Duration.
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
            /// Takes a boxed Integer, whereas ConfigText sends a primitive int (I) and so can never
            /// pass null.
            /// </summary>
            public unsafe Java.Lang.Integer TextStringRes
            {
                [Register("getTextStringRes", "()Ljava/lang/Integer;", "")]
                get
                {
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getTextStringRes.()Ljava/lang/Integer;", this, null);
                    return Java.Lang.Object.GetObject<Java.Lang.Integer>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                [Register("setTextStringRes", "(Ljava/lang/Integer;)V", "")]
                set
                {
                    try
                    {
                        JniArgumentValue* args = stackalloc JniArgumentValue[1];
                        args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod("setTextStringRes.(Ljava/lang/Integer;)V", this, args);
                    }
                    finally
                    {
                        GC.KeepAlive(value);
                    }
                }
            }

            /// <summary>
            /// Takes a ToastStyle peer, for example ToastStyle.Solid. Its handle is sent as is, and
            /// null becomes Java null.
            /// </summary>
            public unsafe BellelinToast.ToastStyle ToastStyle
            {
                [Register("getToastStyle", "()Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$ToastStyle;", "")]
                get
                {
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getToastStyle.()Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$ToastStyle;", this, null);
                    return Java.Lang.Object.GetObject<BellelinToast.ToastStyle>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                [Register("setToastStyle", "(Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$ToastStyle;)V", "")]
                set
                {
                    try
                    {
                        JniArgumentValue* args = stackalloc JniArgumentValue[1];
                        args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod("setToastStyle.(Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$ToastStyle;)V", this, args);
                    }
                    finally
                    {
                        GC.KeepAlive(value);
                    }
                }
            }

            /// <summary>
            /// Sends a primitive int, so there is no null case and nothing to keep alive. If the
            /// Java method returns this same builder, GetObject finds the peer already registered
            /// for it, so chained calls keep working on one managed instance.
            /// </summary>
            [Register("configActionText", "(I)Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$Builder;", "")]
            public unsafe BellelinToast.Builder ConfigActionText(int stringRes)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(stringRes);
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("configActionText.(I)Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$Builder;", this, args);
                return Java.Lang.Object.GetObject<BellelinToast.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Uses the same pattern with a long. For example, ConfigDuration(3000) reaches Java as
            /// the long 3000, unchanged.
            /// </summary>
            [Register("configDuration", "(J)Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$Builder;", "")]
            public unsafe BellelinToast.Builder ConfigDuration(long duration)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(duration);
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("configDuration.(J)Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$Builder;", this, args);
                return Java.Lang.Object.GetObject<BellelinToast.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Both the Java call and the wrapping of its result happen inside the try, so
            /// errorType stays alive until Java has read its handle.
            /// </summary>
            [Register("configErrorType", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$Builder;", "")]
            public unsafe BellelinToast.Builder ConfigErrorType(Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorType)
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(errorType == null ? IntPtr.Zero : ((Java.Lang.Object)errorType).Handle);
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("configErrorType.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$Builder;", this, args);
                    return Java.Lang.Object.GetObject<BellelinToast.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(errorType);
                }
            }

            /// <summary>
            /// Sends the margin as a primitive int. The MarginBottom property is the Integer form
            /// that can also carry null.
            /// </summary>
            [Register("configMarginBottom", "(I)Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$Builder;", "")]
            public unsafe BellelinToast.Builder ConfigMarginBottom(int margin)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(margin);
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("configMarginBottom.(I)Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$Builder;", this, args);
                return Java.Lang.Object.GetObject<BellelinToast.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// The callback is sent as a Kotlin Function0 handle, and null reaches Java as null.
            /// The finally block keeps the wrapper alive through the call.
            /// </summary>
            [Register("configOnTimeout", "(Lkotlin/jvm/functions/Function0;)Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$Builder;", "")]
            public unsafe BellelinToast.Builder ConfigOnTimeout(IFunction0 onToastTimedOut)
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(onToastTimedOut == null ? IntPtr.Zero : onToastTimedOut.Handle);
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("configOnTimeout.(Lkotlin/jvm/functions/Function0;)Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$Builder;", this, args);
                    return Java.Lang.Object.GetObject<BellelinToast.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(onToastTimedOut);
                }
            }

            /// <summary>
            /// Sends the string resource as a primitive int, matching the (I) signature.
            /// </summary>
            [Register("configText", "(I)Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$Builder;", "")]
            public unsafe BellelinToast.Builder ConfigText(int stringRes)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(stringRes);
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("configText.(I)Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$Builder;", this, args);
                return Java.Lang.Object.GetObject<BellelinToast.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Sends the style constant's handle. Which of the builder's values it then changes is
            /// decided by the Java method.
            /// </summary>
            [Register("configToastStyle", "(Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$ToastStyle;)Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$Builder;", "")]
            public unsafe BellelinToast.Builder ConfigToastStyle(BellelinToast.ToastStyle toastStyle)
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(toastStyle == null ? IntPtr.Zero : toastStyle.Handle);
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("configToastStyle.(Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$ToastStyle;)Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$Builder;", this, args);
                    return Java.Lang.Object.GetObject<BellelinToast.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(toastStyle);
                }
            }

            /// <summary>
            /// The listener is sent as a Kotlin Function0 and may be null.
            /// </summary>
            [Register("show", "(Lkotlin/jvm/functions/Function0;)Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast;", "")]
            public unsafe BellelinToast Show(IFunction0 onActionClickedListener)
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(onActionClickedListener == null ? IntPtr.Zero : onActionClickedListener.Handle);
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("show.(Lkotlin/jvm/functions/Function0;)Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast;", this, args);
                    // Wraps the returned toast through the internal BellelinToast constructor and
                    // takes ownership of the local reference.
                    return Java.Lang.Object.GetObject<BellelinToast>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Keeps the listener wrapper reachable until Java has taken its handle and the
                    // returned toast has been wrapped.
                    GC.KeepAlive(onActionClickedListener);
                }
            }
        }
    }
}
