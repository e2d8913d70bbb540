/*
 * Wraps the Java view class registered below, a ConstraintLayout subclass, so managed code can
 * build it and call its Java methods through JNI. Each public method packs its arguments into JNI
 * values, calls the Java method by signature through the shared peer-member table, and wraps any
 * returned handle back into a managed object. In the other direction, each static n_ callback
 * turns raw handles into managed objects and forwards to the matching virtual method, so a managed
 * subclass override can answer calls made from Java. The two events sit on top of the listener
 * setters and share their Java listener slot.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Java.Interop;
using Java.Lang;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes
{
    /// <summary>
    /// DoNotGenerateAcw is set because the Java class already exists, so no Java wrapper class is
    /// produced for this type itself.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneCarrouselView", DoNotGenerateAcw = true)]
    public class SwimlaneCarrouselView : AndroidX.ConstraintLayout.Widget.ConstraintLayout, ISwimlaneView
    {
        /// <summary>
        /// Holds the JNI class and caches method IDs by signature string, so each Java method is
        /// looked up only on its first use.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneCarrouselView", typeof(SwimlaneCarrouselView));

        /// <summary>
        /// Each callback delegate is built once by its Get…Handler method and kept here, so the
        /// runtime can keep handing the same delegate to Java; null means it has not been requested
        /// yet.
        /// </summary>
        static Delegate cb_getSwimlaneAdapter;
        static Delegate cb_isContentLoaded;
        static Delegate cb_setShowAllListener_Lmobi_valrora_bellelin_pxtvui_ui_common_listeners_ShowAllClickListener_;
        static Delegate cb_setSwimlaneItemClickListener_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemClickListener_;
        static Delegate cb_setSwimlaneObject_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_;

        /// <summary>
        /// Listener implementors behind the ShowAll and SwimlaneItemClick events, held weakly; the
        /// event accessors create, reuse or drop them through EventHelper.
        /// </summary>
        WeakReference weak_implementor_SetShowAllListener;
        WeakReference weak_implementor_SetSwimlaneItemClickListener;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with JniPeerMembers, tells the runtime whether an instance is exactly this type
        /// or a managed subclass; for a subclass, virtual calls go non-virtually to this Java
        /// class, so an override calling base does not loop through Java back into itself.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; transfer states whether
        /// this wrapper takes over that reference.
        /// </summary>
        protected SwimlaneCarrouselView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe SwimlaneCarrouselView(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/content/Context;)V";

            // A non-zero handle means a Java peer is already attached, for example when Java built
            // the object and the runtime is activating its managed side, so no second Java object
            // is made.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // The argument array lives on the stack for this call only; a null context goes to
                // Java as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                // Passing GetType() instead of this class lets a managed subclass be created as
                // its own Java type.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                // For a subclass the object is only allocated at this point and
                // FinishCreateInstance runs the Java constructor; binding the handle in between
                // lets overrides called from that constructor find this managed object.
                // TransferLocalRef hands the local reference to the wrapper, which releases it.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps the managed context alive until the Java call returns, so its Java
                // reference cannot be released mid-call.
                GC.KeepAlive(context);
            }
        }

        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe SwimlaneCarrouselView(Context context, IAttributeSet attrs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                // The interface is cast to Java.Lang.Object to reach its handle, so attrs must be
                // a Java-backed object.
                __args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : ((Java.Lang.Object)attrs).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(context);
                GC.KeepAlive(attrs);
            }
        }

        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe SwimlaneCarrouselView(Context context, IAttributeSet attrs, int defStyleAttr) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                __args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : ((Java.Lang.Object)attrs).Handle);
                // defStyleAttr is passed by value and needs no keep-alive.
                __args[2] = new JniArgumentValue(defStyleAttr);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(context);
                GC.KeepAlive(attrs);
            }
        }

        /// <summary>
        /// Supplies the native callback named in the Register attribute on SwimlaneAdapter; the
        /// delegate is created on the first request and reused after.
        /// </summary>
        static Delegate GetGetSwimlaneAdapterHandler()
        {
            if (cb_getSwimlaneAdapter == null)
                cb_getSwimlaneAdapter = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetSwimlaneAdapter);
            return cb_getSwimlaneAdapter;
        }

        /// <summary>
        /// Runs when Java calls getSwimlaneAdapter on a managed subclass: finds the managed object
        /// for the Java this and returns a fresh local reference to the adapter for Java to own,
        /// with a null adapter coming back as a zero handle.
        /// </summary>
        static IntPtr n_GetSwimlaneAdapter(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<SwimlaneCarrouselView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SwimlaneAdapter);
        }

        public virtual unsafe SwimlaneAdapter SwimlaneAdapter
        {
            [Register("getSwimlaneAdapter", "()Lmobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneAdapter;", "GetGetSwimlaneAdapterHandler")]
            get
            {
                const string __id = "getSwimlaneAdapter.()Lmobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneAdapter;";
                // No arguments, so the argument pointer is null.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The returned local reference is taken over and released by GetObject, which
                // reuses an existing managed wrapper for that Java object if there is one.
                return Java.Lang.Object.GetObject<SwimlaneAdapter>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetIsContentLoadedHandler()
        {
            if (cb_isContentLoaded == null)
                cb_isContentLoaded = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_IsContentLoaded);
            return cb_isContentLoaded;
        }

        /// <summary>
        /// Same pattern as n_GetSwimlaneAdapter, but the result is a boxed Java Boolean handle.
        /// </summary>
        static IntPtr n_IsContentLoaded(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<SwimlaneCarrouselView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.IsContentLoaded());
        }

        /// <summary>
        /// Returns a boxed Java Boolean rather than bool, so a null from Java reaches callers as
        /// null.
        /// </summary>
        [Register("isContentLoaded", "()Ljava/lang/Boolean;", "GetIsContentLoadedHandler")]
        public virtual unsafe Java.Lang.Boolean IsContentLoaded()
        {
            const string __id = "isContentLoaded.()Ljava/lang/Boolean;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            return Java.Lang.Object.GetObject<Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetSetShowAllListener_Lmobi_valrora_bellelin_pxtvui_ui_common_listeners_ShowAllClickListener_Handler()
        {
            if (cb_setShowAllListener_Lmobi_valrora_bellelin_pxtvui_ui_common_listeners_ShowAllClickListener_ == null)
                cb_setShowAllListener_Lmobi_valrora_bellelin_pxtvui_ui_common_listeners_ShowAllClickListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetShowAllListener_Lmobi_valrora_bellelin_pxtvui_ui_common_listeners_ShowAllClickListener_);
            return cb_setShowAllListener_Lmobi_valrora_bellelin_pxtvui_ui_common_listeners_ShowAllClickListener_;
        }

        /// <summary>
        /// Runs when Java calls setShowAllListener on a managed subclass; both handles are wrapped
        /// with DoNotTransfer because those references belong to Java's call frame.
        /// </summary>
        static void n_SetShowAllListener_Lmobi_valrora_bellelin_pxtvui_ui_common_listeners_ShowAllClickListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_showAllListener)
        {
            var __this = Java.Lang.Object.GetObject<SwimlaneCarrouselView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var showAllListener = Java.Lang.Object.GetObject<IShowAllClickListener>(native_showAllListener, JniHandleOwnership.DoNotTransfer);
            __this.SetShowAllListener(showAllListener);
        }

        [Register("setShowAllListener", "(Lmobi/valrora/bellelin/pxtvui/ui/common/listeners/ShowAllClickListener;)V", "GetSetShowAllListener_Lmobi_valrora_bellelin_pxtvui_ui_common_listeners_ShowAllClickListener_Handler")]
        public virtual unsafe void SetShowAllListener(IShowAllClickListener showAllListener)
        {
            const string __id = "setShowAllListener.(Lmobi/valrora/bellelin/pxtvui/ui/common/listeners/ShowAllClickListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The listener must be Java-backed to be cast for its handle; null goes to Java as
                // null.
                __args[0] = new JniArgumentValue(showAllListener == null ? IntPtr.Zero : ((Java.Lang.Object)showAllListener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the listener wrapper alive until the Java call has received its handle.
                GC.KeepAlive(showAllListener);
            }
        }

        static Delegate GetSetSwimlaneItemClickListener_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemClickListener_Handler()
        {
            if (cb_setSwimlaneItemClickListener_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemClickListener_ == null)
                cb_setSwimlaneItemClickListener_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemClickListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetSwimlaneItemClickListener_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemClickListener_);
            return cb_setSwimlaneItemClickListener_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemClickListener_;
        }

        /// <summary>
        /// Same forwarding as the show-all callback, for the item click listener.
        /// </summary>
        static void n_SetSwimlaneItemClickListener_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemClickListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = Java.Lang.Object.GetObject<SwimlaneCarrouselView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<ISwimlaneItemClickListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            __this.SetSwimlaneItemClickListener(listener);
        }

        [Register("setSwimlaneItemClickListener", "(Lmobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemClickListener;)V", "GetSetSwimlaneItemClickListener_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemClickListener_Handler")]
        public virtual unsafe void SetSwimlaneItemClickListener(ISwimlaneItemClickListener listener)
        {
            const string __id = "setSwimlaneItemClickListener.(Lmobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemClickListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Needs a Java-backed listener, as SetShowAllListener does.
                __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(listener);
            }
        }

        static Delegate GetSetSwimlaneObject_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_Handler()
        {
            if (cb_setSwimlaneObject_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ == null)
                cb_setSwimlaneObject_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_SetSwimlaneObject_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_);
            return cb_setSwimlaneObject_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_;
        }

        /// <summary>
        /// Runs when Java calls setSwimlaneObject on a managed subclass; the context and model
        /// handles are wrapped without taking ownership before forwarding.
        /// </summary>
        static void n_SetSwimlaneObject_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_swimlane)
        {
            var __this = Java.Lang.Object.GetObject<SwimlaneCarrouselView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var context = Java.Lang.Object.GetObject<Context>(native_context, JniHandleOwnership.DoNotTransfer);
            var swimlane = Java.Lang.Object.GetObject<Swimlane>(native_swimlane, JniHandleOwnership.DoNotTransfer);
            __this.SetSwimlaneObject(context, swimlane);
        }

        [Register("setSwimlaneObject", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/Swimlane;)V", "GetSetSwimlaneObject_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_Handler")]
        public virtual unsafe void SetSwimlaneObject(Context context, Swimlane swimlane)
        {
            const string __id = "setSwimlaneObject.(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/Swimlane;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                // The model object is passed by its own Java handle; null goes to Java as null.
                __args[1] = new JniArgumentValue(swimlane == null ? IntPtr.Zero : swimlane.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Both wrappers are kept alive until the Java call returns.
                GC.KeepAlive(context);
                GC.KeepAlive(swimlane);
            }
        }

        /// <summary>
        /// Event form of SetShowAllListener; both use the same Java setter, so a direct
        /// SetShowAllListener call replaces the implementor registered for this event.
        /// </summary>
        public event EventHandler<ShowAllClickEventArgs> ShowAll
        {
            add
            {
                // The first subscription creates an implementor and registers it through
                // SetShowAllListener; later ones reuse the implementor still held by the weak
                // reference and only add to its Handler.
                EventHelper.AddEventHandler<IShowAllClickListener, IShowAllClickListenerImplementor>(
                    ref weak_implementor_SetShowAllListener,
                    __CreateIShowAllClickListenerImplementor,
                    SetShowAllListener,
                    __h => __h.Handler += value);
            }
            remove
            {
                // Removes the handler, and once __IsEmpty reports no handlers left, passes null to
                // the Java setter so the implementor is no longer registered.
                EventHelper.RemoveEventHandler<IShowAllClickListener, IShowAllClickListenerImplementor>(
                    ref weak_implementor_SetShowAllListener,
                    IShowAllClickListenerImplementor.__IsEmpty,
                    __v => SetShowAllListener(null),
                    __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory that EventHelper calls only when no live implementor is held; the new
        /// implementor gets this view.
        /// </summary>
        IShowAllClickListenerImplementor __CreateIShowAllClickListenerImplementor()
        {
            return new IShowAllClickListenerImplementor(this);
        }

        /// <summary>
        /// Event form of SetSwimlaneItemClickListener, sharing its Java setter in the same way
        /// ShowAll shares SetShowAllListener.
        /// </summary>
        public event EventHandler<SwimlaneItemClickEventArgs> SwimlaneItemClick
        {
            add
            {
                // Creates and registers an implementor on the first subscription, then adds each
                // further handler to it.
                EventHelper.AddEventHandler<ISwimlaneItemClickListener, ISwimlaneItemClickListenerImplementor>(
                    ref weak_implementor_SetSwimlaneItemClickListener,
                    __CreateISwimlaneItemClickListenerImplementor,
                    SetSwimlaneItemClickListener,
                    __h => __h.Handler += value);
            }
            remove
            {
                // After the last handler is removed, the Java listener is set to null.
                EventHelper.RemoveEventHandler<ISwimlaneItemClickListener, ISwimlaneItemClickListenerImplementor>(
                    ref weak_implementor_SetSwimlaneItemClickListener,
                    ISwimlaneItemClickListenerImplementor.__IsEmpty,
                    __v => SetSwimlaneItemClickListener(null),
                    __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory used by EventHelper when the weak reference holds no live implementor.
        /// </summary>
        ISwimlaneItemClickListenerImplementor __CreateISwimlaneItemClickListenerImplementor()
        {
            return new ISwimlaneItemClickListenerImplementor(this);
        }
    }
}
