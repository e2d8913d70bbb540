/*
 * Wraps the Java class mobi/valrora/bellelin/pxtvui/navigation/NavigationRequest so managed code
 * can create one and read back its three values over JNI. Every constructor and accessor looks up
 * its Java member by a name-and-signature string in the shared static _members table. Arguments
 * are passed as JniArgumentValue slots, and each returned local reference is converted into a
 * managed wrapper or string that takes ownership of it. Constructors call StartCreateInstance,
 * then SetHandle, then FinishCreateInstance, in that order. Strings are copied into Java local
 * references that are deleted in finally blocks, and wrapper arguments are kept alive until the
 * JNI call returns.
 */
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Navigation
{
    /// <summary>
    /// Binds this managed type to the named Java class; DoNotGenerateAcw tells the build not to
    /// emit a Java callable wrapper, since the Java class is expected to exist already.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/navigation/NavigationRequest", DoNotGenerateAcw = true)]
    public sealed class NavigationRequest : global::Java.Lang.Object
    {

        /// <summary>
        /// Hides the base class_ref so code in this namespace gets the JNI class handle of
        /// NavigationRequest rather than that of java.lang.Object.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning _members makes the base Java.Lang.Object resolve its own JNI calls against
        /// this Java class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the base class this type's JNI class and managed
        /// type, which it compares against the runtime type when choosing how to dispatch calls.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }
        /// <summary>
        /// Used by the runtime, for example through GetObject, to wrap a Java reference that
        /// already exists; transfer says whether the wrapper takes over that reference or only
        /// copies it.
        /// </summary>
        internal NavigationRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(       javaReference, transfer)
        {
        
        }



        /// <summary>
        /// Static and readonly, so one member cache is shared by every instance and every accessor;
        /// lookups are keyed by the id strings used below, so a string that does not match the Java
        /// signature fails at runtime rather than at build time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/navigation/NavigationRequest", typeof(NavigationRequest));

        /// <summary>
        /// Maps to the Java constructor that takes one NavigationTarget.
        /// </summary>
        [Register(".ctor", "(Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;)V", "")]
        public unsafe NavigationRequest(global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget? navigationTarget) : base(                    IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is non-zero only when this wrapper is already attached to a Java object, and
            // creating another Java instance would then give one managed object two peers.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // One stack slot per Java parameter; a null navigationTarget is passed as a null
                // JNI reference (IntPtr.Zero), so any null check happens on the Java side.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((navigationTarget == null) ? IntPtr.Zero : ((global::Java.Lang.Object)navigationTarget).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;)V", GetType(), __args);
                // Stores the new object on this wrapper and hands over the local reference; this
                // must come before FinishCreateInstance, which is passed this and needs the handle
                // to be set.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;)V", this, __args);
            }
            finally
            {
                // Keeps the argument's wrapper reachable until the JNI calls finish, so its handle
                // cannot be released while the Java constructor is still using it.
                global::System.GC.KeepAlive(navigationTarget);
            }
        }

        /// <summary>
        /// Same sequence as the one-argument constructor, with the content id added as a Java
        /// String.
        /// </summary>
        [Register(".ctor", "(Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;Ljava/lang/String;)V", "")]
        public unsafe NavigationRequest(global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget? navigationTarget, string? targetContentId) : base(                    IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The Java string is a local reference that the JNI call only borrows, so this method
            // owns it and must delete it.
            IntPtr native_targetContentId = JNIEnv.NewString(targetContentId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((navigationTarget == null) ? IntPtr.Zero : ((global::Java.Lang.Object)navigationTarget).Handle);
                __args[1] = new JniArgumentValue(native_targetContentId);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;Ljava/lang/String;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Runs whether or not construction threw, so the temporary Java string is never
                // leaked into the current JNI frame.
                JNIEnv.DeleteLocalRef(native_targetContentId);
                global::System.GC.KeepAlive(navigationTarget);
            }
        }

        /// <summary>
        /// Three-argument Java constructor; the string and the PlayerDataType are passed in slots 1
        /// and 2, after the NavigationTarget.
        /// </summary>
        [Register(".ctor", "(Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)V", "")]
        public unsafe NavigationRequest(global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget? navigationTarget, string? targetContentId, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType? legacyPlayerDataType) : base(                    IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_targetContentId = JNIEnv.NewString(targetContentId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((navigationTarget == null) ? IntPtr.Zero : ((global::Java.Lang.Object)navigationTarget).Handle);
                __args[1] = new JniArgumentValue(native_targetContentId);
                // The cast to Java.Lang.Object is there only to reach Handle; a null value is
                // passed as a null reference, as for navigationTarget.
                __args[2] = new JniArgumentValue((legacyPlayerDataType == null) ? IntPtr.Zero : ((global::Java.Lang.Object)legacyPlayerDataType).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_targetContentId);
                global::System.GC.KeepAlive(navigationTarget);
                // Both wrapper arguments are kept alive, because the JNI call holds only their raw
                // handles.
                global::System.GC.KeepAlive(legacyPlayerDataType);
            }
        }

        /// <summary>
        /// Calls the Java getter nonvirtually; when Java returns null the zero handle gives a null
        /// result, which is why the type is nullable.
        /// </summary>
        public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType? LegacyPlayerDataType
        {
            [Register("getLegacyPlayerDataType", "()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "")]
            get {
                const string __id = "getLegacyPlayerDataType.()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The trailing ! only silences the nullable warning and performs no check, so a null from
        /// Java still reaches the caller as null.
        /// </summary>
        public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget NavigationTarget
        {
            [Register("getNavigationTarget", "()Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;", "")]
            get {
                const string __id = "getNavigationTarget.()Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// GetString copies the Java string into a managed string and releases the local reference;
        /// as with NavigationTarget, the ! adds no runtime check.
        /// </summary>
        public unsafe string TargetContentId
        {
            [Register("getTargetContentId", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getTargetContentId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Calls the Java method component1 and wraps the NavigationTarget it returns; which field
        /// that method reads is decided on the Java side.
        /// </summary>
        [Register("component1", "()Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;", "")]
        public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget Component1()
        {
            const string __id = "component1.()Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Calls component2 and returns its Java string as a managed string, or null when Java
        /// returns null.
        /// </summary>
        [Register("component2", "()Ljava/lang/String;", "")]
        public unsafe string? Component2()
        {
            const string __id = "component2.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Calls component3; a null Java result becomes a null PlayerDataType wrapper.
        /// </summary>
        [Register("component3", "()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "")]
        public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType? Component3()
        {
            const string __id = "component3.()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Calls the Java copy method with three new values and wraps whatever NavigationRequest it
        /// returns; the managed code here only reads this instance and changes nothing on it.
        /// </summary>
        [Register("copy", "(Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)Lmobi/valrora/bellelin/pxtvui/navigation/NavigationRequest;", "")]
        public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationRequest Copy(global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget? navigationTarget, string? targetContentId, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType? legacyPlayerDataType)
        {
            const string __id = "copy.(Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)Lmobi/valrora/bellelin/pxtvui/navigation/NavigationRequest;";
            // Created before the try block so the finally can always delete it, including when
            // argument setup or the call throws.
            IntPtr native_targetContentId = JNIEnv.NewString(targetContentId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((navigationTarget == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigationTarget).Handle);
                __args [1] = new JniArgumentValue (native_targetContentId);
                __args [2] = new JniArgumentValue ((legacyPlayerDataType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) legacyPlayerDataType).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // The result is a new wrapper around the reference Java returned, and it takes
                // ownership of that local reference.
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationRequest>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally {
            // Cleanup matches the three-argument constructor: free the temporary string, then keep
            // both wrapper arguments alive until this point.
            JNIEnv.DeleteLocalRef (native_targetContentId);
                global::System.GC.KeepAlive (navigationTarget);
                global::System.GC.KeepAlive (legacyPlayerDataType);
            }
        }

    }
}
