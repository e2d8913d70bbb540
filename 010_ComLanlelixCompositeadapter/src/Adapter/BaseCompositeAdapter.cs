/*
 * Exposes a Java RecyclerView list adapter to .NET by forwarding each managed member over JNI to
 * the same-named Java method on the peer object. Outgoing calls pack their arguments into a
 * stack-allocated JNI argument array, invoke through the static `_members` descriptor, and then
 * keep the managed arguments alive until the call returns. Incoming calls from Java reach managed
 * overrides through static `n_` callbacks, which are wrapped in delegates that are created once
 * and cached in static fields. The Java methods take view holders, adapter positions, cell objects
 * and payload lists. The peer has to exist before any member is used, because every call resolves
 * against its handle.
 */
using Android.Runtime;

namespace Com.Lanlelix.Compositeadapter.Adapter
{
    /// <summary>
    /// `DoNotGenerateAcw=true` maps this managed type onto an existing Java class, so no new Java
    /// wrapper class is created for it; the string is the JNI class name that `_members` also uses.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/lanlelix/compositeadapter/adapter/BaseCompositeAdapter", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new global::System.String[] {"CELL extends com.lanlelix.compositeadapter.cell.Cell<? extends java.lang.Object, ? extends androidx.recyclerview.widget.RecyclerView.ViewHolder>"})]
    public abstract class BaseCompositeAdapter : global::AndroidX.RecyclerView.Widget.ListAdapter
    {
        // Shared by every instance. Method IDs are looked up through it by "name.signature"
        // strings, so a Java signature change breaks only at the first call, not at load time.
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanlelix/compositeadapter/adapter/BaseCompositeAdapter", typeof (BaseCompositeAdapter));

        // Hides the base class's `class_ref` so code in this type gets the JNI class handle for
        // this Java class rather than for `ListAdapter`.
        internal new static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Returning this type's own `_members` makes every invocation in this class resolve method
        // IDs against this Java class; returning the base descriptor would look methods up on
        // `ListAdapter`, where the cell-related ones do not exist.
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        // The Java class handle that the base object compares against when it must decide whether
        // the runtime instance is exactly this bound type or a managed subclass.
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

        // Used when the runtime wraps a Java object that already exists; `transfer` states whether
        // this wrapper takes over, copies or leaves alone the incoming reference.
        protected BaseCompositeAdapter (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.RegisterAttribute (".ctor", "(Landroidx/recyclerview/widget/AsyncDifferConfig;)V", "")]
        public unsafe BaseCompositeAdapter (global::AndroidX.RecyclerView.Widget.AsyncDifferConfig? config) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means the Java side already built the object and is
            // activating this managed peer for it; creating a second Java instance would orphan
            // one of the two, so the constructor stops.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            try {
                // One slot, matching the single `AsyncDifferConfig` parameter in the constructor
                // signature below.
                global::Java.Interop.JniArgumentValue* __argsp = stackalloc global::Java.Interop.JniArgumentValue [1];
                // A null config is passed to Java as a null reference rather than throwing, so any
                // null check happens in the Java constructor.
                __argsp [0] = new global::Java.Interop.JniArgumentValue ((object?) config == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
                // The runtime type is passed, not `BaseCompositeAdapter`, so that a managed
                // subclass gets its own Java counterpart instantiated and its overrides become
                // reachable from Java.
                global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Landroidx/recyclerview/widget/AsyncDifferConfig;)V", ((object) this).GetType (), __argsp);
                // The handle has to be attached before `FinishCreateInstance` runs the Java
                // constructor, because that constructor may call overridable methods that need to
                // find this managed peer. `TransferLocalRef` hands the local reference to this
                // object, so it must not be freed elsewhere.
                base.SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroidx/recyclerview/widget/AsyncDifferConfig;)V", this, __argsp);
            } finally {
                // Keeps `config` reachable until the JNI call has finished; otherwise its wrapper
                // could be collected and release the Java reference while the constructor is still
                // reading it.
                global::System.GC.KeepAlive (config);
            }
        }

        // Cache for the delegate that Java-to-managed dispatch of `dispatchClick` uses; it stays
        // null until a subclass registration first asks for it.
        static global::System.Delegate? cb_dispatchClick_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
        // The name of this method appears in the `RegisterAttribute` of `DispatchClick`, which is
        // how the runtime finds it when it registers native methods for a managed subclass. It
        // builds the delegate on the first call and then returns the cached one.
        static global::System.Delegate GetDispatchClick_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler ()
        {
            if (cb_dispatchClick_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ == null)
                cb_dispatchClick_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DispatchClick_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_);
            return cb_dispatchClick_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
        }

        // Entry point called from Java. Its parameters follow the JNI signature: environment,
        // receiver, then the `ViewHolder` reference. It converts the raw handles into managed
        // objects and dispatches virtually, so a subclass override of `DispatchClick` runs.
        static void n_DispatchClick_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ (nint jnienv, nint native__this, nint native_holder)
        {
            // `DoNotTransfer` is used because the references belong to the calling JNI frame;
            // taking ownership would free them twice. The `!` operator assumes Java never calls
            // with a null receiver.
            var __this = global::Java.Lang.Object.GetObject<BaseCompositeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer)!;
            __this.DispatchClick (holder);
        }
#pragma warning restore 0169

        // The third attribute argument names the handler getter, which makes this Java method
        // overridable from managed code.
        [global::Android.Runtime.RegisterAttribute ("dispatchClick", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetDispatchClick_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler")]
        protected virtual unsafe void DispatchClick (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder)
        {
            try {
                global::Java.Interop.JniArgumentValue* __argsp = stackalloc global::Java.Interop.JniArgumentValue [1];
                // Null holders are forwarded as null references, the same pattern every method
                // below uses for reference arguments.
                __argsp [0] = new global::Java.Interop.JniArgumentValue ((object?) holder == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("dispatchClick.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", this, __argsp);
            } finally {
                global::System.GC.KeepAlive (holder);
            }
        }

        // This attribute names no handler getter, so Java cannot route this method to managed code
        // and subclasses cannot override it. The method only calls the Java implementation, and it
        // does so non-virtually.
        [global::Android.Runtime.RegisterAttribute ("getCell", "(I)Lcom/lanlelix/compositeadapter/cell/Cell;", "")]
        protected unsafe global::Com.Lanlelix.Compositeadapter.Cell.ICell GetCell (int position)
        {
            global::Java.Interop.JniArgumentValue* __argsp = stackalloc global::Java.Interop.JniArgumentValue [1];
            __argsp [0] = new global::Java.Interop.JniArgumentValue (position);
            return global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCell.(I)Lcom/lanlelix/compositeadapter/cell/Cell;", this, __argsp).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        [global::Android.Runtime.RegisterAttribute ("getCellFromHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Lcom/lanlelix/compositeadapter/cell/Cell;", "")]
        protected unsafe global::Com.Lanlelix.Compositeadapter.Cell.ICell? GetCellFromHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder)
        {
            try {
                global::Java.Interop.JniArgumentValue* __argsp = stackalloc global::Java.Interop.JniArgumentValue [1];
                __argsp [0] = new global::Java.Interop.JniArgumentValue ((object?) holder == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCellFromHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Lcom/lanlelix/compositeadapter/cell/Cell;", this, __argsp);
                // `TransferLocalRef` makes the wrapper own the returned local reference; a null
                // Java result comes back as a null `ICell`.
                return global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (holder);
            }
        }

        // Cached delegate for Java-to-managed dispatch of `handleInternalPayload`, filled in
        // lazily by the getter below.
        static global::System.Delegate? cb_handleInternalPayload_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_Lcom_lanlelix_compositeadapter_cell_Cell_;
#pragma warning disable 0169
        static global::System.Delegate GetHandleInternalPayload_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_Lcom_lanlelix_compositeadapter_cell_Cell_Handler ()
        {
            if (cb_handleInternalPayload_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_Lcom_lanlelix_compositeadapter_cell_Cell_ == null)
                cb_handleInternalPayload_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_V) n_HandleInternalPayload_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_Lcom_lanlelix_compositeadapter_cell_Cell_);
            return cb_handleInternalPayload_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_Lcom_lanlelix_compositeadapter_cell_Cell_;
        }

        // Parameters mirror the Java signature in order: holder, int position, payload `List`,
        // cell. Each reference is converted with `DoNotTransfer` because Java still owns it for
        // the duration of the call.
        static void n_HandleInternalPayload_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_Lcom_lanlelix_compositeadapter_cell_Cell_ (nint jnienv, nint native__this, nint native_holder, int position, nint native_payloads, nint native_cell)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseCompositeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java list as a managed `IList` view over the Java object instead of
            // building a managed copy, so an override that reads `payloads` reads through JNI.
            var payloads = global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (native_payloads, JniHandleOwnership.DoNotTransfer)!;
            var cell = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (native_cell, JniHandleOwnership.DoNotTransfer)!;
            __this.HandleInternalPayload (holder, position, payloads, cell);
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute ("handleInternalPayload", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILjava/util/List;Lcom/lanlelix/compositeadapter/cell/Cell;)V", "GetHandleInternalPayload_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_Lcom_lanlelix_compositeadapter_cell_Cell_Handler")]
        protected virtual unsafe void HandleInternalPayload (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder, int position, global::System.Collections.Generic.IList<global::Java.Lang.Object?>? payloads, global::Com.Lanlelix.Compositeadapter.Cell.ICell? cell)
        {
            // The managed list is turned into a local JNI reference before the try block, so the
            // finally block below always has a handle to release, even when the Java call throws.
            global::System.IntPtr native_payloads = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (payloads);
            try {
                global::Java.Interop.JniArgumentValue* __argsp = stackalloc global::Java.Interop.JniArgumentValue [4];
                __argsp [0] = new global::Java.Interop.JniArgumentValue ((object?) holder == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
                __argsp [1] = new global::Java.Interop.JniArgumentValue (position);
                __argsp [2] = new global::Java.Interop.JniArgumentValue (native_payloads);
                __argsp [3] = new global::Java.Interop.JniArgumentValue ((object?) cell == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) cell).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("handleInternalPayload.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILjava/util/List;Lcom/lanlelix/compositeadapter/cell/Cell;)V", this, __argsp);
            } finally {
                // Releases the local list reference created for this call; without this, repeated
                // binds would pile up local references in the current JNI frame.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payloads);
                global::System.GC.KeepAlive (holder);
                // `payloads` is kept alive along with the other references, because the Java list
                // handle may still depend on the managed list object until the call has returned.
                global::System.GC.KeepAlive (payloads);
                global::System.GC.KeepAlive (cell);
            }
        }

        // Cached delegate for Java-to-managed dispatch of `onBindClickListener`.
        static global::System.Delegate? cb_onBindClickListener_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_;
#pragma warning disable 0169
        static global::System.Delegate GetOnBindClickListener_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_Handler ()
        {
            if (cb_onBindClickListener_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_ == null)
                cb_onBindClickListener_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_OnBindClickListener_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_);
            return cb_onBindClickListener_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_;
        }

        // Called from Java with a holder, a position and a cell. It resolves the managed peer and
        // calls the virtual method, so a subclass can supply its own click wiring.
        static void n_OnBindClickListener_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_ (nint jnienv, nint native__this, nint native_holder, int position, nint native_cell)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseCompositeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer)!;
            var cell = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (native_cell, JniHandleOwnership.DoNotTransfer)!;
            __this.OnBindClickListener (holder, position, cell);
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute ("onBindClickListener", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILcom/lanlelix/compositeadapter/cell/Cell;)V", "GetOnBindClickListener_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_Handler")]
        protected virtual unsafe void OnBindClickListener (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder, int position, global::Com.Lanlelix.Compositeadapter.Cell.ICell? cell)
        {
            try {
                global::Java.Interop.JniArgumentValue* __argsp = stackalloc global::Java.Interop.JniArgumentValue [3];
                __argsp [0] = new global::Java.Interop.JniArgumentValue ((object?) holder == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
                __argsp [1] = new global::Java.Interop.JniArgumentValue (position);
                __argsp [2] = new global::Java.Interop.JniArgumentValue ((object?) cell == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) cell).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onBindClickListener.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILcom/lanlelix/compositeadapter/cell/Cell;)V", this, __argsp);
            } finally {
                global::System.GC.KeepAlive (holder);
                global::System.GC.KeepAlive (cell);
            }
        }

        // Cached delegate for the two-argument `onBindViewHolder` callback. This overload and the
        // cell and payload overloads each keep their own cache, because they are registered under
        // distinct JNI signatures.
        static global::System.Delegate? cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
        static global::System.Delegate GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler ()
        {
            if (cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I == null)
                cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I);
            return cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
        }

        // Routes Java's two-argument bind call to the managed `OnBindViewHolder(holder,
        // position)`. That is an override of `ListAdapter`'s method, so the dispatch reaches any
        // further override in a subclass.
        static void n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I (nint jnienv, nint native__this, nint native_holder, int position)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseCompositeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer)!;
            __this.OnBindViewHolder (holder, position);
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute ("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler")]
        public override unsafe void OnBindViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
        {
            try {
                global::Java.Interop.JniArgumentValue* __argsp = stackalloc global::Java.Interop.JniArgumentValue [2];
                // The parameter is declared non-nullable, but a null holder is still forwarded as
                // a null reference instead of being rejected here.
                __argsp [0] = new global::Java.Interop.JniArgumentValue ((object?) holder == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
                __argsp [1] = new global::Java.Interop.JniArgumentValue (position);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onBindViewHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", this, __argsp);
            } finally {
                global::System.GC.KeepAlive (holder);
            }
        }

        // Cached delegate for the cell-taking `onBindViewHolder` overload. Its Java signature
        // differs from the payload overload only in the third reference type.
        static global::System.Delegate? cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_;
#pragma warning disable 0169
        static global::System.Delegate GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_Handler ()
        {
            if (cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_ == null)
                cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_);
            return cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_;
        }

        // Both three-argument overloads share the marshal delegate type, because at the JNI level
        // a `Cell` and a `List` are both object references. Only the registered signature string
        // decides which of the two callbacks Java reaches.
        static void n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_ (nint jnienv, nint native__this, nint native_holder, int position, nint native_cell)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseCompositeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer)!;
            var cell = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (native_cell, JniHandleOwnership.DoNotTransfer)!;
            __this.OnBindViewHolder (holder, position, cell);
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute ("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILcom/lanlelix/compositeadapter/cell/Cell;)V", "GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_Handler")]
        protected virtual unsafe void OnBindViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder, int position, global::Com.Lanlelix.Compositeadapter.Cell.ICell? cell)
        {
            try {
                global::Java.Interop.JniArgumentValue* __argsp = stackalloc global::Java.Interop.JniArgumentValue [3];
                __argsp [0] = new global::Java.Interop.JniArgumentValue ((object?) holder == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
                __argsp [1] = new global::Java.Interop.JniArgumentValue (position);
                __argsp [2] = new global::Java.Interop.JniArgumentValue ((object?) cell == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) cell).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onBindViewHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILcom/lanlelix/compositeadapter/cell/Cell;)V", this, __argsp);
            } finally {
                global::System.GC.KeepAlive (holder);
                global::System.GC.KeepAlive (cell);
            }
        }

        // Cached delegate for the payload `onBindViewHolder` overload, used when `RecyclerView`
        // requests a partial rebind.
        static global::System.Delegate? cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_;
#pragma warning disable 0169
        static global::System.Delegate GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler ()
        {
            if (cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_ == null)
                cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_);
            return cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_;
        }

        // The payload list is wrapped as a `JavaList` without taking ownership, so the managed
        // `IList` handed to the override stays valid only for the duration of this call.
        static void n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_ (nint jnienv, nint native__this, nint native_holder, int position, nint native_payloads)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseCompositeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer)!;
            var payloads = global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (native_payloads, JniHandleOwnership.DoNotTransfer)!;
            __this.OnBindViewHolder (holder, position, payloads);
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute ("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILjava/util/List;)V", "GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler")]
        public virtual unsafe void OnBindViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position, global::System.Collections.Generic.IList<global::Java.Lang.Object?>? payloads)
        {
            // Converted before the try block, as in `HandleInternalPayload`, so the matching
            // `DeleteLocalRef` in the finally block always has a handle to release.
            global::System.IntPtr native_payloads = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (payloads);
            try {
                global::Java.Interop.JniArgumentValue* __argsp = stackalloc global::Java.Interop.JniArgumentValue [3];
                __argsp [0] = new global::Java.Interop.JniArgumentValue ((object?) holder == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
                __argsp [1] = new global::Java.Interop.JniArgumentValue (position);
                __argsp [2] = new global::Java.Interop.JniArgumentValue (native_payloads);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onBindViewHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILjava/util/List;)V", this, __argsp);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payloads);
                global::System.GC.KeepAlive (holder);
                global::System.GC.KeepAlive (payloads);
            }
        }

        // Cached delegate for `onCreateViewHolder`, the only callback in this type whose Java
        // method returns an object.
        static global::System.Delegate? cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
#pragma warning disable 0169
        static global::System.Delegate GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler ()
        {
            if (cb_onCreateViewHolder_Landroid_view_ViewGroup_I == null)
                cb_onCreateViewHolder_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_OnCreateViewHolder_Landroid_view_ViewGroup_I);
            return cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
        }

        // Returns a raw reference to Java. The managed holder produced by `OnCreateViewHolder` is
        // turned into a new local reference, which the Java caller then owns; the managed object
        // keeps its own reference.
        static nint n_OnCreateViewHolder_Landroid_view_ViewGroup_I (nint jnienv, nint native__this, nint native_parent, int viewType)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseCompositeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var parent = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_parent, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.OnCreateViewHolder (parent, viewType));
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute ("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler")]
        public override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder (global::Android.Views.ViewGroup parent, int viewType)
        {
            try {
                global::Java.Interop.JniArgumentValue* __argsp = stackalloc global::Java.Interop.JniArgumentValue [2];
                __argsp [0] = new global::Java.Interop.JniArgumentValue ((object?) parent == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
                __argsp [1] = new global::Java.Interop.JniArgumentValue (viewType);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("onCreateViewHolder.(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", this, __argsp);
                // `TransferLocalRef` gives the returned local reference to the managed wrapper,
                // which frees it; the `!` operator assumes the Java factory never returns null.
                return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                global::System.GC.KeepAlive (parent);
            }
        }

        // Cached delegate for Java-to-managed dispatch of `storeCellInHolder`.
        static global::System.Delegate? cb_storeCellInHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_;
#pragma warning disable 0169
        static global::System.Delegate GetStoreCellInHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_Handler ()
        {
            if (cb_storeCellInHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_ == null)
                cb_storeCellInHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_StoreCellInHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_);
            return cb_storeCellInHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_;
        }

        // Parameters arrive as holder, int position, cell, in Java signature order. The managed
        // call receives them in the same order, so a subclass override sees the position Java
        // passed.
        static void n_StoreCellInHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_ (nint jnienv, nint native__this, nint native_holder, int position, nint native_cell)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseCompositeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer)!;
            var cell = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (native_cell, JniHandleOwnership.DoNotTransfer)!;
            __this.StoreCellInHolder (holder, position, cell);
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute ("storeCellInHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILcom/lanlelix/compositeadapter/cell/Cell;)V", "GetStoreCellInHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_Handler")]
        protected virtual unsafe void StoreCellInHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder, int position, global::Com.Lanlelix.Compositeadapter.Cell.ICell? cell)
        {
            try {
                global::Java.Interop.JniArgumentValue* __argsp = stackalloc global::Java.Interop.JniArgumentValue [3];
                __argsp [0] = new global::Java.Interop.JniArgumentValue ((object?) holder == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
                __argsp [1] = new global::Java.Interop.JniArgumentValue (position);
                __argsp [2] = new global::Java.Interop.JniArgumentValue ((object?) cell == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) cell).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("storeCellInHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILcom/lanlelix/compositeadapter/cell/Cell;)V", this, __argsp);
            } finally {
                global::System.GC.KeepAlive (holder);
                global::System.GC.KeepAlive (cell);
            }
        }

        // Cached delegate for Java-to-managed dispatch of `storeHolderInView`.
        static global::System.Delegate? cb_storeHolderInView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_;
#pragma warning disable 0169
        static global::System.Delegate GetStoreHolderInView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_Handler ()
        {
            if (cb_storeHolderInView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_ == null)
                cb_storeHolderInView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_StoreHolderInView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_);
            return cb_storeHolderInView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_;
        }

        // Resolves the managed peer, holder and cell without taking ownership of the references,
        // then calls the virtual method so a managed override takes part.
        static void n_StoreHolderInView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_ (nint jnienv, nint native__this, nint native_holder, int position, nint native_cell)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseCompositeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer)!;
            var cell = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (native_cell, JniHandleOwnership.DoNotTransfer)!;
            __this.StoreHolderInView (holder, position, cell);
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute ("storeHolderInView", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILcom/lanlelix/compositeadapter/cell/Cell;)V", "GetStoreHolderInView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILcom_lanlelix_compositeadapter_cell_Cell_Handler")]
        protected virtual unsafe void StoreHolderInView (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? holder, int position, global::Com.Lanlelix.Compositeadapter.Cell.ICell? cell)
        {
            try {
                global::Java.Interop.JniArgumentValue* __argsp = stackalloc global::Java.Interop.JniArgumentValue [3];
                __argsp [0] = new global::Java.Interop.JniArgumentValue ((object?) holder == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
                __argsp [1] = new global::Java.Interop.JniArgumentValue (position);
                __argsp [2] = new global::Java.Interop.JniArgumentValue ((object?) cell == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) cell).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("storeHolderInView.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILcom/lanlelix/compositeadapter/cell/Cell;)V", this, __argsp);
            } finally {
                // The holder and cell are kept alive until the Java call returns, so finalizers
                // cannot release their references while Java is using them.
                global::System.GC.KeepAlive (holder);
                global::System.GC.KeepAlive (cell);
            }
        }

    }
}
