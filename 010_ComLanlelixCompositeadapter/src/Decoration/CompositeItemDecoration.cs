/*
 * Exposes a Java RecyclerView item decoration class to C# and forwards each call through JNI to
 * the Java object behind this wrapper. Managed calls to GetItemOffsets, OnDraw and OnDrawOver turn
 * their arguments into JNI handles and invoke the Java method. When a managed subclass overrides
 * one of those three, Java calls come back through the matching n_ method, which wraps the handles
 * and dispatches to the override. IsRTL, GetCellFromView and SupportRTL call only the Java
 * implementation. Every member uses the static _members table, which ties the Java class name to
 * this managed type.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Lanlelix.Compositeadapter.Decoration {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanlelix.compositeadapter.decoration']/class[@name='CompositeItemDecoration']"
	[global::Android.Runtime.Register ("com/lanlelix/compositeadapter/decoration/CompositeItemDecoration", DoNotGenerateAcw=true)]
	public class CompositeItemDecoration : global::AndroidX.RecyclerView.Widget.RecyclerView.ItemDecoration {
		/// <summary>
		/// Gives the JNI class handle from the shared _members table. The 'new' modifier hides the
		/// base class's own class_ref, so code in this namespace that reads class_ref on this type
		/// gets the decoration class and not the ItemDecoration base.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the per-type member table, so base-class machinery looks up and invokes methods
		/// on this Java class rather than on ItemDecoration.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// The Java class at which this binding's members are declared. The runtime compares an
		/// instance against this threshold to tell a plain wrapper from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass. When an instance's runtime type is a subclass
		/// of this type, virtual invocations through _members are made non-virtually on this Java
		/// class. A base call from an override then runs the Java code instead of re-entering the
		/// override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. 'transfer' says whether
		/// this wrapper takes over the JNI reference or only borrows it.
		/// </summary>
		protected CompositeItemDecoration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed getItemOffsets callback. It stays null until the
		/// handler getter first runs and is then reused for every later registration.
		/// </summary>
		static Delegate? cb_getItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on GetItemOffsets. The runtime
		/// calls it when it registers native methods for a managed subclass.
		/// JNINativeWrapper.CreateDelegate wraps n_GetItemOffsets so a managed exception can be
		/// passed back to Java instead of crossing the native boundary.
		/// </summary>
		static Delegate GetGetItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_Handler ()
		{
			if (cb_getItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ == null)
				cb_getItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_GetItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_);
			return cb_getItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_;
		}

		/// <summary>
		/// Entry point when Java calls getItemOffsets on an object whose managed type overrides it.
		/// Each handle is wrapped with DoNotTransfer because the JNI references belong to the Java
		/// caller and must not be released here.
		/// </summary>
		static void n_GetItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outRect, IntPtr native_view, IntPtr native_parent, IntPtr native_state, IntPtr native_cell)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Lanlelix.Compositeadapter.Decoration.CompositeItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var outRect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_outRect, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			var parent = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (native_parent, JniHandleOwnership.DoNotTransfer)!;
			var state = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.State> (native_state, JniHandleOwnership.DoNotTransfer)!;
			var cell = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (native_cell, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so it reaches the subclass override. If that override calls
			// base.GetItemOffsets, the threshold check sends the call non-virtually to the Java
			// implementation and avoids an endless loop.
			__this.GetItemOffsets (outRect, view, parent, state, cell);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlelix.compositeadapter.decoration']/class[@name='CompositeItemDecoration']/method[@name='getItemOffsets' and count(parameter)=5 and parameter[1][@type='android.graphics.Rect'] and parameter[2][@type='android.view.View'] and parameter[3][@type='androidx.recyclerview.widget.RecyclerView'] and parameter[4][@type='androidx.recyclerview.widget.RecyclerView.State'] and parameter[5][@type='com.lanlelix.compositeadapter.cell.Cell']]"
		[Register ("getItemOffsets", "(Landroid/graphics/Rect;Landroid/view/View;Landroidx/recyclerview/widget/RecyclerView;Landroidx/recyclerview/widget/RecyclerView$State;Lcom/lanlelix/compositeadapter/cell/Cell;)V", "GetGetItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_Handler")]
		protected virtual unsafe void GetItemOffsets (global::Android.Graphics.Rect? outRect, global::Android.Views.View? view, global::AndroidX.RecyclerView.Widget.RecyclerView? parent, global::AndroidX.RecyclerView.Widget.RecyclerView.State? state, global::Com.Lanlelix.Compositeadapter.Cell.ICell? cell)
		{
			// The Java method name followed by its JNI signature. _members uses this string as the
			// key to resolve and cache the method ID.
			const string __id = "getItemOffsets.(Landroid/graphics/Rect;Landroid/view/View;Landroidx/recyclerview/widget/RecyclerView;Landroidx/recyclerview/widget/RecyclerView$State;Lcom/lanlelix/compositeadapter/cell/Cell;)V";
			try {
				// Five JNI argument slots on the stack, one per parameter, in the order of the
				// Java signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null managed argument becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((outRect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) outRect).Handle);
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				__args [3] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// ICell is an interface, so the cast to Java.Lang.Object succeeds only for
				// implementations that derive from Java.Lang.Object; any other implementation
				// throws InvalidCastException here.
				__args [4] = new JniArgumentValue ((cell == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cell).Handle);
				// For a plain wrapper this dispatches virtually in Java. For a managed subclass it
				// calls this class's Java code non-virtually, following the threshold rule.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The KeepAlive calls in this finally block keep every wrapper reachable until the
				// JNI call returns. Otherwise the GC could collect a wrapper, and release its
				// handle, while Java still uses the raw pointer copied into __args.
				global::System.GC.KeepAlive (outRect);
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (parent);
				global::System.GC.KeepAlive (state);
				global::System.GC.KeepAlive (cell);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlelix.compositeadapter.decoration']/class[@name='CompositeItemDecoration']/method[@name='isRTL' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("isRTL", "(Landroid/view/View;)Z", "")]
		protected unsafe bool IsRTL (global::Android.Views.View? _this_isRTL)
		{
			// Key for the Java isRTL method, which takes a View and returns a JNI boolean. The
			// Register attribute gives no handler name, so Java calls to isRTL never reach managed
			// code and C# cannot override it.
			const string __id = "isRTL.(Landroid/view/View;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_this_isRTL == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_isRTL).Handle);
				// Non-virtual, so the Java implementation on this class always runs, even for a
				// subclass instance.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the view wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (_this_isRTL);
			}
		}

		/// <summary>
		/// Cached callback delegate for onDraw. It is filled on first request and reused
		/// afterwards, in the same way as the getItemOffsets cache.
		/// </summary>
		static Delegate? cb_onDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for onDraw that the runtime looks up by the name given in the Register
		/// attribute of OnDraw.
		/// </summary>
		static Delegate GetOnDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_Handler ()
		{
			if (cb_onDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ == null)
				cb_onDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_OnDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_);
			return cb_onDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_;
		}

		/// <summary>
		/// Wraps the Java caller's handles without taking ownership and forwards them to the
		/// managed OnDraw override. As with getItemOffsets, only the cell may arrive as null.
		/// </summary>
		static void n_OnDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, IntPtr native_view, IntPtr native_parent, IntPtr native_state, IntPtr native_cell)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Lanlelix.Compositeadapter.Decoration.CompositeItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			var parent = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (native_parent, JniHandleOwnership.DoNotTransfer)!;
			var state = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.State> (native_state, JniHandleOwnership.DoNotTransfer)!;
			var cell = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (native_cell, JniHandleOwnership.DoNotTransfer);
			__this.OnDraw (canvas, view, parent, state, cell);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlelix.compositeadapter.decoration']/class[@name='CompositeItemDecoration']/method[@name='onDraw' and count(parameter)=5 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.view.View'] and parameter[3][@type='androidx.recyclerview.widget.RecyclerView'] and parameter[4][@type='androidx.recyclerview.widget.RecyclerView.State'] and parameter[5][@type='com.lanlelix.compositeadapter.cell.Cell']]"
		[Register ("onDraw", "(Landroid/graphics/Canvas;Landroid/view/View;Landroidx/recyclerview/widget/RecyclerView;Landroidx/recyclerview/widget/RecyclerView$State;Lcom/lanlelix/compositeadapter/cell/Cell;)V", "GetOnDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_Handler")]
		protected virtual unsafe void OnDraw (global::Android.Graphics.Canvas? canvas, global::Android.Views.View? view, global::AndroidX.RecyclerView.Widget.RecyclerView? parent, global::AndroidX.RecyclerView.Widget.RecyclerView.State? state, global::Com.Lanlelix.Compositeadapter.Cell.ICell? cell)
		{
			// Method name and JNI signature used as the lookup key for onDraw.
			const string __id = "onDraw.(Landroid/graphics/Canvas;Landroid/view/View;Landroidx/recyclerview/widget/RecyclerView;Landroidx/recyclerview/widget/RecyclerView$State;Lcom/lanlelix/compositeadapter/cell/Cell;)V";
			// Same marshalling steps as GetItemOffsets, with a Canvas in the first slot instead of
			// a Rect.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				__args [3] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// The same Java.Lang.Object cast rule applies to the cell as in GetItemOffsets.
				__args [4] = new JniArgumentValue ((cell == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cell).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds all five wrappers until Java returns, so their handles stay valid for the
				// whole call.
				global::System.GC.KeepAlive (canvas);
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (parent);
				global::System.GC.KeepAlive (state);
				global::System.GC.KeepAlive (cell);
			}
		}

		/// <summary>
		/// Cached callback delegate for onDrawOver, created once by the getter below.
		/// </summary>
		static Delegate? cb_onDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for onDrawOver that the runtime finds through the Register attribute on
		/// OnDrawOver.
		/// </summary>
		static Delegate GetOnDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_Handler ()
		{
			if (cb_onDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ == null)
				cb_onDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_OnDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_);
			return cb_onDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_;
		}

		/// <summary>
		/// Wraps Java handles with DoNotTransfer and dispatches to the managed OnDrawOver. The cell
		/// is the only argument without a non-null assertion.
		/// </summary>
		static void n_OnDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, IntPtr native_view, IntPtr native_parent, IntPtr native_state, IntPtr native_cell)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Lanlelix.Compositeadapter.Decoration.CompositeItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			var parent = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (native_parent, JniHandleOwnership.DoNotTransfer)!;
			var state = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.State> (native_state, JniHandleOwnership.DoNotTransfer)!;
			var cell = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (native_cell, JniHandleOwnership.DoNotTransfer);
			__this.OnDrawOver (canvas, view, parent, state, cell);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlelix.compositeadapter.decoration']/class[@name='CompositeItemDecoration']/method[@name='onDrawOver' and count(parameter)=5 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.view.View'] and parameter[3][@type='androidx.recyclerview.widget.RecyclerView'] and parameter[4][@type='androidx.recyclerview.widget.RecyclerView.State'] and parameter[5][@type='com.lanlelix.compositeadapter.cell.Cell']]"
		[Register ("onDrawOver", "(Landroid/graphics/Canvas;Landroid/view/View;Landroidx/recyclerview/widget/RecyclerView;Landroidx/recyclerview/widget/RecyclerView$State;Lcom/lanlelix/compositeadapter/cell/Cell;)V", "GetOnDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_Handler")]
		protected virtual unsafe void OnDrawOver (global::Android.Graphics.Canvas? canvas, global::Android.Views.View? view, global::AndroidX.RecyclerView.Widget.RecyclerView? parent, global::AndroidX.RecyclerView.Widget.RecyclerView.State? state, global::Com.Lanlelix.Compositeadapter.Cell.ICell? cell)
		{
			// Method name and JNI signature used as the lookup key for onDrawOver.
			const string __id = "onDrawOver.(Landroid/graphics/Canvas;Landroid/view/View;Landroidx/recyclerview/widget/RecyclerView;Landroidx/recyclerview/widget/RecyclerView$State;Lcom/lanlelix/compositeadapter/cell/Cell;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				__args [3] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				__args [4] = new JniArgumentValue ((cell == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cell).Handle);
				// The threshold rule decides between a virtual and a non-virtual Java call, just
				// as it does for OnDraw.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps every argument's wrapper reachable for the length of the JNI call.
				global::System.GC.KeepAlive (canvas);
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (parent);
				global::System.GC.KeepAlive (state);
				global::System.GC.KeepAlive (cell);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlelix.compositeadapter.decoration']/class[@name='CompositeItemDecoration']/method[@name='getCellFromView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getCellFromView", "(Landroid/view/View;)Lcom/lanlelix/compositeadapter/cell/Cell;", "")]
		protected unsafe global::Com.Lanlelix.Compositeadapter.Cell.ICell? GetCellFromView (global::Android.Views.View? view)
		{
			// Key for getCellFromView, which takes a View and returns a Cell. With no callback
			// handler registered, C# subclasses cannot replace it.
			const string __id = "getCellFromView.(Landroid/view/View;)Lcom/lanlelix/compositeadapter/cell/Cell;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// Returns a JNI local reference to the Java result, or a null reference if Java
				// returned null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the local reference to the wrapper, which takes over its
				// release. A null result yields a null ICell, so callers must check for it.
				return global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the view wrapper alive until the Java call completes.
				global::System.GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlelix.compositeadapter.decoration']/class[@name='CompositeItemDecoration']/method[@name='supportRTL' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[Register ("supportRTL", "(Landroid/graphics/Rect;)V", "")]
		protected unsafe void SupportRTL (global::Android.Graphics.Rect? _this_supportRTL)
		{
			// Key for supportRTL, which takes a Rect and returns nothing. Like IsRTL, it has no
			// managed callback.
			const string __id = "supportRTL.(Landroid/graphics/Rect;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_this_supportRTL == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_supportRTL).Handle);
				// A void non-virtual call into the Java implementation. Any change it makes is to
				// the Java Rect object that the argument wraps, not to a managed copy.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Rect wrapper alive across the call.
				global::System.GC.KeepAlive (_this_supportRTL);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanlelix.compositeadapter.decoration']/class[@name='CompositeItemDecoration']/constructor[@name='CompositeItemDecoration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CompositeItemDecoration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the object is being built for a Java instance that already
			// exists, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the no-argument Java constructor.
			const string __id = "()V";

			// GetType() gives the runtime type, so a managed subclass gets its own Java peer
			// class. This first step obtains that Java instance.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Stores the new JNI reference as this wrapper's handle. It must happen before
			// FinishCreateInstance, which needs 'this' to carry a valid handle.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction by running the Java "()V" constructor when the first step has
			// not already done so. After this the Java and managed objects are linked.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// One table per type, built once at type initialisation from the Java class name and this
		/// managed type. Every handler, invocation and threshold property above reads it, so the
		/// two names must match the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanlelix/compositeadapter/decoration/CompositeItemDecoration", typeof (CompositeItemDecoration));
	}
}
