/*
 * Mirrors a Java enum of toast styles and exposes its ERROR and SOLID constants. Each constant is
 * read from its static Java field on every access and then wrapped as a peer. Each constant's two
 * int resource values are read through nonvirtual getters, and ValueOf and Values reach the enum's
 * standard static lookups by name and signature.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views
{
    public sealed partial class BellelinToast
    {
        /// <summary>
        /// A Java enum nested in the toast class. DoNotGenerateAcw binds it to the existing Java
        /// enum instead of emitting a new one.
        /// </summary>
        [Register("mobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$ToastStyle", DoNotGenerateAcw = true)]
        public sealed class ToastStyle : Java.Lang.Enum
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$ToastStyle", typeof(BellelinToast.ToastStyle));

            [Register("ERROR")]
            public static BellelinToast.ToastStyle Error
            {
                get
                {
                    // The field is read on every access and never cached here. GetObject reuses a
                    // registered peer when one already wraps the same Java object.
                    var @field = _members.StaticFields.GetObjectValue("ERROR.Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$ToastStyle;");
                    return Java.Lang.Object.GetObject<BellelinToast.ToastStyle>(@field.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("SOLID")]
            public static BellelinToast.ToastStyle Solid
            {
                get
                {
                    var @field = _members.StaticFields.GetObjectValue("SOLID.Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$ToastStyle;");
                    return Java.Lang.Object.GetObject<BellelinToast.ToastStyle>(@field.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            public override JniPeerMembers JniPeerMembers => _members;

            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            protected override Type ThresholdType => _members.ManagedPeerType;

            internal ToastStyle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// An int resource value, read-only in this binding, with no setter.
            /// </summary>
            public unsafe int BackgroundRes
            {
                [Register("getBackgroundRes", "()I", "")]
                get
                {
                    return _members.InstanceMethods.InvokeNonvirtualInt32Method("getBackgroundRes.()I", this, null);
                }
            }

            public unsafe int TextStyleRes
            {
                [Register("getTextStyleRes", "()I", "")]
                get
                {
                    return _members.InstanceMethods.InvokeNonvirtualInt32Method("getTextStyleRes.()I", this, null);
                }
            }

            [Register("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$ToastStyle;", "")]
            public static unsafe BellelinToast.ToastStyle ValueOf(string name)
            {
                // NewString creates a local Java string reference, which the finally block must
                // delete because the call does not take ownership of it. A null name becomes a
                // null reference, and Java's enum valueOf throws for null or for a name that
                // matches no constant.
                IntPtr nameRef = JNIEnv.NewString(name);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nameRef);
                    var result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$ToastStyle;", args);
                    return Java.Lang.Object.GetObject<BellelinToast.ToastStyle>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nameRef);
                }
            }

            [Register("values", "()[Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$ToastStyle;", "")]
            public static unsafe BellelinToast.ToastStyle[] Values()
            {
                // GetArray takes over the local array reference and wraps each element, building a
                // new managed array on every call.
                var result = _members.StaticMethods.InvokeObjectMethod("values.()[Lmobi/valrora/bellelin/pxtvui/ui/common/views/BellelinToast$ToastStyle;", null);
                return (BellelinToast.ToastStyle[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(BellelinToast.ToastStyle));
            }
        }
    }
}
