/*
 * Lets managed code call a Java object that implements the library's ItemDecoration interface, and
 * lets Java call back into a managed implementation of it. The constructor checks the handle
 * against the Java interface and keeps a global reference to the object's concrete class, which
 * the later method ID lookups use. Each of getItemOffsets, onDraw and onDrawOver has two paths. In
 * the outgoing path, a public method looks up its Java method ID once, packs five arguments and
 * makes a void JNI call. In the incoming path, a static n_ handler turns JNI handles into managed
 * wrappers and forwards them to the managed interface method.
 */
using System;
using Android.Runtime;

namespace Com.Lanlelix.Compositeadapter.Decoration {
	/// <summary>
	/// Ties this invoker to the Java type name; DoNotGenerateAcw=true tells the build not to
	/// generate a Java callable wrapper for it, since it only wraps existing Java objects.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanlelix/compositeadapter/decoration/ItemDecoration", DoNotGenerateAcw=true)]
	internal class IItemDecorationInvoker : global::Java.Lang.Object, global::Com.Lanlelix.Compositeadapter.Decoration.IItemDecoration {
		/// <summary>
		/// Handle of the Java interface class as resolved by _members; Validate uses it for the
		/// instance check, so it refers to the interface rather than the object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Shared by every instance; it binds the Java interface name to this invoker type and
		/// supplies both java_class_ref and ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/lanlelix/compositeadapter/decoration/ItemDecoration", typeof (IItemDecorationInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, set in the constructor and
		/// released in Dispose; every GetMethodID call below resolves against it, so it must be
		/// non-zero while methods are called.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed IItemDecoration for a raw handle; transfer says whether the caller
		/// hands over ownership of that JNI reference or keeps it.
		/// </summary>
		public static global::Com.Lanlelix.Compositeadapter.Decoration.IItemDecoration? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Decoration.IItemDecoration> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException before the wrapper takes the handle; the message
		/// names the object's actual class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lanlelix.compositeadapter.decoration.ItemDecoration"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference first, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset that follows stop a second Dispose from deleting the
			// same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is only set once the validated base constructor returns, which is why the class
		/// lookup happens in the body.
		/// </summary>
		public IItemDecorationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame;
			// it is promoted to a global one so the lookups in later calls can still use it, and
			// the local copy is then deleted so it does not fill the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the marshalling delegate of the getItemOffsets callback; null until the
		/// handler getter first runs.
		/// </summary>
		static Delegate? cb_getItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the cached one afterwards. The cast to
		/// _JniMarshal_PPLLLLL_V fixes its native shape: the JNI environment and target pointers
		/// plus five object references, returning void, matching n_GetItemOffsets.
		/// </summary>
		static Delegate GetGetItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_Handler ()
		{
			if (cb_getItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ == null)
				cb_getItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_GetItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_);
			return cb_getItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_;
		}

		/// <summary>
		/// Entry point when Java invokes getItemOffsets on a managed implementation; native__this
		/// is the Java peer of that implementation.
		/// </summary>
		static void n_GetItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outRect, IntPtr native_view, IntPtr native_parent, IntPtr native_state, IntPtr native_cell)
		{
			// Every handle is wrapped with DoNotTransfer, so the Java caller keeps ownership of
			// its references and none are released here; the trailing ! operators only silence
			// nullable warnings and add no null checks.
			global::Com.Lanlelix.Compositeadapter.Decoration.IItemDecoration __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Decoration.IItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Rect? outRect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_outRect, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.RecyclerView.Widget.RecyclerView? parent = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (native_parent, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.RecyclerView.Widget.RecyclerView.State? state = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.State> (native_state, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Lanlelix.Compositeadapter.Cell.ICell? cell = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (native_cell, JniHandleOwnership.DoNotTransfer)!;
			// outRect wraps the caller's own Rect handle, so offsets the implementation writes
			// into it are seen by the Java caller after return.
			__this.GetItemOffsets (outRect!, view!, parent!, state!, cell!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; zero means it has not been looked up yet against
		/// class_ref.
		/// </summary>
		IntPtr id_getItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_;
		public unsafe void GetItemOffsets (global::Android.Graphics.Rect? outRect, global::Android.Views.View? view, global::AndroidX.RecyclerView.Widget.RecyclerView? parent, global::AndroidX.RecyclerView.Widget.RecyclerView.State? state, global::Com.Lanlelix.Compositeadapter.Cell.ICell? cell)
		{
			// The descriptor lists Rect, View, RecyclerView, RecyclerView$State and Cell and
			// returns void; it has to match the Java declaration exactly or the lookup fails.
			if (id_getItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ == IntPtr.Zero)
				id_getItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNIEnv.GetMethodID (class_ref, "getItemOffsets", "(Landroid/graphics/Rect;Landroid/view/View;Landroidx/recyclerview/widget/RecyclerView;Landroidx/recyclerview/widget/RecyclerView$State;Lcom/lanlelix/compositeadapter/cell/Cell;)V");
			// One JValue per parameter on the stack, so no heap allocation per call; slot order
			// must follow the descriptor order.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (outRect);
			__args [1] = new JValue (view);
			__args [2] = new JValue (parent);
			__args [3] = new JValue (state);
			__args [4] = new JValue (cell);
			// CallVoidMethod dispatches virtually, so the concrete Java class's implementation of
			// getItemOffsets runs on the wrapped object.
			JNIEnv.CallVoidMethod  (Handle, id_getItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_, __args);
		}

		/// <summary>
		/// Static delegate cache for the onDraw callback, filled on first use by the getter below.
		/// </summary>
		static Delegate? cb_onDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the getItemOffsets handler, wrapping n_OnDraw in the same
		/// five-reference void marshal type.
		/// </summary>
		static Delegate GetOnDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_Handler ()
		{
			if (cb_onDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ == null)
				cb_onDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_OnDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_);
			return cb_onDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_;
		}

		/// <summary>
		/// Java-to-managed bridge for onDraw; identical to the offsets bridge except that the first
		/// argument is a Canvas to draw on instead of a Rect to fill.
		/// </summary>
		static void n_OnDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, IntPtr native_view, IntPtr native_parent, IntPtr native_state, IntPtr native_cell)
		{
			// Handles are borrowed with DoNotTransfer; none of these wrappers owns the Java
			// references it refers to.
			global::Com.Lanlelix.Compositeadapter.Decoration.IItemDecoration __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Decoration.IItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Canvas? canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.RecyclerView.Widget.RecyclerView? parent = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (native_parent, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.RecyclerView.Widget.RecyclerView.State? state = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.State> (native_state, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Lanlelix.Compositeadapter.Cell.ICell? cell = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (native_cell, JniHandleOwnership.DoNotTransfer)!;
			// Drawing done through canvas goes to the Canvas object that the Java caller passed
			// in.
			__this.OnDraw (canvas!, view!, parent!, state!, cell!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached onDraw method ID for this instance, resolved on the first OnDraw call.
		/// </summary>
		IntPtr id_onDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_;
		public unsafe void OnDraw (global::Android.Graphics.Canvas? canvas, global::Android.Views.View? view, global::AndroidX.RecyclerView.Widget.RecyclerView? parent, global::AndroidX.RecyclerView.Widget.RecyclerView.State? state, global::Com.Lanlelix.Compositeadapter.Cell.ICell? cell)
		{
			// Descriptor differs from getItemOffsets only in its first parameter,
			// android/graphics/Canvas.
			if (id_onDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ == IntPtr.Zero)
				id_onDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNIEnv.GetMethodID (class_ref, "onDraw", "(Landroid/graphics/Canvas;Landroid/view/View;Landroidx/recyclerview/widget/RecyclerView;Landroidx/recyclerview/widget/RecyclerView$State;Lcom/lanlelix/compositeadapter/cell/Cell;)V");
			// Five stack slots in descriptor order: canvas, view, parent, state, cell.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (canvas);
			__args [1] = new JValue (view);
			__args [2] = new JValue (parent);
			__args [3] = new JValue (state);
			__args [4] = new JValue (cell);
			// Virtual void call on the wrapped object; any return value is discarded by signature.
			JNIEnv.CallVoidMethod  (Handle, id_onDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_, __args);
		}

		/// <summary>
		/// Static delegate cache for the onDrawOver callback.
		/// </summary>
		static Delegate? cb_onDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and reuses the delegate that routes Java onDrawOver calls to
		/// n_OnDrawOver.
		/// </summary>
		static Delegate GetOnDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_Handler ()
		{
			if (cb_onDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ == null)
				cb_onDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_OnDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_);
			return cb_onDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_;
		}

		/// <summary>
		/// Bridge for onDrawOver with the same argument shapes as onDraw; the only difference is
		/// which managed method it forwards to.
		/// </summary>
		static void n_OnDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, IntPtr native_view, IntPtr native_parent, IntPtr native_state, IntPtr native_cell)
		{
			global::Com.Lanlelix.Compositeadapter.Decoration.IItemDecoration __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Decoration.IItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Canvas? canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.RecyclerView.Widget.RecyclerView? parent = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (native_parent, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.RecyclerView.Widget.RecyclerView.State? state = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.State> (native_state, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Lanlelix.Compositeadapter.Cell.ICell? cell = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (native_cell, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the managed OnDrawOver.
			__this.OnDrawOver (canvas!, view!, parent!, state!, cell!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached onDrawOver method ID, kept separately from the onDraw ID because the two are
		/// separate Java methods.
		/// </summary>
		IntPtr id_onDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_;
		public unsafe void OnDrawOver (global::Android.Graphics.Canvas? canvas, global::Android.Views.View? view, global::AndroidX.RecyclerView.Widget.RecyclerView? parent, global::AndroidX.RecyclerView.Widget.RecyclerView.State? state, global::Com.Lanlelix.Compositeadapter.Cell.ICell? cell)
		{
			// Looked up by the name onDrawOver with the same descriptor as onDraw, so a wrong name
			// here would silently bind to nothing and fail at lookup.
			if (id_onDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ == IntPtr.Zero)
				id_onDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNIEnv.GetMethodID (class_ref, "onDrawOver", "(Landroid/graphics/Canvas;Landroid/view/View;Landroidx/recyclerview/widget/RecyclerView;Landroidx/recyclerview/widget/RecyclerView$State;Lcom/lanlelix/compositeadapter/cell/Cell;)V");
			// Argument packing mirrors OnDraw slot for slot.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (canvas);
			__args [1] = new JValue (view);
			__args [2] = new JValue (parent);
			__args [3] = new JValue (state);
			__args [4] = new JValue (cell);
			// Invokes onDrawOver on the wrapped Java object through the cached ID.
			JNIEnv.CallVoidMethod  (Handle, id_onDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_, __args);
		}

	}
}
