/*
 * Exposes the plugin package's Java BuildConfig class to managed code as a sealed peer type. Its
 * build constants are plain C# constants, tied by Register attributes to the Java static fields of
 * the same names. The other members route the runtime's JNI class lookups and construction through
 * one shared peer-members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Plugins.Nexstreaming
{
    [global::Android.Runtime.RegisterAttribute("com/zentemex/zenrotra/plugins/nexstreaming/BuildConfig", DoNotGenerateAcw = true)]
    public sealed class BuildConfig : global::Java.Lang.Object
    {
        [global::Android.Runtime.RegisterAttribute("APPLICATION_ID")]
        public const string ApplicationId = "com.zentemex.zenrotra.plugins.nexstreaming";

        [global::Android.Runtime.RegisterAttribute("BUILD_TYPE")]
        public const string BuildType = "release";

        [global::Android.Runtime.RegisterAttribute("DEBUG")]
        public const bool Debug = false;

        [global::Android.Runtime.RegisterAttribute("FLAVOR")]
        public const string Flavor = "";

        [global::Android.Runtime.RegisterAttribute("VERSION_CODE")]
        public const int VersionCode = 5003000;

        [global::Android.Runtime.RegisterAttribute("VERSION_NAME")]
        public const string VersionName = "5.3.0";
        /// <summary>
        /// Resolves the JNI class handle through _members, the same handle that ThresholdClass
        /// returns.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object, and transfer decides whether this peer takes ownership of
        /// that reference.
        /// </summary>
        internal BuildConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe BuildConfig() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object is bound to this peer, so no second
            // instance is created.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference o = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            // TransferLocalRef gives the local reference to this peer, so the handle must be set
            // before FinishCreateInstance runs.
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Static and read-only, so every property above reads the same Java class binding.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/zentemex/zenrotra/plugins/nexstreaming/BuildConfig", typeof(BuildConfig));
    }
}
