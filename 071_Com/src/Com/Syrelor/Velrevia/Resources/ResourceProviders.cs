/*
 * Wraps a Java object that bundles four resource providers (string, text style, color and image)
 * so C# code can create and read it. The constructor turns the four managed providers into JNI
 * handles and runs the Java constructor. Each property calls the matching Java getter and wraps
 * the returned reference as the managed provider interface. Every JNI call is looked up through
 * the single static `_members` table, keyed by the Java class name and by method name plus
 * signature strings.
 */
using Android.Runtime;
using Com.Syrelor.Velrevia.Resources.Gen;
using Java.Interop;
using System;

namespace Com.Syrelor.Velrevia.Resources
{
    [Register("com/syrelor/velrevia/resources/ResourceProviders", DoNotGenerateAcw=true)]
    public sealed class ResourceProviders : global::Java.Lang.Object
    {
        /// <summary>
        /// Raw JNI class handle, read from the shared `_members` table.
        /// </summary>
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Points the base `Java.Lang.Object` at this class's member table, so inherited calls
        /// resolve against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java reference that already exists; `transfer` decides whether this peer takes
        /// over and later releases that reference.
        /// </summary>
        internal ResourceProviders (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Shared by all instances; the class name must match the `Register` attribute above, or
        /// every lookup through it fails.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/syrelor/velrevia/resources/ResourceProviders", typeof (ResourceProviders));

        [global::Android.Runtime.Register (".ctor", "(Lcom/syrelor/velrevia/resources/gen/StringResourceProvider;Lcom/syrelor/velrevia/resources/gen/TextStyleResourceProvider;Lcom/syrelor/velrevia/resources/gen/ColorResourceProvider;Lcom/syrelor/velrevia/resources/gen/ImageResourceProvider;)V", "")]
        public unsafe ResourceProviders (global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider @string, global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider style, global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider color, global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider image) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base is given `IntPtr.Zero`, so `Handle` is normally zero here; a nonzero handle
            // means a Java instance is already bound, and creating a second one would replace it.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // One stack slot per argument, in the same order as the JNI signature; reordering
                // these slots would pass providers into the wrong constructor parameters.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                // A null provider becomes a null JNI reference; a non-null one must derive from
                // `Java.Lang.Object`, or the cast throws `InvalidCastException`.
                __args [0] = new JniArgumentValue (@string == null ? IntPtr.Zero : ((global::Java.Lang.Object) @string).Handle);
                __args [1] = new JniArgumentValue (style == null ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
                __args [2] = new JniArgumentValue (color == null ? IntPtr.Zero : ((global::Java.Lang.Object) color).Handle);
                __args [3] = new JniArgumentValue (image == null ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
                // Passing `this.GetType()` lets the runtime build the matching Java type;
                // `SetHandle` then takes ownership of the local reference, binding this peer
                // before `FinishCreateInstance` runs the Java constructor.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/velrevia/resources/gen/StringResourceProvider;Lcom/syrelor/velrevia/resources/gen/TextStyleResourceProvider;Lcom/syrelor/velrevia/resources/gen/ColorResourceProvider;Lcom/syrelor/velrevia/resources/gen/ImageResourceProvider;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/velrevia/resources/gen/StringResourceProvider;Lcom/syrelor/velrevia/resources/gen/TextStyleResourceProvider;Lcom/syrelor/velrevia/resources/gen/ColorResourceProvider;Lcom/syrelor/velrevia/resources/gen/ImageResourceProvider;)V", this, __args);
            } finally {
                // Keeps each managed provider reachable until the call ends, since `__args` holds
                // only their raw handles.
                GC.KeepAlive (@string);
                GC.KeepAlive (style);
                GC.KeepAlive (color);
                GC.KeepAlive (image);
            }
        }

        /// <summary>
        /// Calls `getColor` nonvirtually on every read, with no caching; a null Java result gives
        /// null, and `GetObject` takes ownership of the returned local reference.
        /// </summary>
        public unsafe global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider? Color {
            [global::Android.Runtime.Register ("getColor", "()Lcom/syrelor/velrevia/resources/gen/ColorResourceProvider;", "")]
            get {
                const string __id = "getColor.()Lcom/syrelor/velrevia/resources/gen/ColorResourceProvider;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IColorResourceProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Works like `Color`, but calls `getImage`.
        /// </summary>
        public unsafe global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider? Image {
            [global::Android.Runtime.Register ("getImage", "()Lcom/syrelor/velrevia/resources/gen/ImageResourceProvider;", "")]
            get {
                const string __id = "getImage.()Lcom/syrelor/velrevia/resources/gen/ImageResourceProvider;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IImageResourceProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Works like `Color`, but calls `getString`; the property name hides `System.String`
        /// inside this class.
        /// </summary>
        public unsafe global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider? String {
            [global::Android.Runtime.Register ("getString", "()Lcom/syrelor/velrevia/resources/gen/StringResourceProvider;", "")]
            get {
                const string __id = "getString.()Lcom/syrelor/velrevia/resources/gen/StringResourceProvider;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.IStringResourceProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Works like `Color`, but calls `getStyle`, which returns the text-style provider.
        /// </summary>
        public unsafe global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider? Style {
            [global::Android.Runtime.Register ("getStyle", "()Lcom/syrelor/velrevia/resources/gen/TextStyleResourceProvider;", "")]
            get {
                const string __id = "getStyle.()Lcom/syrelor/velrevia/resources/gen/TextStyleResourceProvider;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Resources.Gen.ITextStyleResourceProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

    }
}
