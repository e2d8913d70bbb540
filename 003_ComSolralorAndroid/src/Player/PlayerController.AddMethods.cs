/*
 * Exposes the Java PlayerController's add methods for listeners, filters, request and response
 * modifiers, subtitle tracks and thumbnail tracks to C#, and routes the same calls from Java back
 * into C# overrides. Each managed Add method packs its arguments into a stack-allocated JNI
 * argument array and invokes the Java method named by its name-plus-signature key through the
 * class-wide _members table. It then keeps its managed arguments alive, or frees its JNI
 * references, until the call returns. In the other direction, a Register attribute names a static
 * Get..._Handler connector, which lazily builds and caches a delegate over an n_ method. That n_
 * method turns raw JNI handles back into managed objects and calls the virtual Add method, so a C#
 * subclass override runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player;

public partial class PlayerController : global::Java.Lang.Object
{
    // Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/method[@name='addFormatChangeListener' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.FormatChangeListener']]"
    [global::Android.Runtime.Register("addFormatChangeListener", "(Lcom/solralor/android/player/FormatChangeListener;)V", "GetAddFormatChangeListener_Lcom_solralor_android_player_FormatChangeListener_Handler")]
    public virtual unsafe void AddFormatChangeListener(global::Com.Solralor.Android.Player.IFormatChangeListener? listener)
    {
        // The key is the Java method name, a dot, and its JNI descriptor. It must match the name
        // and signature in the Register attribute above, because _members finds the Java method by
        // this exact string. Changing one without the other makes the method lookup fail when the
        // call is made.
        const string __id = "addFormatChangeListener.(Lcom/solralor/android/player/FormatChangeListener;)V";
        // The try/finally makes the KeepAlive below run even if the Java invocation throws, so the
        // listener stays reachable for the whole call on every path.
        try {
            // stackalloc puts the one-slot argument array on this frame, which is why the method
            // is marked unsafe. The pointer passed to JNI is only valid until the method returns.
            var __args = stackalloc JniArgumentValue [1];
            // A null listener goes to Java as a null reference (IntPtr.Zero). Otherwise the
            // interface value is cast to Java.Lang.Object to reach its JNI Handle, so an
            // implementation that does not derive from Java.Lang.Object throws
            // InvalidCastException here, before Java is called.
            __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            // Calls addFormatChangeListener on this object's Java peer. For a C# subclass,
            // InvokeVirtualVoidMethod calls PlayerController's Java method non-virtually, so the
            // call does not bounce back into the overriding C# method.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            // JNI received only a raw handle, not the managed object. Without this the listener
            // could be collected, and its handle released, while Java is still reading it.
            GC.KeepAlive (listener);
        }
    }

    /// <summary>
    /// Connector named in AddHttpListener's Register attribute. The runtime asks it for the
    /// callback to bind to the Java addHttpListener method when a C# subclass overrides
    /// AddHttpListener.
    /// </summary>
    static Delegate GetAddHttpListener_Lcom_solralor_android_network_HttpListener_Handler ()
    {
        // The delegate is built once and kept in a static field, so every later request returns
        // the same instance. Holding it there also stops the garbage collector from freeing a
        // delegate that native code can still call. JNINativeWrapper.CreateDelegate wraps
        // n_AddHttpListener so that a managed exception is not thrown straight through the native
        // frame.
        if (cb_addHttpListener_Lcom_solralor_android_network_HttpListener_ == null)
            cb_addHttpListener_Lcom_solralor_android_network_HttpListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddHttpListener_Lcom_solralor_android_network_HttpListener_);
        // The cast to the marshal delegate type matches n_AddHttpListener's shape: three nint
        // parameters and a void result.
        return cb_addHttpListener_Lcom_solralor_android_network_HttpListener_;
    }

    /// <summary>
    /// Entry point Java calls, receiving the JNI environment, the Java receiver and the listener
    /// reference, all as raw nint values.
    /// </summary>
    static void n_AddHttpListener_Lcom_solralor_android_network_HttpListener_ (nint jnienv, nint native__this, nint native_listener)
    {
        // Finds the managed PlayerController for the Java receiver. DoNotTransfer leaves ownership
        // of the reference with the JNI caller, so nothing here deletes it. The ! only silences
        // the nullable warning and performs no check.
        var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // A null Java reference comes back as a null listener, which AddHttpListener then sends on
        // to Java as a null reference again.
        var listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.IHttpListener> (native_listener, JniHandleOwnership.DoNotTransfer);
        // Calling the virtual method instead of Java directly is what lets a C# override observe
        // adds that start in Java. An override that calls base reaches Java through the
        // non-virtual call.
        __this.AddHttpListener (listener);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/method[@name='addHttpListener' and count(parameter)=1 and parameter[1][@type='com.solralor.android.network.HttpListener']]"
    [global::Android.Runtime.Register("addHttpListener", "(Lcom/solralor/android/network/HttpListener;)V", "GetAddHttpListener_Lcom_solralor_android_network_HttpListener_Handler")]
    public virtual unsafe void AddHttpListener(global::Com.Solralor.Android.Network.IHttpListener? listener)
    {
        // Same key rule as every Add method here: it must equal the Register name and descriptor
        // for addHttpListener.
        const string __id = "addHttpListener.(Lcom/solralor/android/network/HttpListener;)V";
        try {
            var __args = stackalloc JniArgumentValue [1];
            // Null maps to IntPtr.Zero. A non-null listener must be a Java.Lang.Object to supply a
            // Handle.
            __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            // Keeps the listener alive until Java has returned from addHttpListener.
            GC.KeepAlive (listener);
        }
    }

    /// <summary>
    /// Connector for addLoadControlListener. It follows the same lazy, cached delegate pattern as
    /// the HTTP listener connector.
    /// </summary>
    static Delegate GetAddLoadControlListener_Lcom_solralor_android_player_LoadControlListener_Handler ()
    {
        // The first request creates and stores the delegate. Later requests reuse it, keeping it
        // reachable for native code.
        if (cb_addLoadControlListener_Lcom_solralor_android_player_LoadControlListener_ == null)
            cb_addLoadControlListener_Lcom_solralor_android_player_LoadControlListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddLoadControlListener_Lcom_solralor_android_player_LoadControlListener_);
        return cb_addLoadControlListener_Lcom_solralor_android_player_LoadControlListener_;
    }

    /// <summary>
    /// Java-to-C# path for addLoadControlListener: receiver, then listener, both as JNI handles.
    /// </summary>
    static void n_AddLoadControlListener_Lcom_solralor_android_player_LoadControlListener_ (nint jnienv, nint native__this, nint native_listener)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The listener handle is resolved as ILoadControlListener without taking ownership of the
        // reference.
        var listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ILoadControlListener> (native_listener, JniHandleOwnership.DoNotTransfer);
        // Dispatches to the virtual method, so a C# subclass override receives Java-originated
        // calls.
        __this.AddLoadControlListener (listener);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/method[@name='addLoadControlListener' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.LoadControlListener']]"
    [global::Android.Runtime.Register("addLoadControlListener", "(Lcom/solralor/android/player/LoadControlListener;)V", "GetAddLoadControlListener_Lcom_solralor_android_player_LoadControlListener_Handler")]
    public virtual unsafe void AddLoadControlListener(global::Com.Solralor.Android.Player.ILoadControlListener? listener)
    {
        // Must stay in sync with the addLoadControlListener Register attribute, or the method
        // lookup fails.
        const string __id = "addLoadControlListener.(Lcom/solralor/android/player/LoadControlListener;)V";
        try {
            var __args = stackalloc JniArgumentValue [1];
            // The interface-to-Java.Lang.Object cast is what exposes the JNI Handle. Null is sent
            // as IntPtr.Zero.
            __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            // Runs after the call whether or not it threw, so the listener cannot be collected
            // mid-call.
            GC.KeepAlive (listener);
        }
    }

    /// <summary>
    /// Connector for addMetadataListener, used when a C# subclass overrides AddMetadataListener.
    /// </summary>
    static Delegate GetAddMetadataListener_Lcom_solralor_android_player_MetadataListener_Handler ()
    {
        // Lazily created and cached, so repeated registration lookups get one delegate instance.
        if (cb_addMetadataListener_Lcom_solralor_android_player_MetadataListener_ == null)
            cb_addMetadataListener_Lcom_solralor_android_player_MetadataListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddMetadataListener_Lcom_solralor_android_player_MetadataListener_);
        return cb_addMetadataListener_Lcom_solralor_android_player_MetadataListener_;
    }

    /// <summary>
    /// Receives the metadata listener reference from Java and forwards it to the managed override
    /// point.
    /// </summary>
    static void n_AddMetadataListener_Lcom_solralor_android_player_MetadataListener_ (nint jnienv, nint native__this, nint native_listener)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // DoNotTransfer: the Java caller still owns native_listener, so it is not released here.
        var listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IMetadataListener> (native_listener, JniHandleOwnership.DoNotTransfer);
        // Virtual dispatch lets subclasses intercept metadata listener registration coming from
        // Java.
        __this.AddMetadataListener (listener);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/method[@name='addMetadataListener' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.MetadataListener']]"
    [global::Android.Runtime.Register("addMetadataListener", "(Lcom/solralor/android/player/MetadataListener;)V", "GetAddMetadataListener_Lcom_solralor_android_player_MetadataListener_Handler")]
    public virtual unsafe void AddMetadataListener(global::Com.Solralor.Android.Player.IMetadataListener? listener)
    {
        // Key for addMetadataListener. Name and descriptor must both match the Register attribute.
        const string __id = "addMetadataListener.(Lcom/solralor/android/player/MetadataListener;)V";
        try {
            var __args = stackalloc JniArgumentValue [1];
            // Only the raw handle reaches JNI, which is why the KeepAlive in the finally is
            // needed.
            __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            // Extends the listener's lifetime past the JNI call so its handle stays valid
            // throughout.
            GC.KeepAlive (listener);
        }
    }

    /// <summary>
    /// Connector for addPeriodChangedListener. It returns the cached wrapper around
    /// n_AddPeriodChangedListener.
    /// </summary>
    static Delegate GetAddPeriodChangedListener_Lcom_solralor_android_player_PeriodChangedListener_Handler ()
    {
        // Created on first request only. The static field keeps the delegate from being collected.
        if (cb_addPeriodChangedListener_Lcom_solralor_android_player_PeriodChangedListener_ == null)
            cb_addPeriodChangedListener_Lcom_solralor_android_player_PeriodChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddPeriodChangedListener_Lcom_solralor_android_player_PeriodChangedListener_);
        return cb_addPeriodChangedListener_Lcom_solralor_android_player_PeriodChangedListener_;
    }

    /// <summary>
    /// JNI callback for addPeriodChangedListener, with the receiver and listener as handles.
    /// </summary>
    static void n_AddPeriodChangedListener_Lcom_solralor_android_player_PeriodChangedListener_ (nint jnienv, nint native__this, nint native_listener)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // Null handles become a null IPeriodChangedListener, and non-null ones become their
        // managed peer.
        var listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPeriodChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
        __this.AddPeriodChangedListener (listener);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/method[@name='addPeriodChangedListener' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PeriodChangedListener']]"
    [global::Android.Runtime.Register("addPeriodChangedListener", "(Lcom/solralor/android/player/PeriodChangedListener;)V", "GetAddPeriodChangedListener_Lcom_solralor_android_player_PeriodChangedListener_Handler")]
    public virtual unsafe void AddPeriodChangedListener(global::Com.Solralor.Android.Player.IPeriodChangedListener? listener)
    {
        // The descriptor takes a single PeriodChangedListener and returns void, matching the
        // one-slot array below.
        const string __id = "addPeriodChangedListener.(Lcom/solralor/android/player/PeriodChangedListener;)V";
        try {
            var __args = stackalloc JniArgumentValue [1];
            // Cast to Java.Lang.Object to obtain the handle. A non-Java implementation throws
            // InvalidCastException before the call.
            __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            // Keeps the listener reachable until addPeriodChangedListener returns.
            GC.KeepAlive (listener);
        }
    }

    /// <summary>
    /// Connector for addPlayerControllerListener, built the same way as the other listener
    /// connectors.
    /// </summary>
    static Delegate GetAddPlayerControllerListener_Lcom_solralor_android_player_PlayerControllerListener_Handler ()
    {
        if (cb_addPlayerControllerListener_Lcom_solralor_android_player_PlayerControllerListener_ == null)
            cb_addPlayerControllerListener_Lcom_solralor_android_player_PlayerControllerListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddPlayerControllerListener_Lcom_solralor_android_player_PlayerControllerListener_);
        return cb_addPlayerControllerListener_Lcom_solralor_android_player_PlayerControllerListener_;
    }

    /// <summary>
    /// Java-originated addPlayerControllerListener calls enter C# here.
    /// </summary>
    static void n_AddPlayerControllerListener_Lcom_solralor_android_player_PlayerControllerListener_ (nint jnienv, nint native__this, nint native_listener)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // Resolves the listener handle without taking ownership of the JNI reference.
        var listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerControllerListener> (native_listener, JniHandleOwnership.DoNotTransfer);
        __this.AddPlayerControllerListener (listener);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/method[@name='addPlayerControllerListener' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerControllerListener']]"
    [global::Android.Runtime.Register("addPlayerControllerListener", "(Lcom/solralor/android/player/PlayerControllerListener;)V", "GetAddPlayerControllerListener_Lcom_solralor_android_player_PlayerControllerListener_Handler")]
    public virtual unsafe void AddPlayerControllerListener(global::Com.Solralor.Android.Player.IPlayerControllerListener? listener)
    {
        // Lookup key for addPlayerControllerListener. Keep it identical to the Register signature.
        const string __id = "addPlayerControllerListener.(Lcom/solralor/android/player/PlayerControllerListener;)V";
        try {
            var __args = stackalloc JniArgumentValue [1];
            // Null is forwarded as a Java null. Otherwise the listener's peer handle is passed.
            __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            GC.KeepAlive (listener);
        }
    }

    /// <summary>
    /// Connector for addPlayerListener. It caches the delegate for the lifetime of the process.
    /// </summary>
    static Delegate GetAddPlayerListener_Lcom_solralor_android_player_PlayerListener_Handler ()
    {
        if (cb_addPlayerListener_Lcom_solralor_android_player_PlayerListener_ == null)
            cb_addPlayerListener_Lcom_solralor_android_player_PlayerListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddPlayerListener_Lcom_solralor_android_player_PlayerListener_);
        return cb_addPlayerListener_Lcom_solralor_android_player_PlayerListener_;
    }

    /// <summary>
    /// Callback entry for addPlayerListener from Java.
    /// </summary>
    static void n_AddPlayerListener_Lcom_solralor_android_player_PlayerListener_ (nint jnienv, nint native__this, nint native_listener)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerListener> (native_listener, JniHandleOwnership.DoNotTransfer);
        // Routes through the virtual AddPlayerListener so overrides run for calls made in Java.
        __this.AddPlayerListener (listener);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/method[@name='addPlayerListener' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerListener']]"
    [global::Android.Runtime.Register("addPlayerListener", "(Lcom/solralor/android/player/PlayerListener;)V", "GetAddPlayerListener_Lcom_solralor_android_player_PlayerListener_Handler")]
    public virtual unsafe void AddPlayerListener(global::Com.Solralor.Android.Player.IPlayerListener? listener)
    {
        // Key for addPlayerListener with its single-listener, void descriptor.
        const string __id = "addPlayerListener.(Lcom/solralor/android/player/PlayerListener;)V";
        try {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            // Ensures the listener outlives the Java call on both the normal and the exception
            // path.
            GC.KeepAlive (listener);
        }
    }

    /// <summary>
    /// Connector for addPlayerModelFilter. The argument here is a filter rather than a listener,
    /// but it is marshaled the same way.
    /// </summary>
    static Delegate GetAddPlayerModelFilter_Lcom_solralor_android_player_filter_PlayerModelFilter_Handler ()
    {
        if (cb_addPlayerModelFilter_Lcom_solralor_android_player_filter_PlayerModelFilter_ == null)
            cb_addPlayerModelFilter_Lcom_solralor_android_player_filter_PlayerModelFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddPlayerModelFilter_Lcom_solralor_android_player_filter_PlayerModelFilter_);
        return cb_addPlayerModelFilter_Lcom_solralor_android_player_filter_PlayerModelFilter_;
    }

    /// <summary>
    /// Receives the filter reference from Java as native_filter.
    /// </summary>
    static void n_AddPlayerModelFilter_Lcom_solralor_android_player_filter_PlayerModelFilter_ (nint jnienv, nint native__this, nint native_filter)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The filter is resolved through its interface type, IPlayerModelFilter, without taking
        // ownership.
        var filter = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Filter.IPlayerModelFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
        __this.AddPlayerModelFilter (filter);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/method[@name='addPlayerModelFilter' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.filter.PlayerModelFilter']]"
    [global::Android.Runtime.Register("addPlayerModelFilter", "(Lcom/solralor/android/player/filter/PlayerModelFilter;)V", "GetAddPlayerModelFilter_Lcom_solralor_android_player_filter_PlayerModelFilter_Handler")]
    public virtual unsafe void AddPlayerModelFilter(global::Com.Solralor.Android.Player.Filter.IPlayerModelFilter? filter)
    {
        // The descriptor's parameter type sits in the player.filter package, so it differs from
        // the listener descriptors in its package path.
        const string __id = "addPlayerModelFilter.(Lcom/solralor/android/player/filter/PlayerModelFilter;)V";
        try {
            var __args = stackalloc JniArgumentValue [1];
            // A filter implementation must derive from Java.Lang.Object, or this cast throws
            // before Java is called.
            __args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            // Keeps the filter alive until addPlayerModelFilter returns.
            GC.KeepAlive (filter);
        }
    }

    /// <summary>
    /// Connector for addRequestModifier, whose parameter type comes from the network package.
    /// </summary>
    static Delegate GetAddRequestModifier_Lcom_solralor_android_network_RequestModifier_Handler ()
    {
        if (cb_addRequestModifier_Lcom_solralor_android_network_RequestModifier_ == null)
            cb_addRequestModifier_Lcom_solralor_android_network_RequestModifier_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddRequestModifier_Lcom_solralor_android_network_RequestModifier_);
        return cb_addRequestModifier_Lcom_solralor_android_network_RequestModifier_;
    }

    /// <summary>
    /// Java-to-C# path for addRequestModifier, carrying one modifier handle.
    /// </summary>
    static void n_AddRequestModifier_Lcom_solralor_android_network_RequestModifier_ (nint jnienv, nint native__this, nint native_modifier)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // Converts the handle to IRequestModifier. A null reference yields null.
        var modifier = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.IRequestModifier> (native_modifier, JniHandleOwnership.DoNotTransfer);
        __this.AddRequestModifier (modifier);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/method[@name='addRequestModifier' and count(parameter)=1 and parameter[1][@type='com.solralor.android.network.RequestModifier']]"
    [global::Android.Runtime.Register("addRequestModifier", "(Lcom/solralor/android/network/RequestModifier;)V", "GetAddRequestModifier_Lcom_solralor_android_network_RequestModifier_Handler")]
    public virtual unsafe void AddRequestModifier(global::Com.Solralor.Android.Network.IRequestModifier? modifier)
    {
        // Key for addRequestModifier. It must match the Register attribute exactly.
        const string __id = "addRequestModifier.(Lcom/solralor/android/network/RequestModifier;)V";
        try {
            var __args = stackalloc JniArgumentValue [1];
            // Same null-to-IntPtr.Zero mapping and Java.Lang.Object cast as the listener methods.
            __args [0] = new JniArgumentValue ((modifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modifier).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            GC.KeepAlive (modifier);
        }
    }

    /// <summary>
    /// Connector for addResponseModifier, mirroring the request-modifier connector.
    /// </summary>
    static Delegate GetAddResponseModifier_Lcom_solralor_android_network_ResponseModifier_Handler ()
    {
        if (cb_addResponseModifier_Lcom_solralor_android_network_ResponseModifier_ == null)
            cb_addResponseModifier_Lcom_solralor_android_network_ResponseModifier_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddResponseModifier_Lcom_solralor_android_network_ResponseModifier_);
        return cb_addResponseModifier_Lcom_solralor_android_network_ResponseModifier_;
    }

    /// <summary>
    /// Callback for addResponseModifier invoked from Java.
    /// </summary>
    static void n_AddResponseModifier_Lcom_solralor_android_network_ResponseModifier_ (nint jnienv, nint native__this, nint native_modifier)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // Resolves the response modifier from its handle without releasing the caller's reference.
        var modifier = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.IResponseModifier> (native_modifier, JniHandleOwnership.DoNotTransfer);
        __this.AddResponseModifier (modifier);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/method[@name='addResponseModifier' and count(parameter)=1 and parameter[1][@type='com.solralor.android.network.ResponseModifier']]"
    [global::Android.Runtime.Register("addResponseModifier", "(Lcom/solralor/android/network/ResponseModifier;)V", "GetAddResponseModifier_Lcom_solralor_android_network_ResponseModifier_Handler")]
    public virtual unsafe void AddResponseModifier(global::Com.Solralor.Android.Network.IResponseModifier? modifier)
    {
        // Key for addResponseModifier in the network package descriptor form.
        const string __id = "addResponseModifier.(Lcom/solralor/android/network/ResponseModifier;)V";
        try {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((modifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modifier).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            // Keeps the modifier reachable through the JNI call.
            GC.KeepAlive (modifier);
        }
    }

    /// <summary>
    /// Connector for addStreamingEventListener, cached after its first creation.
    /// </summary>
    static Delegate GetAddStreamingEventListener_Lcom_solralor_android_player_StreamingEventListener_Handler ()
    {
        if (cb_addStreamingEventListener_Lcom_solralor_android_player_StreamingEventListener_ == null)
            cb_addStreamingEventListener_Lcom_solralor_android_player_StreamingEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddStreamingEventListener_Lcom_solralor_android_player_StreamingEventListener_);
        return cb_addStreamingEventListener_Lcom_solralor_android_player_StreamingEventListener_;
    }

    /// <summary>
    /// Java calls arrive here when a C# subclass overrides AddStreamingEventListener.
    /// </summary>
    static void n_AddStreamingEventListener_Lcom_solralor_android_player_StreamingEventListener_ (nint jnienv, nint native__this, nint native_listener)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // Wraps or finds the managed IStreamingEventListener for the Java reference.
        var listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IStreamingEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
        __this.AddStreamingEventListener (listener);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/method[@name='addStreamingEventListener' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.StreamingEventListener']]"
    [global::Android.Runtime.Register("addStreamingEventListener", "(Lcom/solralor/android/player/StreamingEventListener;)V", "GetAddStreamingEventListener_Lcom_solralor_android_player_StreamingEventListener_Handler")]
    public virtual unsafe void AddStreamingEventListener(global::Com.Solralor.Android.Player.IStreamingEventListener? listener)
    {
        // Key for addStreamingEventListener. The descriptor must match the Register attribute.
        const string __id = "addStreamingEventListener.(Lcom/solralor/android/player/StreamingEventListener;)V";
        try {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            // Keeps the listener alive until Java returns.
            GC.KeepAlive (listener);
        }
    }

    /// <summary>
    /// Connector for the four-string addSubtitleTrack. Its marshal delegate type takes four
    /// references instead of one.
    /// </summary>
    static Delegate GetAddSubtitleTrack_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
    {
        if (cb_addSubtitleTrack_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
            cb_addSubtitleTrack_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_AddSubtitleTrack_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
        return cb_addSubtitleTrack_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
    }

    /// <summary>
    /// The four string references arrive in descriptor order: url, mimeType, language, name.
    /// </summary>
    static void n_AddSubtitleTrack_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_url, nint native_mimeType, nint native_language, nint native_name)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // JNIEnv.GetString copies each Java string into a new managed string. DoNotTransfer leaves
        // the references with the caller, so none are deleted here, and a null reference gives a
        // null string.
        var url = global::Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
        var mimeType = global::Android.Runtime.JNIEnv.GetString (native_mimeType, JniHandleOwnership.DoNotTransfer);
        var language = global::Android.Runtime.JNIEnv.GetString (native_language, JniHandleOwnership.DoNotTransfer);
        var name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
        // Strings are plain managed copies, so the override receives values that no longer depend
        // on the JNI references.
        __this.AddSubtitleTrack (url, mimeType, language, name);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/method[@name='addSubtitleTrack' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
    [global::Android.Runtime.Register("addSubtitleTrack", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetAddSubtitleTrack_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
    public virtual unsafe void AddSubtitleTrack(string? url, string? mimeType, string? language, string? name)
    {
        // The descriptor lists four java.lang.String parameters and a void return. Its order fixes
        // the slot order used below.
        const string __id = "addSubtitleTrack.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
        // Each NewString creates a JNI local reference to a new Java string holding a copy of the
        // managed text. All four are created before the try and released in its finally.
        var native_url = global::Android.Runtime.JNIEnv.NewString (url);
        var native_mimeType = global::Android.Runtime.JNIEnv.NewString (mimeType);
        var native_language = global::Android.Runtime.JNIEnv.NewString (language);
        var native_name = global::Android.Runtime.JNIEnv.NewString (name);
        try {
            // The slot order must follow the descriptor. Because all four parameters are strings,
            // swapping two slots would not break the method lookup but would silently pass values
            // to the wrong Java parameters.
            var __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue (native_url);
            __args [1] = new JniArgumentValue (native_mimeType);
            __args [2] = new JniArgumentValue (native_language);
            __args [3] = new JniArgumentValue (native_name);
            // No GC.KeepAlive is needed here: the Java strings are independent copies held by
            // local references, not handles of managed peers.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            // Deletes the four local references after the call returns or throws. On a thread that
            // stays in native code, such as one attached from Java, each call would otherwise
            // leave four entries in the limited JNI local reference table.
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_mimeType);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_language);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
        }
    }

    /// <summary>
    /// Connector for addThumbnailTrack, whose argument is a concrete model class rather than an
    /// interface.
    /// </summary>
    static Delegate GetAddThumbnailTrack_Lcom_solralor_android_player_models_ThumbnailDataTrack_Handler ()
    {
        if (cb_addThumbnailTrack_Lcom_solralor_android_player_models_ThumbnailDataTrack_ == null)
            cb_addThumbnailTrack_Lcom_solralor_android_player_models_ThumbnailDataTrack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddThumbnailTrack_Lcom_solralor_android_player_models_ThumbnailDataTrack_);
        return cb_addThumbnailTrack_Lcom_solralor_android_player_models_ThumbnailDataTrack_;
    }

    /// <summary>
    /// Receives the thumbnail data track reference from Java.
    /// </summary>
    static void n_AddThumbnailTrack_Lcom_solralor_android_player_models_ThumbnailDataTrack_ (nint jnienv, nint native__this, nint native_thumbnailDataTrack)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // Resolved as the ThumbnailDataTrack class itself. The handle is not owned here.
        var thumbnailDataTrack = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.ThumbnailDataTrack> (native_thumbnailDataTrack, JniHandleOwnership.DoNotTransfer);
        __this.AddThumbnailTrack (thumbnailDataTrack);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/method[@name='addThumbnailTrack' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.models.ThumbnailDataTrack']]"
    [global::Android.Runtime.Register("addThumbnailTrack", "(Lcom/solralor/android/player/models/ThumbnailDataTrack;)V", "GetAddThumbnailTrack_Lcom_solralor_android_player_models_ThumbnailDataTrack_Handler")]
    public virtual unsafe void AddThumbnailTrack(global::Com.Solralor.Android.Player.Models.ThumbnailDataTrack? thumbnailDataTrack)
    {
        // Key for addThumbnailTrack using the player.models descriptor.
        const string __id = "addThumbnailTrack.(Lcom/solralor/android/player/models/ThumbnailDataTrack;)V";
        try {
            var __args = stackalloc JniArgumentValue [1];
            // ThumbnailDataTrack is a class, so its Handle is read directly without the
            // Java.Lang.Object cast the interface arguments need. Null still maps to IntPtr.Zero.
            __args [0] = new JniArgumentValue ((thumbnailDataTrack == null) ? IntPtr.Zero : thumbnailDataTrack.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            // Keeps the track object, and so its handle, alive until Java returns.
            GC.KeepAlive (thumbnailDataTrack);
        }
    }

    /// <summary>
    /// Connector for addTrackSelectionListener, built lazily and reused.
    /// </summary>
    static Delegate GetAddTrackSelectionListener_Lcom_solralor_android_player_TrackSelectionListener_Handler ()
    {
        if (cb_addTrackSelectionListener_Lcom_solralor_android_player_TrackSelectionListener_ == null)
            cb_addTrackSelectionListener_Lcom_solralor_android_player_TrackSelectionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddTrackSelectionListener_Lcom_solralor_android_player_TrackSelectionListener_);
        return cb_addTrackSelectionListener_Lcom_solralor_android_player_TrackSelectionListener_;
    }

    /// <summary>
    /// Java-to-C# entry for addTrackSelectionListener.
    /// </summary>
    static void n_AddTrackSelectionListener_Lcom_solralor_android_player_TrackSelectionListener_ (nint jnienv, nint native__this, nint native_listener)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackSelectionListener> (native_listener, JniHandleOwnership.DoNotTransfer);
        // Virtual call, so track-selection listener registration from Java reaches C# overrides.
        __this.AddTrackSelectionListener (listener);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/method[@name='addTrackSelectionListener' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.TrackSelectionListener']]"
    [global::Android.Runtime.Register("addTrackSelectionListener", "(Lcom/solralor/android/player/TrackSelectionListener;)V", "GetAddTrackSelectionListener_Lcom_solralor_android_player_TrackSelectionListener_Handler")]
    public virtual unsafe void AddTrackSelectionListener(global::Com.Solralor.Android.Player.ITrackSelectionListener? listener)
    {
        // Key for addTrackSelectionListener. It must equal the Register name and descriptor.
        const string __id = "addTrackSelectionListener.(Lcom/solralor/android/player/TrackSelectionListener;)V";
        try {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            // Holds the listener alive across the JNI call.
            GC.KeepAlive (listener);
        }
    }

    /// <summary>
    /// Connector for addVideoRendererListener, following the same cached-delegate pattern.
    /// </summary>
    static Delegate GetAddVideoRendererListener_Lcom_solralor_android_player_VideoRendererListener_Handler ()
    {
        if (cb_addVideoRendererListener_Lcom_solralor_android_player_VideoRendererListener_ == null)
            cb_addVideoRendererListener_Lcom_solralor_android_player_VideoRendererListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddVideoRendererListener_Lcom_solralor_android_player_VideoRendererListener_);
        return cb_addVideoRendererListener_Lcom_solralor_android_player_VideoRendererListener_;
    }

    /// <summary>
    /// Callback entry for addVideoRendererListener from Java.
    /// </summary>
    static void n_AddVideoRendererListener_Lcom_solralor_android_player_VideoRendererListener_ (nint jnienv, nint native__this, nint native_listener)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // Resolves the renderer listener without taking ownership of the reference.
        var listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IVideoRendererListener> (native_listener, JniHandleOwnership.DoNotTransfer);
        // Forwards to the virtual method so a subclass override handles Java-originated calls.
        __this.AddVideoRendererListener (listener);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/method[@name='addVideoRendererListener' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.VideoRendererListener']]"
    [global::Android.Runtime.Register("addVideoRendererListener", "(Lcom/solralor/android/player/VideoRendererListener;)V", "GetAddVideoRendererListener_Lcom_solralor_android_player_VideoRendererListener_Handler")]
    public virtual unsafe void AddVideoRendererListener(global::Com.Solralor.Android.Player.IVideoRendererListener? listener)
    {
        // Key for addVideoRendererListener. Name and descriptor must match the Register attribute.
        const string __id = "addVideoRendererListener.(Lcom/solralor/android/player/VideoRendererListener;)V";
        try {
            var __args = stackalloc JniArgumentValue [1];
            // A null listener becomes a Java null. Otherwise it must be a Java.Lang.Object to
            // provide its Handle.
            __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            // Keeps the listener reachable until addVideoRendererListener has returned or thrown.
            GC.KeepAlive (listener);
        }
    }
}
