/*
 * Wraps the Java binder that is tied to a store, adding read access to that store on top of the
 * inherited observe methods. It has no public constructor, so instances come only from wrapping
 * references that Java returns, as UtilsKt.CreateStoreBinder does. Its five Java type parameters
 * are erased, so the store comes back as a plain Store.
 */
using Android.Runtime;
using Com.Syrelor.Kmm.Gaba.Base.Store;
using System;
using Xamarin.KotlinX.Coroutines;

namespace Com.Syrelor.Kmm.Gaba.Base.Store.Binder;

    // Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.store.binder']/class[@name='StoreBinder']"
    [global::Android.Runtime.RegisterAttribute("com/syrelor/kmm/gaba/base/store/binder/StoreBinder", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string [] {"UiState","UiOutputEvent","State","OutputEvent","Input"})]
    public sealed class StoreBinder : global::Com.Syrelor.Kmm.Gaba.Base.Store.Binder.GabaBinder
    {
    // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.store.binder']/class[@name='StoreBinder']/method[@name='getStore' and count(parameter)=0]"
    public unsafe global::Com.Syrelor.Kmm.Gaba.Base.Store.Store Store {
    // Each read calls Java's getStore without virtual dispatch and wraps the result as a Store
    // peer that takes over the returned reference; nothing is cached here.
    [global::Android.Runtime.RegisterAttribute("getStore", "()Lcom/syrelor/kmm/gaba/base/store/Store;", "")]
    get {
    const string __id = "getStore.()Lcom/syrelor/kmm/gaba/base/store/Store;";
    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
    return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Store.Store> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
}
	}
    // StoreBinder's own lookup table; the observe methods inherited from GabaBinder still use
    // GabaBinder's table.
    static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/kmm/gaba/base/store/binder/StoreBinder", typeof (StoreBinder));
    internal static new IntPtr class_ref {
        get {
            return _members.JniPeerType.PeerReference.Handle;
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }

    // Used to wrap an existing Java reference, such as the one createStoreBinder returns.
    internal StoreBinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
