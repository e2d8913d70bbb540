/*
 * Exposes a Java activity that extends VodPlayerActivity to C# as a managed peer. Its
 * parameterless constructor creates the Java object, and every override forwards to the Java
 * getter, setter or method named in its JNI signature through the _members table, wrapping
 * returned handles with GetObject. Object values are sent by handle and kept alive until the call
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Mobi.Valrora.Bellelin.Beldatra.Enums;
using AndroidX.ConstraintLayout.Widget;

namespace Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Vod
{
    /// <summary>
    /// DoNotGenerateAcw = true: the Java activity class already exists under this name, so no Java
    /// class is emitted for this type.
    /// </summary>
    [global::Android.Runtime.Register("mobi/valrora/bellelin/beldatra/ui/features/player/vod/VodEpisodePlayerActivity", DoNotGenerateAcw = true)]
    public sealed class VodEpisodePlayerActivity : global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Vod.VodPlayerActivity
    {
        /// <summary>
        /// Runtime wrapping constructor for an activity instance that Java already created.
        /// </summary>
        internal VodEpisodePlayerActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java activity through its no-argument constructor; without arguments the
        /// argument pointer is null and nothing needs KeepAlive.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe VodEpisodePlayerActivity()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a handle is already attached, so a second Java object is not
            // made for the same peer.
            if (Handle != IntPtr.Zero)
                return;


            // SetHandle runs between Start and Finish so the peer is bound before the Java
            // constructor runs and can call back into it.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        new internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Member table and threshold overrides point base-class lookups at this Java class instead
        /// of VodPlayerActivity's.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support trimming natively-implemented methods.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support trimming natively-implemented methods.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support trimming natively-implemented methods.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Per-type cache of method IDs for the "name.signature" strings used below.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support trimming natively-implemented methods.")]
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/beldatra/ui/features/player/vod/VodEpisodePlayerActivity", typeof(VodEpisodePlayerActivity));

        /// <summary>
        /// Dispatched virtually in both directions; the bool is passed as a plain JNI value, so the
        /// setter needs no handle and no KeepAlive.
        /// </summary>
        public override unsafe bool HasStartedWatching
        {
            [global::Android.Runtime.Register("getHasStartedWatching", "()Z", "")]
            get
            {
                const string __id = "getHasStartedWatching.()Z";
                return _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
            }
            [global::Android.Runtime.Register("setHasStartedWatching", "(Z)V", "")]
            set
            {
                const string __id = "setHasStartedWatching.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// The Java enum comes back as an object reference, and GetObject maps it to the managed
        /// PlayerDataType peer.
        /// </summary>
        public override global::Mobi.Valrora.Bellelin.Beldatra.Enums.PlayerDataType PlayerDataType
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming natively-implemented methods.")]
            [global::Android.Runtime.Register("getPlayerDataType", "()Lmobi/valrora/bellelin/beldatra/enums/PlayerDataType;", "")]
            get
            {
                const string __id = "getPlayerDataType.()Lmobi/valrora/bellelin/beldatra/enums/PlayerDataType;";

                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Enums.PlayerDataType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads and writes the Java root layout; the getter wraps the returned reference as a
        /// ConstraintLayout peer.
        /// </summary>
        public override unsafe global::AndroidX.ConstraintLayout.Widget.ConstraintLayout RootView
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming natively-implemented methods.")]
            [global::Android.Runtime.Register("getRootView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
            get
            {
                const string __id = "getRootView.()Landroidx/constraintlayout/widget/ConstraintLayout;";

                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming natively-implemented methods.")]
            [global::Android.Runtime.Register("setRootView", "(Landroidx/constraintlayout/widget/ConstraintLayout;)V", "")]
            set
            {
                const string __id = "setRootView.(Landroidx/constraintlayout/widget/ConstraintLayout;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // Null is passed as a null reference, and KeepAlive below holds value until
                    // the Java setter returns.
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Returns a java.lang.Class object rather than a managed Type.
        /// </summary>
        protected override global::Java.Lang.Class ViewModelClass
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming natively-implemented methods.")]
            [global::Android.Runtime.Register("getViewModelClass", "()Ljava/lang/Class;", "")]
            get
            {
                const string __id = "getViewModelClass.()Ljava/lang/Class;";

                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Virtual call with no arguments into the Java setup method, so the Java implementation
        /// performs the work.
        /// </summary>
        [global::Android.Runtime.Register("initMetadataHelper", "()V", "")]
        public override unsafe void InitMetadataHelper()
        {
            const string __id = "initMetadataHelper.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }
    }
}
