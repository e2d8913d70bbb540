/*
 * Exposes one static Java method to .NET. GetNullSafeValue passes a boxed Java Integer to the Java
 * class registered below and returns the int that the Java method computes. The static _members
 * table resolves that Java class by its JNI name and is used for the method lookup. The Threshold
 * members and the handle constructor let the runtime wrap Java instances of the class.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Integer
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.integer']/class[@name='IntegerUtils']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/utils/integer/IntegerUtils", DoNotGenerateAcw = true)]
    public sealed class IntegerUtils : global::Java.Lang.Object
    {
        /// <summary>
        /// Every static and instance lookup in this class goes through this one table, keyed by the
        /// JNI class path above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/utils/integer/IntegerUtils", typeof(IntegerUtils));

        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        internal IntegerUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.integer']/class[@name='IntegerUtils']/method[@name='getNullSafeValue' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
        [Register("getNullSafeValue", "(Ljava/lang/Integer;)I", "")]
        public static unsafe int GetNullSafeValue(global::Java.Lang.Integer integer)
        {
            const string __id = "getNullSafeValue.(Ljava/lang/Integer;)I";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null Integer is sent as a zero handle, which Java receives as null; the Java
                // method decides what to return for it.
                __args[0] = new JniArgumentValue((integer == null) ? IntPtr.Zero : ((global::Java.Lang.Object)integer).Handle);
                var __rm = _members.StaticMethods.InvokeInt32Method(__id, __args);
                return __rm;
            }
            finally
            {
                // Keeps the managed Integer reachable until the JNI call has returned, so its
                // finalizer cannot release the Java reference while the call is still using it.
                global::System.GC.KeepAlive(integer);
            }
        }

    }
}
