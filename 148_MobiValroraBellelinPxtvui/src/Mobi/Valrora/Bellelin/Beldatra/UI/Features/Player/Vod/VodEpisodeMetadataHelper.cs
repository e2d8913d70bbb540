/*
 * Exposes a Java player-metadata helper to C# as a managed peer: each member forwards to the Java
 * method named in its JNI signature through the shared _members table, and returned handles are
 * turned into managed wrappers. The public constructor creates the Java object from a Context and
 * root View. The properties read views and context back from Java. SetMeta, ConfigureDTGButton and
 * the show/hide methods push state into the Java object. The four click events share one listener
 * implementor, which is created and registered through AddDTGButtonClickListener the first time
 * any of them gets a handler.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Mobi.Valrora.Bellelin.Beldatra.Models.Vod;
using Mobi.Valrora.Bellelin.Beldatra.Models.Dtg;
using Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg;

namespace Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Vod
{
    /// <summary>
    /// DoNotGenerateAcw = true tells the Android toolchain not to emit a Java class for this type,
    /// because the Java class with the registered name is the real implementation and this type
    /// only wraps it.
    /// </summary>
    [global::Android.Runtime.Register("mobi/valrora/bellelin/beldatra/ui/features/player/vod/VodEpisodeMetadataHelper", DoNotGenerateAcw = true)]
    public sealed class VodEpisodeMetadataHelper : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Vod.IVodMetadataHelperInterface
    {
        /// <summary>
        /// Used by the runtime to wrap a Java instance that already exists; transfer says whether
        /// this peer takes over the given JNI reference or leaves it with the caller.
        /// </summary>
        internal VodEpisodeMetadataHelper(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java instance through its (Context, View) constructor; the base call with
        /// IntPtr.Zero leaves the peer without a Java object until the steps below attach one.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Landroid/view/View;)V", "")]
        public unsafe VodEpisodeMetadataHelper(global::Android.Content.Context context, global::Android.Views.View rootView)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be present when the runtime attached one while this object was
            // being built, and creating a second Java object would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // The arguments live on the stack only for this call; a null context or view is
                // sent as a null JNI reference (IntPtr.Zero) rather than failing here.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object)rootView).Handle);
                // GetType() is passed so that a managed subclass still gets a Java object of the
                // matching class; StartCreateInstance returns a local reference to the new object.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Landroid/view/View;)V", ((object)this).GetType(), __args);
                // The handle must be set before FinishCreateInstance so the peer is already bound
                // if the Java constructor calls back into managed code; TransferLocalRef hands the
                // local reference over to the peer, so it must not be used again.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Landroid/view/View;)V", this, __args);
            }
            finally
            {
                // Keeps both arguments reachable until the JNI call that uses their raw handles
                // has returned, even if it throws; otherwise a collection could release the Java
                // references mid-call.
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(rootView);
            }
        }

        /// <summary>
        /// JNI class reference of the Java type, resolved through the same _members table as every
        /// method call.
        /// </summary>
        new internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands base-class code the per-type member table, so lookups resolve against this Java
        /// class and not a base class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support trimming natively-implemented methods.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the base Java.Lang.Object which Java class and
        /// managed type mark this level of the hierarchy, which it uses when choosing how to
        /// dispatch calls.
        /// </summary>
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
        /// One static table per type, keyed by the Java class name; it caches the method IDs looked
        /// up by the "name.signature" strings used in every member below.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support trimming natively-implemented methods.")]
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/beldatra/ui/features/player/vod/VodEpisodeMetadataHelper", typeof(VodEpisodeMetadataHelper));

        /// <summary>
        /// Unlike the other members, this one calls getContext non-virtually, so the Java method on
        /// this exact class runs even if a Java subclass overrides it.
        /// </summary>
        public global::Android.Content.Context Context
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming natively-implemented methods.")]
            [global::Android.Runtime.Register("getContext", "()Landroid/content/Context;", "")]
            get
            {
                const string __id = "getContext.()Landroid/content/Context;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // GetObject returns the managed peer for the returned reference, reusing one that
                // already exists for that Java object, and takes ownership of the local reference.
                return global::Java.Lang.Object.GetObject<global::Android.Content.Context>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The returned java.util.List is wrapped as an IList&lt;View&gt;, so callers see its
        /// elements as View peers.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Android.Views.View> FullScreenViews
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming natively-implemented methods.")]
            [global::Android.Runtime.Register("getFullScreenViews", "()Ljava/util/List;", "")]
            get
            {
                const string __id = "getFullScreenViews.()Ljava/util/List;";

                // Abstract invoke dispatches virtually, so whichever Java class actually
                // implements getFullScreenViews supplies the result.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<global::Android.Views.View>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns the Java image view as an ImageView peer through the same GetObject lookup as
        /// Context.
        /// </summary>
        public global::Android.Widget.ImageView ThumbnailView
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Trimming doesn't currently support trimming natively-implemented methods.")]
            [global::Android.Runtime.Register("getThumbnailView", "()Landroid/widget/ImageView;", "")]
            get
            {
                const string __id = "getThumbnailView.()Landroid/widget/ImageView;";

                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Shared by all four click events: a weak reference to the one listener implementor, so
        /// each add reuses that implementor while it is alive instead of registering another Java
        /// listener.
        /// </summary>
        WeakReference? weak_implementor_AddDTGButtonClickListener;

        /// <summary>
        /// Adding a handler reuses the live implementor in the weak reference, or creates one and
        /// registers it through AddDTGButtonClickListener before attaching value to its cancel
        /// handler.
        /// </summary>
        public event global::System.EventHandler CancelDownloadClicked
        {
            add
            {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListener, global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListenerImplementor>(
                    ref weak_implementor_AddDTGButtonClickListener,
                    __CreateIDownloadButtonClickListenerImplementor,
                    AddDTGButtonClickListener,
                    (__h) => __h.OnCancelDownloadClickedHandler += value);
            }
            // Removing detaches value; when the implementor reports __IsEmpty afterward, the
            // unregister callback runs and throws NotSupportedException, so dropping the last
            // handler of all four events ends in that exception.
            remove
            {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListener, global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListenerImplementor>(
                    ref weak_implementor_AddDTGButtonClickListener,
                    global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListenerImplementor.__IsEmpty,
                    __v => throw new global::System.NotSupportedException("Cannot unregister from Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListener.AddDTGButtonClickListener"),
                    __h => __h.OnCancelDownloadClickedHandler -= value);
            }
        }

        /// <summary>
        /// Same shared implementor as the other events; only the delete handler field changes.
        /// </summary>
        public event global::System.EventHandler DeleteDownloadClicked
        {
            add
            {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListener, global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListenerImplementor>(
                    ref weak_implementor_AddDTGButtonClickListener,
                    __CreateIDownloadButtonClickListenerImplementor,
                    AddDTGButtonClickListener,
                    (__h) => __h.OnDeleteDownloadClickedHandler += value);
            }
            // Same removal path as the other events, and the same NotSupportedException once the
            // implementor is left with no handlers.
            remove
            {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListener, global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListenerImplementor>(
                    ref weak_implementor_AddDTGButtonClickListener,
                    global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListenerImplementor.__IsEmpty,
                    __v => throw new global::System.NotSupportedException("Cannot unregister from Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListener.AddDTGButtonClickListener"),
                    __h => __h.OnDeleteDownloadClickedHandler -= value);
            }
        }

        /// <summary>
        /// Attaches to the navigate handler on the shared implementor, registering it first if no
        /// live implementor exists.
        /// </summary>
        public event global::System.EventHandler NavigateToDownloadPlayerClicked
        {
            add
            {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListener, global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListenerImplementor>(
                    ref weak_implementor_AddDTGButtonClickListener,
                    __CreateIDownloadButtonClickListenerImplementor,
                    AddDTGButtonClickListener,
                    (__h) => __h.OnNavigateToDownloadPlayerClickedHandler += value);
            }
            remove
            {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListener, global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListenerImplementor>(
                    ref weak_implementor_AddDTGButtonClickListener,
                    global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListenerImplementor.__IsEmpty,
                    __v => throw new global::System.NotSupportedException("Cannot unregister from Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListener.AddDTGButtonClickListener"),
                    __h => __h.OnNavigateToDownloadPlayerClickedHandler -= value);
            }
        }

        /// <summary>
        /// Attaches to the request handler on the shared implementor; a handler added to any one
        /// event keeps the listener registered for all four.
        /// </summary>
        public event global::System.EventHandler RequestDownloadClicked
        {
            add
            {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListener, global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListenerImplementor>(
                    ref weak_implementor_AddDTGButtonClickListener,
                    __CreateIDownloadButtonClickListenerImplementor,
                    AddDTGButtonClickListener,
                    (__h) => __h.OnRequestDownloadClickedHandler += value);
            }
            remove
            {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListener, global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListenerImplementor>(
                    ref weak_implementor_AddDTGButtonClickListener,
                    global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListenerImplementor.__IsEmpty,
                    __v => throw new global::System.NotSupportedException("Cannot unregister from Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListener.AddDTGButtonClickListener"),
                    __h => __h.OnRequestDownloadClickedHandler -= value);
            }
        }

        /// <summary>
        /// Factory the add accessors call only when the weak reference holds no live implementor;
        /// the new implementor is bound to this helper.
        /// </summary>
        IDownloadButtonClickListenerImplementor __CreateIDownloadButtonClickListenerImplementor()
        {
            return new IDownloadButtonClickListenerImplementor(this);
        }

        /// <summary>
        /// Registers a Java listener with the Java object; a null argument is sent as a null
        /// reference, and any non-null listener is cast to Java.Lang.Object to obtain its handle.
        /// </summary>
        [global::Android.Runtime.Register("addDTGButtonClickListener", "(Lmobi/valrora/bellelin/beldatra/ui/features/dtg/DownloadButtonClickListener;)V", "")]
        public unsafe void AddDTGButtonClickListener(global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Dtg.IDownloadButtonClickListener? downloadButtonClickListener)
        {
            const string __id = "addDTGButtonClickListener.(Lmobi/valrora/bellelin/beldatra/ui/features/dtg/DownloadButtonClickListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((downloadButtonClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)downloadButtonClickListener).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Holds the listener until the Java call has returned, so its handle stays valid
                // throughout.
                global::System.GC.KeepAlive(downloadButtonClickListener);
            }
        }

        /// <summary>
        /// Sends the download info to the Java button setup; null is passed through as a null
        /// reference and is not checked here.
        /// </summary>
        [global::Android.Runtime.Register("configureDTGButton", "(Lmobi/valrora/bellelin/beldatra/models/dtg/DownloadInfo;)V", "")]
        public unsafe void ConfigureDTGButton(global::Mobi.Valrora.Bellelin.Beldatra.Models.Dtg.DownloadInfo? info)
        {
            const string __id = "configureDTGButton.(Lmobi/valrora/bellelin/beldatra/models/dtg/DownloadInfo;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object)info).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps info alive for the length of the JNI call, as in the other methods that
                // take objects.
                global::System.GC.KeepAlive(info);
            }
        }

        /// <summary>
        /// Takes no arguments, so no argument buffer and no KeepAlive are needed; the call is
        /// dispatched virtually.
        /// </summary>
        [global::Android.Runtime.Register("hideThumbnail", "()V", "")]
        public unsafe void HideThumbnail()
        {
            const string __id = "hideThumbnail.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Calls the Java method only; it does not clear
        /// weak_implementor_AddDTGButtonClickListener, so handlers added through the events stay
        /// attached to the implementor.
        /// </summary>
        [global::Android.Runtime.Register("removeDTGButtonClicklistener", "()V", "")]
        public unsafe void RemoveDTGButtonClicklistener()
        {
            const string __id = "removeDTGButtonClicklistener.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Typed overload that the interface method below forwards to; the details object is sent
        /// by handle, with null sent as a null reference.
        /// </summary>
        [global::Android.Runtime.Register("setMeta", "(Lmobi/valrora/bellelin/beldatra/models/vod/VodEpisodeDetails;)V", "")]
        public unsafe void SetMeta(global::Mobi.Valrora.Bellelin.Beldatra.Models.Vod.VodEpisodeDetails? metadataObject)
        {
            const string __id = "setMeta.(Lmobi/valrora/bellelin/beldatra/models/vod/VodEpisodeDetails;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((metadataObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object)metadataObject).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(metadataObject);
            }
        }

        /// <summary>
        /// No-argument virtual call into the Java overlay method.
        /// </summary>
        [global::Android.Runtime.Register("showNotPlayableOverlay", "()V", "")]
        public unsafe void ShowNotPlayableOverlay()
        {
            const string __id = "showNotPlayableOverlay.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        /// <summary>
        /// No-argument virtual call, the counterpart of HideThumbnail.
        /// </summary>
        [global::Android.Runtime.Register("showThumbnail", "()V", "")]
        public unsafe void ShowThumbnail()
        {
            const string __id = "showThumbnail.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        /// <summary>
        /// JavaCast converts the generic Java object to VodEpisodeDetails before forwarding, so an
        /// object of another Java type fails the cast here and never reaches the Java setMeta.
        /// </summary>
        void global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Vod.IVodMetadataHelperInterface.SetMeta(global::Java.Lang.Object? metadataObject)
        {
            SetMeta(global::Java.Interop.JavaObjectExtensions.JavaCast<global::Mobi.Valrora.Bellelin.Beldatra.Models.Vod.VodEpisodeDetails>(metadataObject));
        }

        /// <summary>
        /// Wraps a nested Java class and only has peer plumbing; no members can be called on it
        /// from C#.
        /// </summary>
        [global::Android.Runtime.Register("mobi/valrora/bellelin/beldatra/ui/features/player/vod/VodEpisodeMetadataHelper$WhenMappings", DoNotGenerateAcw = true)]
        public sealed class WhenMappings : global::Java.Lang.Object
        {
            new internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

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
            /// Runtime wrapping constructor for an existing Java instance of the nested class.
            /// </summary>
            internal WhenMappings(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Separate member table for the nested class, keyed by its own Java name with the $
            /// separator.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support trimming natively-implemented methods.")]
            static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/beldatra/ui/features/player/vod/VodEpisodeMetadataHelper$WhenMappings", typeof(WhenMappings));
        }
    }
}
