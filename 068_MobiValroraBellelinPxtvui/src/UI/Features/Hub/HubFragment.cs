/*
 * Gives managed code a proxy for a Java fragment class, and gives that Java class a way back into
 * managed overrides. Calls made from C# turn into JNI calls on the Java object: each one names the
 * Java method by a "name.signature" string that the static _members table resolves. Calls made
 * from Java into a method that a managed subclass overrides arrive at a static n_ callback. That
 * callback finds the managed peer for the Java pointer, converts the arguments and calls the
 * virtual member. Each callback's delegate is built lazily by its Get…Handler method and cached in
 * a static cb_ field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub {
  /// <summary>
  /// Handles all the homescreen tabs (swimlanes).
  /// </summary>
  [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/hub/HubFragment", DoNotGenerateAcw=true)]
  public class HubFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IShowAllClickListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.ISwimlaneCategoryClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Apprating.AppRatingView.IListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneBannerClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneItemClickListener {
    /// <summary>
    /// Raw JNI class handle of the Java class that _members is bound to. It is shared by every
    /// instance and lives for the whole process, so callers must not delete it.
    /// </summary>
    internal static new IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Exposes the single static member table, so the base type resolves every field and method
    /// lookup against this Java class and not a parent class.
    /// </summary>
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    /// <summary>
    /// Together with ThresholdType, this tells the base type which Java class this binding stands
    /// for. The base type uses it to decide whether a call should dispatch virtually or be pinned
    /// to this class's own Java method.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Managed type matched against the runtime type of `this`. When they differ, the instance is a
    /// managed subclass, and the Invoke* helpers call the Java method non-virtually. Without that,
    /// a managed override calling base would loop back into itself through Java dispatch.
    /// </summary>
    protected override global::System.Type ThresholdType {
      get {
        return _members.ManagedPeerType;
      }
    }

    /// <summary>
    /// Wraps a Java object that already exists, for example one returned from CreateForUserType. It
    /// creates no new Java instance. The transfer argument decides whether this wrapper takes over
    /// the incoming reference or only reads it.
    /// </summary>
    protected HubFragment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// Binds this constructor to the Java no-argument constructor "()V". Passing IntPtr.Zero to the
    /// base leaves the wrapper without a handle until the body below creates the Java object.
    /// </summary>
    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public unsafe HubFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // JNI signature of the Java constructor to run: no arguments, void return.
      const string __id = "()V";

      // A handle may already be set here when the runtime is activating a managed peer for a Java
      // object that already exists. In that case, creating a second Java instance would detach
      // this wrapper from the object Java actually holds, so the constructor stops here.
      if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
        return;

      // Passing the runtime type matters: for a managed subclass, the Java class allocated is the
      // subclass's own Java counterpart, not this one. That lets the Java side dispatch overridden
      // methods back into managed code.
      var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
      // The wrapper takes ownership of the new local reference and turns it into its own handle,
      // so no separate delete of __r is needed.
      SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
      // Runs the Java constructor on the instance just allocated. This step must follow SetHandle,
      // because the instance has to be registered with this wrapper before the Java constructor
      // can call back into overridden managed methods.
      _members.InstanceMethods.FinishCreateInstance (__id, this, null);
    }

    /// <summary>
    /// Cached delegate for the Java-to-managed getAnalyticsTrackState callback. It stays null until
    /// first requested, and after that one delegate is reused for every registration.
    /// </summary>
    static Delegate? cb_getAnalyticsTrackState;
#pragma warning disable android1100
    /// <summary>
    /// Named in the Register attribute of AnalyticsTrackState; the runtime calls it to get the
    /// delegate it binds as the native method. Wrapping with JNINativeWrapper.CreateDelegate keeps
    /// a managed exception from unwinding straight through the JNI boundary.
    /// </summary>
    static Delegate GetGetAnalyticsTrackStateHandler ()
    {
      if (cb_getAnalyticsTrackState == null)
        cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsTrackState);
      return cb_getAnalyticsTrackState;
    }

    /// <summary>
    /// Entry point when Java calls getAnalyticsTrackState on an object whose managed type overrides
    /// it. The result goes back to Java as a new local reference, which the JNI frame then owns.
    /// </summary>
    static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
    {
      // DoNotTransfer: the incoming this-pointer belongs to the Java caller and is only looked up,
      // never released here.
      var __this = global::Java.Lang.Object.GetObject<HubFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
    }
#pragma warning restore android1100

    /// <summary>
    /// Reads the tracking state from the Java object. The local reference returned by the call is
    /// taken over by the wrapper produced by GetObject, so nothing leaks. A null Java result is
    /// passed on as null despite the non-null assertion.
    /// </summary>
    public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
      [global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
      get {
        return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
      }
    }

    /// <summary>
    /// Cached delegate for the Java-to-managed hasTrackingEnabled callback, created on first
    /// request.
    /// </summary>
    static Delegate? cb_hasTrackingEnabled;
#pragma warning disable android1100
    static Delegate GetHasTrackingEnabledHandler ()
    {
      if (cb_hasTrackingEnabled == null)
        cb_hasTrackingEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasTrackingEnabled);
      return cb_hasTrackingEnabled;
    }

    /// <summary>
    /// A boolean needs no reference conversion, so it goes straight back to Java from the managed
    /// property.
    /// </summary>
    static bool n_HasTrackingEnabled (IntPtr jnienv, IntPtr native__this)
    {
      var __this = global::Java.Lang.Object.GetObject<HubFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return __this.HasTrackingEnabled;
    }
#pragma warning restore android1100

    /// <summary>
    /// Asks the Java object whether tracking is enabled. The boolean is read directly from the JNI
    /// call with no object conversion.
    /// </summary>
    protected override unsafe bool HasTrackingEnabled {
      [global::Android.Runtime.Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
      get {
        var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasTrackingEnabled.()Z", this, null);
        return __rm;
      }
    }

    /// <summary>
    /// Cached delegate for the Java-to-managed getViewModelClass callback, created on first
    /// request.
    /// </summary>
    static Delegate? cb_getViewModelClass;
#pragma warning disable android1100
    static Delegate GetGetViewModelClassHandler ()
    {
      if (cb_getViewModelClass == null)
        cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewModelClass);
      return cb_getViewModelClass;
    }

    /// <summary>
    /// Returns the managed override's Java Class to Java as a local reference the caller's frame
    /// owns.
    /// </summary>
    static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
    {
      var __this = global::Java.Lang.Object.GetObject<HubFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
    }
#pragma warning restore android1100

    /// <summary>
    /// Reads the Java Class object naming the view-model type this fragment uses. The returned
    /// local reference is owned by the new wrapper.
    /// </summary>
    protected override unsafe global::Java.Lang.Class ViewModelClass {
      [global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
      get {
        return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getViewModelClass.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubFragment']/method[@name='createForUserType' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.UserType']]"
    [global::Android.Runtime.Register ("createForUserType", "(Lmobi/valrora/bellelin/pxtvui/enums/UserType;)Lmobi/valrora/bellelin/pxtvui/ui/features/hub/HubFragment;", "")]
    public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubFragment? CreateForUserType (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType? currentUserType)
    {
      // Static factory; the lookup goes through _members.StaticMethods, so no instance handle is
      // involved.
      const string __id = "createForUserType.(Lmobi/valrora/bellelin/pxtvui/enums/UserType;)Lmobi/valrora/bellelin/pxtvui/ui/features/hub/HubFragment;";
      try {
        // stackalloc gives the single JNI argument slot without a heap allocation; it is only
        // valid until this method returns.
        var __args = stackalloc JniArgumentValue [1];
        // A null user type is passed to Java as a null reference, not rejected. What the factory
        // then does with it depends on the Java implementation.
        __args [0] = new JniArgumentValue (currentUserType == null ? IntPtr.Zero : ((global::Java.Lang.Object) currentUserType).Handle);
        // Returns a local reference to whatever the Java factory produced, possibly null.
        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
        // TransferLocalRef hands the local reference to the wrapper. A null handle gives back
        // null, which is why the return type is nullable.
        return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // Keeps the managed argument reachable until the JNI call has finished. Otherwise the
        // collector could finalize it and free the Java handle that was placed in __args while
        // Java was still using it.
        GC.KeepAlive (currentUserType);
      }
    }

    /// <summary>
    /// Cached delegate for the Java-to-managed hideFullscreenError callback, created on first
    /// request.
    /// </summary>
    static Delegate? cb_hideFullscreenError;
#pragma warning disable android1100
    static Delegate GetHideFullscreenErrorHandler ()
    {
      if (cb_hideFullscreenError == null)
        cb_hideFullscreenError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideFullscreenError);
      return cb_hideFullscreenError;
    }

    /// <summary>
    /// Called from Java when a managed subclass overrides HideFullscreenError. It only looks up the
    /// peer and forwards, with no arguments to convert.
    /// </summary>
    static void n_HideFullscreenError (IntPtr jnienv, IntPtr native__this)
    {
      var __this = global::Java.Lang.Object.GetObject<HubFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      __this.HideFullscreenError ();
    }
#pragma warning restore android1100

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubFragment']/method[@name='hideFullscreenError' and count(parameter)=0]"
    [global::Android.Runtime.Register ("hideFullscreenError", "()V", "GetHideFullscreenErrorHandler")]
    protected override unsafe void HideFullscreenError ()
    {
      // Passing null for the argument block is valid here because the Java method takes no
      // parameters.
      _members.InstanceMethods.InvokeVirtualVoidMethod ("hideFullscreenError.()V", this, null);
    }

    /// <summary>
    /// Cached delegate for the Java-to-managed onAppRatingResult callback, created on first
    /// request.
    /// </summary>
    static Delegate? cb_onAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_;
#pragma warning disable android1100
    static Delegate GetOnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_Handler ()
    {
      if (cb_onAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_ == null)
        cb_onAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_);
      return cb_onAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_;
    }

    /// <summary>
    /// Entry point when Java reports an app-rating result to a managed override of
    /// OnAppRatingResult.
    /// </summary>
    static void n_OnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appRatingResult)
    {
      var __this = global::Java.Lang.Object.GetObject<HubFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // The result argument is only borrowed (DoNotTransfer); the Java caller still owns it.
      var appRatingResult = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AppRatingResult> (native_appRatingResult, JniHandleOwnership.DoNotTransfer);
      // If Java passed null, the override receives null: the ! only silences the compiler and does
      // not check anything.
      __this.OnAppRatingResult (appRatingResult!);
    }
#pragma warning restore android1100

    // AppRatingView.IListener
    [global::Android.Runtime.Register ("onAppRatingResult", "(Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;)V", "GetOnAppRatingResult_Lmobi_valrora_bellelin_pxtvui_enums_AppRatingResult_Handler")]
    public virtual unsafe void OnAppRatingResult (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AppRatingResult? appRatingResult)
    {
      // Forwards the rating result to the Java implementation of the AppRatingView listener
      // method.
      const string __id = "onAppRatingResult.(Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;)V";
      try {
        var __args = stackalloc JniArgumentValue [1];
        // Null is allowed and reaches Java as a null reference.
        __args [0] = new JniArgumentValue (appRatingResult == null ? IntPtr.Zero : ((global::Java.Lang.Object) appRatingResult).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        // Keeps appRatingResult's Java handle alive until Java has returned from the call.
        GC.KeepAlive (appRatingResult);
      }
    }

    /// <summary>
    /// Cached delegate for the Java-to-managed onMoreInfoButtonClick callback, created on first
    /// request.
    /// </summary>
    static Delegate? cb_onMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
#pragma warning disable android1100
    static Delegate GetOnMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler ()
    {
      if (cb_onMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ == null)
        cb_onMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_);
      return cb_onMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
    }

    /// <summary>
    /// Converts Java's String and item arguments into managed values before calling the managed
    /// override.
    /// </summary>
    static void n_OnMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlaneId, IntPtr native_item)
    {
      var __this = global::Java.Lang.Object.GetObject<HubFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // JNIEnv.GetString copies the Java string into a managed string. DoNotTransfer leaves the
      // Java reference to the caller.
      var swimlaneId = JNIEnv.GetString (native_swimlaneId, JniHandleOwnership.DoNotTransfer)!;
      // The item is only borrowed; a null item reaches the override as null.
      var item = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (native_item, JniHandleOwnership.DoNotTransfer);
      __this.OnMoreInfoButtonClick (swimlaneId, item!);
    }
#pragma warning restore android1100

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubFragment']/method[@name='onMoreInfoButtonClick' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.SwimlaneItem']]"
    [global::Android.Runtime.Register ("onMoreInfoButtonClick", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetOnMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler")]
    public virtual unsafe void OnMoreInfoButtonClick (string swimlaneId, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem item)
    {
      // Sends the swimlane id and item of a "more info" click to the Java method.
      const string __id = "onMoreInfoButtonClick.(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V";
      // Creates a Java string that this method owns as a local reference. It must be released in
      // the finally block below, or local references pile up when this runs many times within one
      // native frame.
      var native_swimlaneId = JNIEnv.NewString (swimlaneId);
      try {
        var __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (native_swimlaneId);
        __args [1] = new JniArgumentValue (item == null ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        // Releases the local string reference even if the Java call throws.
        JNIEnv.DeleteLocalRef (native_swimlaneId);
        // Keeps the managed item, and so its Java handle, alive through the call; the string needs
        // no KeepAlive because it was deleted just above.
        GC.KeepAlive (item);
      }
    }

    /// <summary>
    /// Cached delegate for the Java-to-managed onOpenStoreRequested callback, created on first
    /// request.
    /// </summary>
    static Delegate? cb_onOpenStoreRequested;
#pragma warning disable android1100
    static Delegate GetOnOpenStoreRequestedHandler ()
    {
      if (cb_onOpenStoreRequested == null)
        cb_onOpenStoreRequested = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOpenStoreRequested);
      return cb_onOpenStoreRequested;
    }

    /// <summary>
    /// Called from Java when a managed subclass overrides OnOpenStoreRequested; it takes no
    /// arguments and returns nothing.
    /// </summary>
    static void n_OnOpenStoreRequested (IntPtr jnienv, IntPtr native__this)
    {
      var __this = global::Java.Lang.Object.GetObject<HubFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      __this.OnOpenStoreRequested ();
    }
#pragma warning restore android1100

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubFragment']/method[@name='onOpenStoreRequested' and count(parameter)=0]"
    [global::Android.Runtime.Register ("onOpenStoreRequested", "()V", "GetOnOpenStoreRequestedHandler")]
    public virtual unsafe void OnOpenStoreRequested ()
    {
      // Calls the Java implementation of the store-opening request with no arguments.
      _members.InstanceMethods.InvokeVirtualVoidMethod ("onOpenStoreRequested.()V", this, null);
    }

    /// <summary>
    /// Cached delegate for the Java-to-managed onShowAllClick callback, created on first request.
    /// </summary>
    static Delegate? cb_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_;
#pragma warning disable android1100
    static Delegate GetOnShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_Handler ()
    {
      if (cb_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ == null)
        cb_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_);
      return cb_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_;
    }

    /// <summary>
    /// Entry point for the show-all listener callback coming from Java.
    /// </summary>
    static void n_OnShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlane)
    {
      var __this = global::Java.Lang.Object.GetObject<HubFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      var swimlane = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane> (native_swimlane, JniHandleOwnership.DoNotTransfer);
      // A null swimlane from Java reaches the override as null, despite the non-null assertion.
      __this.OnShowAllClick (swimlane!);
    }
#pragma warning restore android1100

    // Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.listeners']/interface[@name='IShowAllClickListener']/method[@name='onShowAllClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.Swimlane']]"
    [global::Android.Runtime.Register ("onShowAllClick", "(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/Swimlane;)V", "GetOnShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_Handler")]
    public virtual unsafe void OnShowAllClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane swimlane)
    {
      // Forwards a show-all click for a whole swimlane to Java.
      const string __id = "onShowAllClick.(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/Swimlane;)V";
      try {
        var __args = stackalloc JniArgumentValue [1];
        // A null swimlane is not rejected on the managed side; Java receives a null reference.
        __args [0] = new JniArgumentValue (swimlane == null ? IntPtr.Zero : ((global::Java.Lang.Object) swimlane).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        // Holds the managed swimlane until the JNI call returns, so its handle stays valid.
        GC.KeepAlive (swimlane);
      }
    }

    /// <summary>
    /// Cached delegate for the Java-to-managed onSwimlaneCategoryClick callback, created on first
    /// request.
    /// </summary>
    static Delegate? cb_onSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_;
#pragma warning disable android1100
    static Delegate GetOnSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_Handler ()
    {
      if (cb_onSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ == null)
        cb_onSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_);
      return cb_onSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_;
    }

    /// <summary>
    /// Entry point for the category-click listener callback coming from Java.
    /// </summary>
    static void n_OnSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_categoryFilter)
    {
      var __this = global::Java.Lang.Object.GetObject<HubFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      var categoryFilter = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter> (native_categoryFilter, JniHandleOwnership.DoNotTransfer);
      // A null category filter from Java is passed on to the override as null.
      __this.OnSwimlaneCategoryClick (categoryFilter!);
    }
#pragma warning restore android1100

    // Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/interface[@name='ISwimlaneCategoryClickListener']/method[@name='onSwimlaneCategoryClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.filter.CategoryFilter']]"
    [global::Android.Runtime.Register ("onSwimlaneCategoryClick", "(Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)V", "GetOnSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_Handler")]
    public virtual unsafe void OnSwimlaneCategoryClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter? categoryFilter)
    {
      // Forwards the selected category filter to the Java handler; null is allowed and reaches
      // Java as null.
      const string __id = "onSwimlaneCategoryClick.(Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)V";
      try {
        var __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (categoryFilter == null ? IntPtr.Zero : ((global::Java.Lang.Object) categoryFilter).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        GC.KeepAlive (categoryFilter);
      }
    }

    /// <summary>
    /// Cached delegate for the Java-to-managed onSwimlaneItemClick callback, created on first
    /// request.
    /// </summary>
    static Delegate? cb_onSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
#pragma warning disable android1100
    static Delegate GetOnSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler ()
    {
      if (cb_onSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ == null)
        cb_onSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_);
      return cb_onSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
    }

    /// <summary>
    /// The Java int position comes in as a plain int and needs no conversion. Only the three
    /// reference arguments are looked up.
    /// </summary>
    static void n_OnSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlaneId, IntPtr native_viewHolder, int position, IntPtr native_swimlaneItem)
    {
      var __this = global::Java.Lang.Object.GetObject<HubFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      var swimlaneId = JNIEnv.GetString (native_swimlaneId, JniHandleOwnership.DoNotTransfer)!;
      // The view holder is only borrowed from the caller. It is the same Java object Java holds,
      // so anything the override does to it affects the view Java is showing.
      var viewHolder = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder> (native_viewHolder, JniHandleOwnership.DoNotTransfer)!;
      var swimlaneItem = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (native_swimlaneItem, JniHandleOwnership.DoNotTransfer)!;
      // Argument order must match the Java signature: id, holder, position, item.
      __this.OnSwimlaneItemClick (swimlaneId, viewHolder, position, swimlaneItem);
    }
#pragma warning restore android1100

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubFragment']/method[@name='onSwimlaneItemClick' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes.SwimlaneItemViewHolder'] and parameter[3][@type='int'] and parameter[4][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.SwimlaneItem']]"
    [global::Android.Runtime.Register ("onSwimlaneItemClick", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemViewHolder;ILmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetOnSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler")]
    public virtual unsafe void OnSwimlaneItemClick (string swimlaneId, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder viewHolder, int position, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem swimlaneItem)
    {
      // Forwards an item click with its swimlane id, view holder, adapter position and item to the
      // Java method. The order of the four argument slots below must match this signature exactly.
      const string __id = "onSwimlaneItemClick.(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemViewHolder;ILmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V";
      // Local Java string owned by this method and released in the finally block.
      var native_swimlaneId = JNIEnv.NewString (swimlaneId);
      try {
        var __args = stackalloc JniArgumentValue [4];
        __args [0] = new JniArgumentValue (native_swimlaneId);
        __args [1] = new JniArgumentValue (viewHolder == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewHolder).Handle);
        // The position is passed by value as a Java int; the managed side places no range check on
        // it.
        __args [2] = new JniArgumentValue (position);
        __args [3] = new JniArgumentValue (swimlaneItem == null ? IntPtr.Zero : ((global::Java.Lang.Object) swimlaneItem).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        // Frees the string reference first, then keeps both managed objects alive until this
        // point, so their handles stay valid for the whole JNI call.
        JNIEnv.DeleteLocalRef (native_swimlaneId);
        GC.KeepAlive (viewHolder);
        GC.KeepAlive (swimlaneItem);
      }
    }

    /// <summary>
    /// Cached delegate for the Java-to-managed onWatchButtonClick callback, created on first
    /// request.
    /// </summary>
    static Delegate? cb_onWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
#pragma warning disable android1100
    static Delegate GetOnWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler ()
    {
      if (cb_onWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ == null)
        cb_onWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_);
      return cb_onWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
    }

    /// <summary>
    /// Entry point when Java reports a watch-button click to a managed override.
    /// </summary>
    static void n_OnWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlaneId, IntPtr native_item)
    {
      var __this = global::Java.Lang.Object.GetObject<HubFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      var swimlaneId = JNIEnv.GetString (native_swimlaneId, JniHandleOwnership.DoNotTransfer)!;
      var item = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (native_item, JniHandleOwnership.DoNotTransfer);
      // A null item from Java reaches the override as null, despite the assertion.
      __this.OnWatchButtonClick (swimlaneId, item!);
    }
#pragma warning restore android1100

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubFragment']/method[@name='onWatchButtonClick' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.SwimlaneItem']]"
    [global::Android.Runtime.Register ("onWatchButtonClick", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetOnWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler")]
    public virtual unsafe void OnWatchButtonClick (string swimlaneId, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem item)
    {
      // Sends the swimlane id and item of a watch click to Java, using the same string ownership
      // pattern as OnMoreInfoButtonClick.
      const string __id = "onWatchButtonClick.(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V";
      var native_swimlaneId = JNIEnv.NewString (swimlaneId);
      try {
        var __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (native_swimlaneId);
        __args [1] = new JniArgumentValue (item == null ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        // Releases the Java string even when the call throws, so the local reference table does
        // not fill up.
        JNIEnv.DeleteLocalRef (native_swimlaneId);
        GC.KeepAlive (item);
      }
    }

    /// <summary>
    /// Cached delegate for the Java-to-managed showErrorView callback, created on first request.
    /// </summary>
    static Delegate? cb_showErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
#pragma warning disable android1100
    static Delegate GetShowErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
    {
      if (cb_showErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == null)
        cb_showErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_);
      return cb_showErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
    }

    /// <summary>
    /// Entry point when Java asks a managed override to show an error in a full-screen information
    /// view.
    /// </summary>
    static void n_ShowErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_informationView, IntPtr native_errorType)
    {
      var __this = global::Java.Lang.Object.GetObject<HubFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      var informationView = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView> (native_informationView, JniHandleOwnership.DoNotTransfer)!;
      // The error type is only borrowed from the caller; a null value is passed on despite the
      // assertion.
      var errorType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_errorType, JniHandleOwnership.DoNotTransfer)!;
      __this.ShowErrorView (informationView, errorType);
    }
#pragma warning restore android1100

    // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubFragment']/method[@name='showErrorView' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.views.FullScreenInformationView'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
    [global::Android.Runtime.Register ("showErrorView", "(Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "GetShowErrorView_Lmobi_valrora_bellelin_pxtvui_ui_views_FullScreenInformationView_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler")]
    protected override unsafe void ShowErrorView (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView informationView, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorType)
    {
      // Tells the Java implementation to show the given error type in the given view. The view and
      // the error type fill two argument slots in signature order.
      const string __id = "showErrorView.(Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V";
      try {
        var __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (informationView == null ? IntPtr.Zero : ((global::Java.Lang.Object) informationView).Handle);
        // A null error type reaches Java as a null reference; the managed side does not check it.
        __args [1] = new JniArgumentValue (errorType == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        GC.KeepAlive (informationView);
        GC.KeepAlive (errorType);
      }
    }

    /// <summary>
    /// Single static lookup table for the Java class, shared by every instance and by the static
    /// factory. It caches method IDs keyed by the "name.signature" strings used above, so those
    /// strings must match the Java declarations exactly. If they do not, the lookup fails when the
    /// call runs.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/hub/HubFragment", typeof (HubFragment));

    // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/class[@name='HubFragment']/field[@name='TAG_HOME']"
    [global::Android.Runtime.Register ("TAG_HOME")]
    public const string TagHome = (string) "tag_home";
  }
}
