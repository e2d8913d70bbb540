/*
 * Lets managed code call into a Java object of the abstract player activity class when no concrete
 * managed subclass wraps it. Each overridden member forwards to the Java getter or setter named in
 * its Register attribute. The call goes through the shared `_members` lookup table, and the
 * returned JNI reference is turned back into a managed wrapper. The partial class above maps the
 * `IPlayerActivity.RootView` interface property onto the abstract `RootView`, so interface callers
 * reach the same Java accessors.
 */
using System;
using Java.Lang;
using Java.Interop;
using Android.Runtime;
using AndroidX.ConstraintLayout.Widget;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Miniplayer;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.Overlays;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
    public partial class BasePlayerActivity
    {
        /// <summary>
        /// Explicit interface property declared here so IPlayerActivity.RootView forwards to
        /// the abstract RootView property.
        /// </summary>
        ConstraintLayout Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerActivity.RootView { get { return RootView; } set { RootView = value; } }
    }

    /// <summary>
    /// DoNotGenerateAcw = true means no Android callable wrapper is produced for this class; it
    /// only binds the existing Java class named in the attribute.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerActivity", DoNotGenerateAcw = true)]
    internal class BasePlayerActivityInvoker : BasePlayerActivity
    {
        /// <summary>
        /// One static member table shared by every accessor below; it resolves and caches Java
        /// method IDs by "name.signature" keys against this Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerActivity", typeof(BasePlayerActivityInvoker));

        /// <summary>
        /// Wraps an already existing Java instance; `transfer` tells the runtime whether this
        /// wrapper takes ownership of `handle` or copies the reference.
        /// </summary>
        public BasePlayerActivityInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Returning `_members` makes base-class calls resolve their methods against this Java
        /// class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports the managed peer type recorded in `_members`.
        /// </summary>
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        public override unsafe int DefaultLayoutResourceId
        {
            [Register("getDefaultLayoutResourceId", "()I", "GetGetDefaultLayoutResourceIdHandler")]
            get
            {
                // The key combines the Java method name with its JNI signature; "()I" means no
                // arguments and an int result, dispatched virtually to the Java implementation.
                return _members.InstanceMethods.InvokeAbstractInt32Method("getDefaultLayoutResourceId.()I", this, null);
            }
        }

        public override unsafe PlayerErrorView ErrorOverlay
        {
            [Register("getErrorOverlay", "()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;", "GetGetErrorOverlayHandler")]
            get
            {
                // The result is a JNI local reference that must be released or handed off.
                var reference = _members.InstanceMethods.InvokeAbstractObjectMethod("getErrorOverlay.()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;", this, null);
                // TransferLocalRef hands the local reference to GetObject, which either returns
                // the existing managed wrapper or creates one; a null Java result yields null.
                return Java.Lang.Object.GetObject<PlayerErrorView>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setErrorOverlay", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;)V", "GetSetErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_Handler")]
            set
            {
                try
                {
                    // A single-slot argument buffer on the stack, valid only for the duration of
                    // this call.
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null overlay is sent to Java as a null reference (IntPtr.Zero) instead of
                    // touching `value.Handle`.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod("setErrorOverlay.(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;)V", this, args);
                }
                finally
                {
                    // Keeps `value` reachable until the Java call returns, so its handle is not
                    // released by the garbage collector while Java is still using it.
                    GC.KeepAlive(value);
                }
            }
        }

        public override unsafe int FullscreenLayoutResourceId
        {
            [Register("getFullscreenLayoutResourceId", "()I", "GetGetFullscreenLayoutResourceIdHandler")]
            get
            {
                return _members.InstanceMethods.InvokeAbstractInt32Method("getFullscreenLayoutResourceId.()I", this, null);
            }
        }

        public override unsafe bool HasStartedWatching
        {
            [Register("getHasStartedWatching", "()Z", "GetGetHasStartedWatchingHandler")]
            get
            {
                return _members.InstanceMethods.InvokeAbstractBooleanMethod("getHasStartedWatching.()Z", this, null);
            }
            [Register("setHasStartedWatching", "(Z)V", "GetSetHasStartedWatching_ZHandler")]
            set
            {
                // A boolean is passed by value with no object handle, so this setter needs no
                // try/finally or KeepAlive.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setHasStartedWatching.(Z)V", this, args);
            }
        }

        public override unsafe PlayerDataType PlayerDataType
        {
            [Register("getPlayerDataType", "()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "GetGetPlayerDataTypeHandler")]
            get
            {
                var reference = _members.InstanceMethods.InvokeAbstractObjectMethod("getPlayerDataType.()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", this, null);
                // PlayerDataType comes back as a wrapped Java object, not a numeric value, so it
                // goes through the same GetObject path as a view.
                return Java.Lang.Object.GetObject<PlayerDataType>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override unsafe ConstraintLayout RootView
        {
            [Register("getRootView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "GetGetRootViewHandler")]
            get
            {
                // Same local-reference handoff as ErrorOverlay.
                var reference = _members.InstanceMethods.InvokeAbstractObjectMethod("getRootView.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null);
                return Java.Lang.Object.GetObject<ConstraintLayout>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setRootView", "(Landroidx/constraintlayout/widget/ConstraintLayout;)V", "GetSetRootView_Landroidx_constraintlayout_widget_ConstraintLayout_Handler")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // As with ErrorOverlay, null clears the Java field by passing a null
                    // reference.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod("setRootView.(Landroidx/constraintlayout/widget/ConstraintLayout;)V", this, args);
                }
                finally
                {
                    // Holds the layout alive across the JNI call for the same reason as the
                    // ErrorOverlay setter.
                    GC.KeepAlive(value);
                }
            }
        }

        protected override unsafe Class ViewModelClass
        {
            [Register("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
            get
            {
                // Returns a wrapper around a java.lang.Class object.
                var reference = _members.InstanceMethods.InvokeAbstractObjectMethod("getViewModelClass.()Ljava/lang/Class;", this, null);
                return Java.Lang.Object.GetObject<Class>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        protected override unsafe TrackState AnalyticsTrackState
        {
            [Register("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
            get
            {
                // TrackState is read through the same object-wrapping path, so callers receive a
                // managed peer of the Java value.
                var reference = _members.InstanceMethods.InvokeAbstractObjectMethod("getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", this, null);
                return Java.Lang.Object.GetObject<TrackState>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
