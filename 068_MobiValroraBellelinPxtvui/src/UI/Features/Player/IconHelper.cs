/*
 * Exposes the Java IconHelper class to managed code. A public constructor creates a new Java
 * instance, and AssembleIconsList hands a metadata object to the Java method and returns its
 * ArrayList as a list of IconType values. The nested WhenMappings type only wraps existing
 * references to the Java IconHelper$WhenMappings class and offers no members.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
    [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/IconHelper", DoNotGenerateAcw=true)]
    public sealed class IconHelper : global::Java.Lang.Object {


        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/IconHelper", typeof (IconHelper));

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            // The class is sealed, so the static class handle serves as the threshold; there is no
            // per-instance class reference to release.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference without creating a new Java object.
        /// </summary>
        internal IconHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe IconHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set when the base constructor returns, this peer already has
            // a Java object, so creating another is skipped.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference value = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            // The peer takes ownership of the new local reference before FinishCreateInstance runs
            // the Java ()V constructor on it.
            SetHandle (value.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        [global::Android.Runtime.Register ("assembleIconsList", "(Ljava/lang/Object;)Ljava/util/ArrayList;", "")]
        public unsafe IList<Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> AssembleIconsList (global::Java.Lang.Object metadata)
        {
            const string __id = "assembleIconsList.(Ljava/lang/Object;)Ljava/util/ArrayList;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((metadata == null) ? IntPtr.Zero : metadata.Handle);
                // The nonvirtual call always runs IconHelper's own assembleIconsList for this
                // instance.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // TransferLocalRef hands the returned reference to the JavaList wrapper, which
                // then owns it.
                return JavaList<Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the metadata peer alive until the Java call has finished, so its handle is
                // not released while Java is using it.
                global::System.GC.KeepAlive (metadata);
            }
        }
        
        [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/IconHelper$WhenMappings", DoNotGenerateAcw=true)]
        public sealed class WhenMappings : global::Java.Lang.Object {


            static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/IconHelper$WhenMappings", typeof (IconHelper.WhenMappings));

            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
            
        }
    }
}
