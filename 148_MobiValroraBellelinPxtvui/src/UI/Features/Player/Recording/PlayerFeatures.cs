/*
 * Wraps a Java helper built from a Context and a root View that forwards calls for the recording
 * metadata area. These cover setting a Recording, showing or hiding the thumbnail, showing the
 * warning and not-playable overlays, and switching the record button's loading state. Every member
 * calls Java nonvirtually through the shared _members table, binding each call directly to this
 * sealed class's own Java methods. Button clicks reach managed code through a single Java listener
 * slot. That slot is reachable through the RecordingButtonClickListener property or through the
 * RecordingButtonClick event, which installs an implementor object there and keeps only a weak
 * reference to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingMetadataHelper']"
    [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/recording/RecordingMetadataHelper", DoNotGenerateAcw=true)]
    public sealed class RecordingMetadataHelper : global::Java.Lang.Object {

        /// <summary>
        /// Static, so all instances share one cached class handle and the method ids keyed by
        /// "name.signature".
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/recording/RecordingMetadataHelper", typeof (RecordingMetadataHelper));

        /// <summary>
        /// Weak reference to the listener implementor that the event installed. This helper does
        /// not keep the implementor alive by itself; Java holding it as its listener does.
        /// </summary>
        WeakReference? weak_implementor___SetRecordingButtonClickListener;

        /// <summary>
        /// JNI handle of the Java class, not of an instance.
        /// </summary>
        internal static new global::System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Lets the base Java.Lang.Object code resolve calls against this class's member table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object handed over from Java without creating a new one.
        /// </summary>
        internal RecordingMetadataHelper (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingMetadataHelper']/constructor[@name='RecordingMetadataHelper' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.view.View']]"
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/view/View;)V", "")]
        public unsafe RecordingMetadataHelper (global::Android.Content.Context? context, global::Android.Views.View? rootView) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when activation from Java has already bound this peer to a Java
            // object. Otherwise a second Java instance would be made.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;


            try {
                // Two argument slots in constructor order, context then rootView. A null for
                // either is passed to Java as a null reference.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((rootView == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
                // The bare signature with no method name identifies the constructor. Its parameter
                // types must be listed in the same order as __args.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/view/View;)V", ((object) this).GetType (), __args);
                // The peer takes over the local reference before FinishCreateInstance completes
                // construction on it.
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/view/View;)V", this, __args);
            } finally {
                // Both managed peers stay reachable until construction has finished, so neither
                // handle can be released mid-call.
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (rootView);
            }
        }

        public unsafe global::Android.Content.Context? Context {
            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingMetadataHelper']/method[@name='getContext' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "")]
            get {
                const string __id = "getContext.()Landroid/content/Context;";
                // The nonvirtual call binds straight to this class's getContext, with no dynamic
                // lookup.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // There is no ! here: the property is nullable, so a null Java return simply
                // becomes null.
                return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::System.Collections.Generic.IList<global::Android.Views.View>? FullScreenViews {
            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingMetadataHelper']/method[@name='getFullScreenViews' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getFullScreenViews", "()Ljava/util/List;", "")]
            get {
                const string __id = "getFullScreenViews.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // FromJniHandle wraps the returned java.util.List as an IList of View and takes
                // over its local reference.
                return global::Android.Runtime.JavaList<global::Android.Views.View>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListener? RecordingButtonClickListener {
            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingMetadataHelper']/method[@name='getRecordingButtonClickListener' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getRecordingButtonClickListener", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/RecordingButtonClickListener;", "")]
            get {
                const string __id = "getRecordingButtonClickListener.()Lmobi/valrora/bellelin/pxtvui/ui/features/player/RecordingButtonClickListener;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // Returns whatever listener Java currently holds, which may be the implementor
                // installed by the RecordingButtonClick event.
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingMetadataHelper']/method[@name='setRecordingButtonClickListener' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.RecordingButtonClickListener']]"
            [global::Android.Runtime.Register ("setRecordingButtonClickListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/RecordingButtonClickListener;)V", "")]
            set {
                const string __id = "setRecordingButtonClickListener.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/RecordingButtonClickListener;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Setting this directly replaces any listener the event installed, since both
                    // use the same Java slot. A null value is passed to Java as a null reference.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the listener's managed peer alive until Java has received its handle.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        public unsafe global::Android.Widget.ImageView? ThumbnailView {
            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingMetadataHelper']/method[@name='getThumbnailView' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getThumbnailView", "()Landroid/widget/ImageView;", "")]
            get {
                const string __id = "getThumbnailView.()Landroid/widget/ImageView;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingMetadataHelper']/method[@name='hideThumbnail' and count(parameter)=0]"
        [global::Android.Runtime.Register ("hideThumbnail", "()V", "")]
        public unsafe void HideThumbnail ()
        {
            const string __id = "hideThumbnail.()V";
            // No arguments and no result, so no argument array or KeepAlive is needed.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingMetadataHelper']/method[@name='setMeta' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.Recording']]"
        [global::Android.Runtime.Register ("setMeta", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V", "")]
        public unsafe void SetMeta (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording? metadataObject)
        {
            const string __id = "setMeta.(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Recording reaches Java as a null reference instead of failing here.
                __args [0] = new JniArgumentValue ((metadataObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) metadataObject).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (metadataObject);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingMetadataHelper']/method[@name='setRecordButtonLoadingState' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register ("setRecordButtonLoadingState", "(Z)V", "")]
        public unsafe void SetRecordButtonLoadingState (bool isLoading)
        {
            const string __id = "setRecordButtonLoadingState.(Z)V";
            // One stack slot holds the bool as a JNI boolean. No managed object is involved, so
            // nothing needs KeepAlive.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (isLoading);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingMetadataHelper']/method[@name='showDecoderOnlyWarning' and count(parameter)=0]"
        [global::Android.Runtime.Register ("showDecoderOnlyWarning", "()V", "")]
        public unsafe void ShowDecoderOnlyWarning ()
        {
            const string __id = "showDecoderOnlyWarning.()V";
            // The warning and overlay methods are independent single Java calls. None of them
            // hides another from the managed side.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingMetadataHelper']/method[@name='showNotPlayableOverlay' and count(parameter)=0]"
        [global::Android.Runtime.Register ("showNotPlayableOverlay", "()V", "")]
        public unsafe void ShowNotPlayableOverlay ()
        {
            const string __id = "showNotPlayableOverlay.()V";
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingMetadataHelper']/method[@name='showSubscriptionWarning' and count(parameter)=0]"
        [global::Android.Runtime.Register ("showSubscriptionWarning", "()V", "")]
        public unsafe void ShowSubscriptionWarning ()
        {
            const string __id = "showSubscriptionWarning.()V";
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingMetadataHelper']/method[@name='showThumbnail' and count(parameter)=0]"
        [global::Android.Runtime.Register ("showThumbnail", "()V", "")]
        public unsafe void ShowThumbnail ()
        {
            const string __id = "showThumbnail.()V";
            // Pairs with HideThumbnail; each is one Java call with no managed state kept in
            // between.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Event view of the Java listener slot: handlers are gathered on one implementor object
        /// that Java calls back.
        /// </summary>
        public event global::System.EventHandler? RecordingButtonClick {
            add {
                // If the weak reference holds no live implementor, AddEventHandler creates one
                // with __CreateIRecordingButtonClickListenerImplementor, stores it, and installs
                // it as the Java listener through the property setter. Later adds reuse the live
                // implementor and only append the handler.
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListenerImplementor>(
                        ref weak_implementor___SetRecordingButtonClickListener,
                        __CreateIRecordingButtonClickListenerImplementor,
                        __v => RecordingButtonClickListener = (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListener?) __v,
                        __h => __h.Handler += value);
            }
            remove {
                // Removes the handler. Once __IsEmpty reports that no handlers are left, it sets
                // the Java listener to null so clicks no longer reach the implementor.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListenerImplementor>(
                        ref weak_implementor___SetRecordingButtonClickListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListenerImplementor.__IsEmpty,
                        __v => RecordingButtonClickListener = null,
                        __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Creates a new implementor tied to this helper. In this class it is called only from the
        /// event's add path.
        /// </summary>
        private global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListenerImplementor __CreateIRecordingButtonClickListenerImplementor()
        {
            return new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListenerImplementor(this);
        }
    }
}
