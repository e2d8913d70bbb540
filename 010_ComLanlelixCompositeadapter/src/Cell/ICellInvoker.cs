/*
 * Wraps a Java object that implements the com.lanlelix.compositeadapter.cell.Cell interface so
 * managed code can use it as an ICell, and lets Java call back into managed ICell implementations.
 * Each interface member appears twice. A public instance member looks up its Java method ID once
 * per wrapper, packs its arguments into JValue slots and calls through JNIEnv. A static n_
 * callback, invoked from Java, resolves the managed peer and forwards to the same member. The
 * static Get…Handler methods build the callback delegates on first request and cache them. The
 * constructor checks the handle's type and holds the object's class as a global reference, which
 * every method-ID lookup uses and Dispose releases.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
namespace Com.Lanlelix.Compositeadapter.Cell {
	/// <java-name>
	/// com/lanlelix/compositeadapter/cell/Cell
	/// </java-name>
	[global::Android.Runtime.Register ("com/lanlelix/compositeadapter/cell/Cell", DoNotGenerateAcw=true)]
	internal class ICellInvoker : global::Java.Lang.Object, global::Com.Lanlelix.Compositeadapter.Cell.ICell {
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped instance, not to the Cell
		/// interface. It is set in the constructor and cleared in Dispose. Every GetMethodID call
		/// below resolves against it, so the IDs belong to the object's actual class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's own Java class handle, taken from the static _members descriptor.
		/// Validate uses it for the instance-of check, which runs before class_ref exists.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared static descriptor so the Java.Lang.Object base works with the Cell
		/// interface's peer type for every instance of this wrapper.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the per-instance class captured in the constructor. It is IntPtr.Zero after
		/// Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type registered in _members, which is ICellInvoker itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as ICell. The transfer argument
		/// states whether ownership of the handle's reference moves to the returned wrapper.
		/// </summary>
		public static new global::Com.Lanlelix.Compositeadapter.Cell.ICell GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (handle, transfer); 
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong type is rejected
		/// before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The message names both the object's actual Java class and the expected interface.
			// This makes a failed cast show which Java type came in.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lanlelix.compositeadapter.cell.Cell"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference that this wrapper owns, then lets the base class
		/// release the instance handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below make a second Dispose skip the delete, so the
			// same global reference is never deleted twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// After Validate passes, the base constructor takes the handle with the given ownership.
		/// The body then records the object's runtime class for later method lookups.
		/// </summary>
		public ICellInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which would become invalid once the
			// current native frame ends.
			IntPtr local_ref  = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// It is promoted to a global reference so class_ref stays usable across calls and
			// threads until Dispose.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists. Deleting it
			// keeps the JNI local-reference table from growing.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the callback delegate for getData. It is null until GetGetDataHandler first runs
		/// and is then reused for every later request.
		/// </summary>
		static Delegate cb_getData;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate lazily through JNINativeWrapper.CreateDelegate around n_GetData.
		/// Each later call returns the cached instance rather than a new wrapper.
		/// </summary>
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
			return cb_getData;
		}

		/// <summary>
		/// Entry point when Java calls getData on a managed ICell. native__this is borrowed
		/// (DoNotTransfer), so the peer lookup takes no ownership of it.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlelix.Compositeadapter.Cell.ICell __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned into a new local reference for Java to receive as the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this.Data);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getData method ID. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getData;
		/// <summary>
		/// Each read makes a JNI call. The method ID is resolved only on the first read.
		/// </summary>
		public unsafe global::Java.Lang.Object Data {
			get {
				if (id_getData == IntPtr.Zero)
					id_getData = JNIEnv.GetMethodID (class_ref, "getData", "()Ljava/lang/Object;");
				// CallObjectMethod returns a fresh local reference. TransferLocalRef hands it to
				// the resulting wrapper, so this getter keeps no reference of its own to release.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getData), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDecoration;
#pragma warning disable 0169
		static Delegate GetGetDecorationHandler ()
		{
			if (cb_getDecoration == null)
				cb_getDecoration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDecoration);
			return cb_getDecoration;
		}

		static IntPtr n_GetDecoration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlelix.Compositeadapter.Cell.ICell __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed decoration into a new local reference so Java can receive it as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__this.Decoration);
		}
#pragma warning restore 0169

		IntPtr id_getDecoration;
		/// <summary>
		/// Resolved against the JNI signature returning
		/// com/lanlelix/compositeadapter/decoration/ItemDecoration. The result wrapper takes
		/// ownership of the returned local reference.
		/// </summary>
		public unsafe global::Com.Lanlelix.Compositeadapter.Decoration.IItemDecoration Decoration {
			get {
				if (id_getDecoration == IntPtr.Zero)
					id_getDecoration = JNIEnv.GetMethodID (class_ref, "getDecoration", "()Lcom/lanlelix/compositeadapter/decoration/ItemDecoration;");
				return global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Decoration.IItemDecoration> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getDecoration), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLayoutId;
#pragma warning disable 0169
		static Delegate GetGetLayoutIdHandler ()
		{
			if (cb_getLayoutId == null)
				cb_getLayoutId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLayoutId);
			return cb_getLayoutId;
		}

		static int n_GetLayoutId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlelix.Compositeadapter.Cell.ICell __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A primitive int crosses JNI directly, so unlike the object-returning callbacks no
			// handle conversion is needed.
			return __this.LayoutId;
		}
#pragma warning restore 0169

		IntPtr id_getLayoutId;
		/// <summary>
		/// "()I" is the JNI signature for no arguments returning int. CallIntMethod yields the
		/// value with no reference to manage.
		/// </summary>
		public unsafe int LayoutId {
			get {
				if (id_getLayoutId == IntPtr.Zero)
					id_getLayoutId = JNIEnv.GetMethodID (class_ref, "getLayoutId", "()I");
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getLayoutId);
			}
		}

		static Delegate cb_getOnClickListener;
#pragma warning disable 0169
		static Delegate GetGetOnClickListenerHandler ()
		{
			if (cb_getOnClickListener == null)
				cb_getOnClickListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOnClickListener);
			return cb_getOnClickListener;
		}

		static IntPtr n_GetOnClickListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlelix.Compositeadapter.Cell.ICell __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener is exposed to Java as a Kotlin Function1, so a new local reference to
			// it is returned.
			return JNIEnv.ToLocalJniHandle (__this.OnClickListener);
		}
#pragma warning restore 0169

		IntPtr id_getOnClickListener;
		/// <summary>
		/// Fetches the Java-side listener each time it is read. The returned Kotlin Function1
		/// wrapper takes ownership of the local reference from the call.
		/// </summary>
		public unsafe global::Kotlin.Jvm.Functions.IFunction1 OnClickListener {
			get {
				if (id_getOnClickListener == IntPtr.Zero)
					id_getOnClickListener = JNIEnv.GetMethodID (class_ref, "getOnClickListener", "()Lkotlin/jvm/functions/Function1;");
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getOnClickListener), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUniqueId;
#pragma warning disable 0169
		static Delegate GetGetUniqueIdHandler ()
		{
			if (cb_getUniqueId == null)
				cb_getUniqueId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUniqueId);
			return cb_getUniqueId;
		}

		static IntPtr n_GetUniqueId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlelix.Compositeadapter.Cell.ICell __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string becomes a newly created Java string, returned to Java as a local
			// reference.
			return JNIEnv.NewString (__this.UniqueId);
		}
#pragma warning restore 0169

		IntPtr id_getUniqueId;
		/// <summary>
		/// Declared nullable. GetString reads the Java string into a managed string and, with
		/// TransferLocalRef, releases the local reference the call returned.
		/// </summary>
		public unsafe string? UniqueId {
			get {
				if (id_getUniqueId == IntPtr.Zero)
					id_getUniqueId = JNIEnv.GetMethodID (class_ref, "getUniqueId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getUniqueId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getViewType;
#pragma warning disable 0169
		static Delegate GetGetViewTypeHandler ()
		{
			if (cb_getViewType == null)
				cb_getViewType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetViewType);
			return cb_getViewType;
		}

		static int n_GetViewType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanlelix.Compositeadapter.Cell.ICell __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ViewType;
		}
#pragma warning restore 0169

		IntPtr id_getViewType;
		/// <summary>
		/// Calls the Java getViewType with no arguments and returns its int result. No reference
		/// handling is needed.
		/// </summary>
		public unsafe int ViewType {
			get {
				if (id_getViewType == IntPtr.Zero)
					id_getViewType = JNIEnv.GetMethodID (class_ref, "getViewType", "()I");
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getViewType);
			}
		}

		/// <summary>
		/// The three callbacks that take a second Cell share one pattern. The incoming newItem
		/// handle is borrowed and wrapped as ICell before the managed comparison is called.
		/// </summary>
		static Delegate cb_areContentsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_;
#pragma warning disable 0169
		static Delegate GetAreContentsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_Handler ()
		{
			if (cb_areContentsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_ == null)
				cb_areContentsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AreContentsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_);
			return cb_areContentsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_;
		}

		static bool n_AreContentsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newItem)
		{
			global::Com.Lanlelix.Compositeadapter.Cell.ICell __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Lanlelix.Compositeadapter.Cell.ICell? newItem = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (native_newItem, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operator only silences the compiler. A null newItem from Java
			// still reaches the managed implementation as null.
			return __this.AreContentsTheSame (newItem!);
		}
#pragma warning restore 0169

		IntPtr id_areContentsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_;
		/// <summary>
		/// Passes newItem's existing handle instead of creating a new reference. Because nothing
		/// new is allocated, nothing is deleted after the call.
		/// </summary>
		public unsafe bool AreContentsTheSame (global::Com.Lanlelix.Compositeadapter.Cell.ICell? newItem)
		{
			if (id_areContentsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_ == IntPtr.Zero)
				id_areContentsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNIEnv.GetMethodID (class_ref, "areContentsTheSame", "(Lcom/lanlelix/compositeadapter/cell/Cell;)Z");
			// One JValue slot on the stack matches the single Cell parameter in the signature.
			JValue* __args = stackalloc JValue [1];
			// A null newItem is sent to Java as a null reference (IntPtr.Zero) rather than causing
			// an error on the managed side.
			__args [0] = new JValue (newItem == null ? IntPtr.Zero : ((global::Java.Lang.Object) newItem).Handle);
			return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_areContentsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_, __args);
		}

		static Delegate cb_areDecorationsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_;
#pragma warning disable 0169
		static Delegate GetAreDecorationsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_Handler ()
		{
			if (cb_areDecorationsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_ == null)
				cb_areDecorationsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AreDecorationsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_);
			return cb_areDecorationsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_;
		}

		static bool n_AreDecorationsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newItem)
		{
			global::Com.Lanlelix.Compositeadapter.Cell.ICell __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Lanlelix.Compositeadapter.Cell.ICell? newItem = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (native_newItem, JniHandleOwnership.DoNotTransfer);
			return __this.AreDecorationsTheSame (newItem!);
		}
#pragma warning restore 0169

		IntPtr id_areDecorationsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_;
		/// <summary>
		/// Same call shape as AreContentsTheSame, targeting the Java areDecorationsTheSame method
		/// with the same one-argument boolean signature.
		/// </summary>
		public unsafe bool AreDecorationsTheSame (global::Com.Lanlelix.Compositeadapter.Cell.ICell? newItem)
		{
			if (id_areDecorationsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_ == IntPtr.Zero)
				id_areDecorationsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNIEnv.GetMethodID (class_ref, "areDecorationsTheSame", "(Lcom/lanlelix/compositeadapter/cell/Cell;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (newItem == null ? IntPtr.Zero : ((global::Java.Lang.Object) newItem).Handle);
			return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_areDecorationsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_, __args);
		}

		static Delegate cb_areItemsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_;
#pragma warning disable 0169
		static Delegate GetAreItemsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_Handler ()
		{
			if (cb_areItemsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_ == null)
				cb_areItemsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AreItemsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_);
			return cb_areItemsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_;
		}

		static bool n_AreItemsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newItem)
		{
			global::Com.Lanlelix.Compositeadapter.Cell.ICell __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Lanlelix.Compositeadapter.Cell.ICell? newItem = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (native_newItem, JniHandleOwnership.DoNotTransfer);
			return __this.AreItemsTheSame (newItem!);
		}
#pragma warning restore 0169

		IntPtr id_areItemsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_;
		/// <summary>
		/// Same call shape as AreContentsTheSame, targeting the Java areItemsTheSame method.
		/// </summary>
		public unsafe bool AreItemsTheSame (global::Com.Lanlelix.Compositeadapter.Cell.ICell? newItem)
		{
			if (id_areItemsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_ == IntPtr.Zero)
				id_areItemsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNIEnv.GetMethodID (class_ref, "areItemsTheSame", "(Lcom/lanlelix/compositeadapter/cell/Cell;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (newItem == null ? IntPtr.Zero : ((global::Java.Lang.Object) newItem).Handle);
			return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_areItemsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_, __args);
		}

		static Delegate cb_areOnClickListenersTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_;
#pragma warning disable 0169
		static Delegate GetAreOnClickListenersTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_Handler ()
		{
			if (cb_areOnClickListenersTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_ == null)
				cb_areOnClickListenersTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AreOnClickListenersTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_);
			return cb_areOnClickListenersTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_;
		}

		static bool n_AreOnClickListenersTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newItem)
		{
			global::Com.Lanlelix.Compositeadapter.Cell.ICell __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Lanlelix.Compositeadapter.Cell.ICell? newItem = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (native_newItem, JniHandleOwnership.DoNotTransfer);
			return __this.AreOnClickListenersTheSame (newItem!);
		}
#pragma warning restore 0169

		IntPtr id_areOnClickListenersTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_;
		/// <summary>
		/// Same call shape as AreContentsTheSame, targeting the Java areOnClickListenersTheSame
		/// method.
		/// </summary>
		public unsafe bool AreOnClickListenersTheSame (global::Com.Lanlelix.Compositeadapter.Cell.ICell? newItem)
		{
			if (id_areOnClickListenersTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_ == IntPtr.Zero)
				id_areOnClickListenersTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNIEnv.GetMethodID (class_ref, "areOnClickListenersTheSame", "(Lcom/lanlelix/compositeadapter/cell/Cell;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (newItem == null ? IntPtr.Zero : ((global::Java.Lang.Object) newItem).Handle);
			return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_areOnClickListenersTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_, __args);
		}

		static Delegate cb_getChangePayload_Lcom_lanlelix_compositeadapter_cell_Cell_;
#pragma warning disable 0169
		static Delegate GetGetChangePayload_Lcom_lanlelix_compositeadapter_cell_Cell_Handler ()
		{
			if (cb_getChangePayload_Lcom_lanlelix_compositeadapter_cell_Cell_ == null)
				cb_getChangePayload_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetChangePayload_Lcom_lanlelix_compositeadapter_cell_Cell_);
			return cb_getChangePayload_Lcom_lanlelix_compositeadapter_cell_Cell_;
		}

		static IntPtr n_GetChangePayload_Lcom_lanlelix_compositeadapter_cell_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newItem)
		{
			global::Com.Lanlelix.Compositeadapter.Cell.ICell __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Lanlelix.Compositeadapter.Cell.ICell? newItem = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (native_newItem, JniHandleOwnership.DoNotTransfer);
			// The managed payload may be null. Whatever it is gets converted to a local reference
			// and returned to Java.
			return JNIEnv.ToLocalJniHandle (__this.GetChangePayload (newItem!));
		}
#pragma warning restore 0169

		IntPtr id_getChangePayload_Lcom_lanlelix_compositeadapter_cell_Cell_;
		/// <summary>
		/// The result is nullable. TransferLocalRef gives the wrapper ownership of the reference
		/// that CallObjectMethod returns.
		/// </summary>
		public unsafe global::Java.Lang.Object? GetChangePayload (global::Com.Lanlelix.Compositeadapter.Cell.ICell? newItem)
		{
			if (id_getChangePayload_Lcom_lanlelix_compositeadapter_cell_Cell_ == IntPtr.Zero)
				id_getChangePayload_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNIEnv.GetMethodID (class_ref, "getChangePayload", "(Lcom/lanlelix/compositeadapter/cell/Cell;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (newItem == null ? IntPtr.Zero : ((global::Java.Lang.Object) newItem).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getChangePayload_Lcom_lanlelix_compositeadapter_cell_Cell_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
		static Delegate GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler ()
		{
			if (cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I == null)
				cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I);
			return cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
		}

		/// <summary>
		/// holder is typed only as Java.Lang.Object, not a ViewHolder wrapper, and position is
		/// passed through unchanged.
		/// </summary>
		static void n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, int position)
		{
			global::Com.Lanlelix.Compositeadapter.Cell.ICell __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? holder = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_holder, JniHandleOwnership.DoNotTransfer);
			__this.OnBindViewHolder (holder!, position);
		}
#pragma warning restore 0169

		IntPtr id_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
		public unsafe void OnBindViewHolder (global::Java.Lang.Object? holder, int position)
		{
			if (id_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I == IntPtr.Zero)
				id_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I = JNIEnv.GetMethodID (class_ref, "onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V");
			// Unlike the comparison methods, holder is turned into a new local reference. That
			// reference must be released after the call.
			IntPtr native_holder = JNIEnv.ToLocalJniHandle (holder);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_holder);
			// The JValue order must follow the JNI signature: the ViewHolder first, then the int
			// position.
			__args [1] = new JValue (position);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I, __args);
			// Deleted after the Java call returns, so repeated bind calls don't pile up local
			// references in the current frame.
			JNIEnv.DeleteLocalRef (native_holder);
		}

		static Delegate cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler ()
		{
			if (cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_ == null)
				cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_Z) n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_);
			return cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_;
		}

		static bool n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, int position, IntPtr native_payloads)
		{
			global::Com.Lanlelix.Compositeadapter.Cell.ICell __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? holder = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_holder, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed Java list handle as a managed IList without taking ownership of
			// it.
			global::System.Collections.Generic.IList<global::Java.Lang.Object>? payloads = global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (native_payloads, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnBindViewHolder (holder!, position, payloads);
		}
#pragma warning restore 0169

		IntPtr id_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_;
		/// <summary>
		/// Overload that takes payloads and returns a boolean, matching the Java signature ending
		/// in ")Z". Both object arguments get new local references, which are released after the
		/// call.
		/// </summary>
		public unsafe bool OnBindViewHolder (global::Java.Lang.Object? holder, int position, global::System.Collections.Generic.IList<global::Java.Lang.Object>? payloads)
		{
			if (id_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_ == IntPtr.Zero)
				id_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILjava/util/List;)Z");
			IntPtr native_holder = JNIEnv.ToLocalJniHandle (holder);
			// The payload list is converted to a local reference with JavaList's own conversion,
			// because a managed IList is not itself a Java.Lang.Object.
			IntPtr native_payloads = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (payloads);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_holder);
			__args [1] = new JValue (position);
			__args [2] = new JValue (native_payloads);
			// The result is stored first so both local references can be deleted before returning.
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_holder);
			JNIEnv.DeleteLocalRef (native_payloads);
			return __ret;
		}

		static Delegate cb_onCreateViewHolder_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_I;
#pragma warning disable 0169
		static Delegate GetOnCreateViewHolder_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_IHandler ()
		{
			if (cb_onCreateViewHolder_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_I == null)
				cb_onCreateViewHolder_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_L) n_OnCreateViewHolder_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_I);
			return cb_onCreateViewHolder_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_I;
		}

		static IntPtr n_OnCreateViewHolder_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_inflater, IntPtr native_parent, int viewType)
		{
			global::Com.Lanlelix.Compositeadapter.Cell.ICell __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.LayoutInflater? inflater = global::Java.Lang.Object.GetObject<global::Android.Views.LayoutInflater> (native_inflater, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup? parent = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_parent, JniHandleOwnership.DoNotTransfer);
			// The ViewHolder produced by the managed implementation is returned to Java as a new
			// local reference. inflater and parent are borrowed and not released here.
			return JNIEnv.ToLocalJniHandle (__this.OnCreateViewHolder (inflater!, parent!, viewType));
		}
#pragma warning restore 0169

		IntPtr id_onCreateViewHolder_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_I;
		/// <summary>
		/// The returned ViewHolder is typed as Java.Lang.Object. inflater and parent pass their
		/// existing handles, or IntPtr.Zero when null, so no references are created for them.
		/// </summary>
		public unsafe global::Java.Lang.Object? OnCreateViewHolder (global::Android.Views.LayoutInflater? inflater, global::Android.Views.ViewGroup? parent, int viewType)
		{
			if (id_onCreateViewHolder_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_I == IntPtr.Zero)
				id_onCreateViewHolder_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_I = JNIEnv.GetMethodID (class_ref, "onCreateViewHolder", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			__args [1] = new JValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			__args [2] = new JValue (viewType);
			// The JNI return type is RecyclerView$ViewHolder, but the wrapper built from the
			// transferred local reference is a plain Java.Lang.Object.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_onCreateViewHolder_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_onFailedToRecycleView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		static Delegate GetOnFailedToRecycleView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_onFailedToRecycleView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ == null)
				cb_onFailedToRecycleView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnFailedToRecycleView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_);
			return cb_onFailedToRecycleView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
		}

		static bool n_OnFailedToRecycleView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
		{
			global::Com.Lanlelix.Compositeadapter.Cell.ICell __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? holder = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_holder, JniHandleOwnership.DoNotTransfer);
			return __this.OnFailedToRecycleView (holder!);
		}
#pragma warning restore 0169

		IntPtr id_onFailedToRecycleView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
		/// <summary>
		/// Like the two-argument OnBindViewHolder, holder gets a new local reference. The boolean
		/// result is captured before that reference is deleted.
		/// </summary>
		public unsafe bool OnFailedToRecycleView (global::Java.Lang.Object? holder)
		{
			if (id_onFailedToRecycleView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onFailedToRecycleView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onFailedToRecycleView", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z");
			IntPtr native_holder = JNIEnv.ToLocalJniHandle (holder);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_holder);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onFailedToRecycleView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_, __args);
			JNIEnv.DeleteLocalRef (native_holder);
			return __ret;
		}

		static Delegate cb_onViewAttachedToWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		static Delegate GetOnViewAttachedToWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_onViewAttachedToWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ == null)
				cb_onViewAttachedToWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnViewAttachedToWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_);
			return cb_onViewAttachedToWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
		}

		static void n_OnViewAttachedToWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
		{
			global::Com.Lanlelix.Compositeadapter.Cell.ICell __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? holder = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_holder, JniHandleOwnership.DoNotTransfer);
			__this.OnViewAttachedToWindow (holder!);
		}
#pragma warning restore 0169

		IntPtr id_onViewAttachedToWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
		/// <summary>
		/// Void call with one ViewHolder argument. Its local reference is created before the call
		/// and deleted right after it.
		/// </summary>
		public unsafe void OnViewAttachedToWindow (global::Java.Lang.Object? holder)
		{
			if (id_onViewAttachedToWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onViewAttachedToWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onViewAttachedToWindow", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			IntPtr native_holder = JNIEnv.ToLocalJniHandle (holder);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_holder);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onViewAttachedToWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_, __args);
			JNIEnv.DeleteLocalRef (native_holder);
		}

		static Delegate cb_onViewDetachedFromWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		static Delegate GetOnViewDetachedFromWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_onViewDetachedFromWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ == null)
				cb_onViewDetachedFromWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnViewDetachedFromWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_);
			return cb_onViewDetachedFromWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
		}

		static void n_OnViewDetachedFromWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
		{
			global::Com.Lanlelix.Compositeadapter.Cell.ICell __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? holder = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_holder, JniHandleOwnership.DoNotTransfer);
			__this.OnViewDetachedFromWindow (holder!);
		}
#pragma warning restore 0169

		IntPtr id_onViewDetachedFromWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
		/// <summary>
		/// Same reference handling as OnViewAttachedToWindow, targeting the Java
		/// onViewDetachedFromWindow method.
		/// </summary>
		public unsafe void OnViewDetachedFromWindow (global::Java.Lang.Object? holder)
		{
			if (id_onViewDetachedFromWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onViewDetachedFromWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onViewDetachedFromWindow", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			IntPtr native_holder = JNIEnv.ToLocalJniHandle (holder);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_holder);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onViewDetachedFromWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_, __args);
			JNIEnv.DeleteLocalRef (native_holder);
		}

		static Delegate cb_onViewRecycled_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		static Delegate GetOnViewRecycled_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_onViewRecycled_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ == null)
				cb_onViewRecycled_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnViewRecycled_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_);
			return cb_onViewRecycled_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
		}

		static void n_OnViewRecycled_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
		{
			global::Com.Lanlelix.Compositeadapter.Cell.ICell __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? holder = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_holder, JniHandleOwnership.DoNotTransfer);
			__this.OnViewRecycled (holder!);
		}
#pragma warning restore 0169

		IntPtr id_onViewRecycled_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
		/// <summary>
		/// Same reference handling as OnViewAttachedToWindow, targeting the Java onViewRecycled
		/// method.
		/// </summary>
		public unsafe void OnViewRecycled (global::Java.Lang.Object? holder)
		{
			if (id_onViewRecycled_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onViewRecycled_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onViewRecycled", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			IntPtr native_holder = JNIEnv.ToLocalJniHandle (holder);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_holder);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onViewRecycled_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_, __args);
			JNIEnv.DeleteLocalRef (native_holder);
		}

		/// <summary>
		/// Shared descriptor that binds the Java interface name to this wrapper type.
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanlelix/compositeadapter/cell/Cell", typeof (ICellInvoker));
	}
}
