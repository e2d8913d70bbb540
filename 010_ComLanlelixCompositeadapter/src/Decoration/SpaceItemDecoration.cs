/*
 * Wraps a Java item decoration for RecyclerView cells that is built from four int values: top,
 * bottom, start and end. Managed code can create it empty or with those values, read them through
 * the Bottom, End, Start and Top properties, and call GetItemOffsets, OnDraw and OnDrawOver, each
 * of which forwards to the Java method through JNI. The static handler methods carry calls the
 * other way: when a managed subclass overrides one of these virtual members, Java reaches the n_
 * method named in its Register attribute, which finds the managed peer and dispatches to the
 * override. Each handler delegate is built on first request and kept in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lanlelix.Compositeadapter.Decoration {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanlelix.compositeadapter.decoration']/class[@name='SpaceItemDecoration']"
	[global::Android.Runtime.Register ("com/lanlelix/compositeadapter/decoration/SpaceItemDecoration", DoNotGenerateAcw=true)]
	public class SpaceItemDecoration : global::Java.Lang.Object, IItemDecoration {
		/// <summary>
		/// Stays null until the runtime first asks for the getBottom handler, then holds the
		/// delegate for reuse.
		/// </summary>
		static Delegate? cb_getBottom;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in Bottom's Register attribute; the runtime calls it when it
		/// registers native methods for a managed subclass that overrides Bottom.
		/// </summary>
		static Delegate GetGetBottomHandler ()
		{
			// Only the first call builds the delegate; JNINativeWrapper.CreateDelegate wraps
			// n_GetBottom so a managed exception is handled at the JNI boundary instead of
			// unwinding through Java frames.
			if (cb_getBottom is null)
				cb_getBottom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBottom);
			return cb_getBottom;
		}

		/// <summary>
		/// Entry point called from Java: jnienv is the JNI environment, native__this the Java
		/// object, and the returned int goes straight back to the Java caller.
		/// </summary>
		static int n_GetBottom (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because Java still owns native__this; GetObject finds or makes the
			// managed peer, so reading Bottom below reaches a subclass override through normal
			// virtual dispatch.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Decoration.SpaceItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bottom;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached handler delegate for getEnd, filled the same way as the getBottom one.
		/// </summary>
		static Delegate? cb_getEnd;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in End's Register attribute.
		/// </summary>
		static Delegate GetGetEndHandler ()
		{
			if (cb_getEnd is null)
				cb_getEnd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetEnd);
			return cb_getEnd;
		}

		/// <summary>
		/// Java-side call into getEnd lands here and returns whatever the managed End property
		/// reports.
		/// </summary>
		static int n_GetEnd (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Decoration.SpaceItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.End;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached handler delegate for getStart.
		/// </summary>
		static Delegate? cb_getStart;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in Start's Register attribute; builds the delegate once and then returns
		/// the stored one.
		/// </summary>
		static Delegate GetGetStartHandler ()
		{
			if (cb_getStart is null)
				cb_getStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStart);
			return cb_getStart;
		}

		/// <summary>
		/// Resolves the managed peer for the Java object and returns its Start value to Java.
		/// </summary>
		static int n_GetStart (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Decoration.SpaceItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Start;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached handler delegate for getTop.
		/// </summary>
		static Delegate? cb_getTop;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in Top's Register attribute.
		/// </summary>
		static Delegate GetGetTopHandler ()
		{
			if (cb_getTop is null)
				cb_getTop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTop);
			return cb_getTop;
		}

		/// <summary>
		/// Resolves the managed peer and returns its Top value to Java.
		/// </summary>
		static int n_GetTop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Decoration.SpaceItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Top;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI class handle of SpaceItemDecoration, taken from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the Java.Lang.Object base find this class's JNI member table instead of its
			// own.
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, names the class whose Java methods this wrapper binds;
			// the runtime compares them with the object's actual type when deciding how to
			// dispatch a call made from a subclass.
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Protected rather than internal so a managed subclass can pass an existing Java reference
		/// up to this wrapper.
		/// </summary>
		protected SpaceItemDecoration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static member table keyed by the JNI class name; every constructor, property and method
		/// here looks up its Java counterpart through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/lanlelix/compositeadapter/decoration/SpaceItemDecoration", typeof (SpaceItemDecoration));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanlelix.compositeadapter.decoration']/class[@name='SpaceItemDecoration']/constructor[@name='SpaceItemDecoration' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SpaceItemDecoration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument constructor.
			const string __id = "()V";

			// Skips creation when a Java object is already bound, as when Java made the instance
			// and then asked for its managed peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type lets a managed subclass get its own Java counterpart
				// instead of a plain SpaceItemDecoration; no arguments are needed, so null is
				// passed.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Binds the new Java reference to this wrapper, taking over the local reference,
				// before FinishCreateInstance completes construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}


		/// <summary>
		/// Read from the Java object on every access; no managed copy of the value is kept.
		/// </summary>
		public virtual unsafe int Bottom {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlelix.compositeadapter.decoration']/class[@name='SpaceItemDecoration']/method[@name='getBottom' and count(parameter)=0]"
			[Register ("getBottom", "()I", "GetGetBottomHandler")]
			get {
				// Method name and JNI signature joined by a dot; the member table looks up the
				// Java method by this key.
				const string __id = "getBottom.()I";

				// Uses the virtual invocation path, so a Java override of getBottom would answer
				// here.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Calls getEnd on the Java object on each access, in the same way as Bottom.
		/// </summary>
		public virtual unsafe int End {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlelix.compositeadapter.decoration']/class[@name='SpaceItemDecoration']/method[@name='getEnd' and count(parameter)=0]"
			[Register ("getEnd", "()I", "GetGetEndHandler")]
			get {
				const string __id = "getEnd.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Calls getStart on the Java object on each access.
		/// </summary>
		public virtual unsafe int Start {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlelix.compositeadapter.decoration']/class[@name='SpaceItemDecoration']/method[@name='getStart' and count(parameter)=0]"
			[Register ("getStart", "()I", "GetGetStartHandler")]
			get {
				const string __id = "getStart.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Calls getTop on the Java object on each access.
		/// </summary>
		public virtual unsafe int Top {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlelix.compositeadapter.decoration']/class[@name='SpaceItemDecoration']/method[@name='getTop' and count(parameter)=0]"
			[Register ("getTop", "()I", "GetGetTopHandler")]
			get {
				const string __id = "getTop.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Stays null until the runtime asks for the getItemOffsets handler, then holds that
		/// delegate.
		/// </summary>
		static Delegate? cb_getItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in GetItemOffsets' Register attribute; used when a managed subclass
		/// overrides GetItemOffsets.
		/// </summary>
		static Delegate GetGetItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_Handler ()
		{
			// The _JniMarshal_PPLLLLL_V shape is two pointers (environment and this), five object
			// references and a void result, matching the five-parameter Java method.
			if (cb_getItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ is null)
				cb_getItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_GetItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_);
			return cb_getItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_;
		}

		/// <summary>
		/// Java reaches this when it calls getItemOffsets on an object whose managed class
		/// overrides it; each of the five references is wrapped with DoNotTransfer because Java
		/// keeps ownership for the call.
		/// </summary>
		static void n_GetItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outRect, IntPtr native_view, IntPtr native_parent, IntPtr native_state, IntPtr native_cell)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Decoration.SpaceItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var outRect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_outRect, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			var parent = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (native_parent, JniHandleOwnership.DoNotTransfer);
			var state = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.State> (native_state, JniHandleOwnership.DoNotTransfer);
			// The cell argument is wrapped through the ICell interface type, since the Java
			// parameter is declared as the Cell interface.
			var cell = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (native_cell, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators only silence compiler warnings; a null Java argument
			// still arrives as null and is passed on to the override unchanged.
			__this.GetItemOffsets (outRect!, view!, parent!, state!, cell!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlelix.compositeadapter.decoration']/class[@name='SpaceItemDecoration']/method[@name='getItemOffsets' and count(parameter)=5 and parameter[1][@type='android.graphics.Rect'] and parameter[2][@type='android.view.View'] and parameter[3][@type='androidx.recyclerview.widget.RecyclerView'] and parameter[4][@type='androidx.recyclerview.widget.RecyclerView.State'] and parameter[5][@type='com.lanlelix.compositeadapter.cell.Cell']]"
		[Register ("getItemOffsets", "(Landroid/graphics/Rect;Landroid/view/View;Landroidx/recyclerview/widget/RecyclerView;Landroidx/recyclerview/widget/RecyclerView$State;Lcom/lanlelix/compositeadapter/cell/Cell;)V", "GetGetItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_Handler")]
		public virtual unsafe void GetItemOffsets (global::Android.Graphics.Rect? outRect, global::Android.Views.View? view, global::AndroidX.RecyclerView.Widget.RecyclerView? parent, global::AndroidX.RecyclerView.Widget.RecyclerView.State? state, global::Com.Lanlelix.Compositeadapter.Cell.ICell? cell)
		{
			// Parameter order here (Rect, View, RecyclerView, State, Cell) must match the order of
			// the argument slots filled below.
			const string __id = "getItemOffsets.(Landroid/graphics/Rect;Landroid/view/View;Landroidx/recyclerview/widget/RecyclerView;Landroidx/recyclerview/widget/RecyclerView$State;Lcom/lanlelix/compositeadapter/cell/Cell;)V";
			try {
				// Five argument slots on the stack, so the call needs no heap allocation for its
				// arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null argument becomes IntPtr.Zero, which Java receives as null; otherwise the
				// wrapper's existing handle is passed, so no new local reference is made and none
				// needs deleting.
				__args [0] = new JniArgumentValue (outRect == null ? IntPtr.Zero : ((global::Java.Lang.Object) outRect).Handle);
				__args [1] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				__args [3] = new JniArgumentValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				__args [4] = new JniArgumentValue (cell == null ? IntPtr.Zero : ((global::Java.Lang.Object) cell).Handle);
				// Virtual invocation, so a Java override of getItemOffsets is the one that runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Each argument is kept alive until the call returns, so its Java object cannot be
				// released while Java is still using the handle.
				global::System.GC.KeepAlive (outRect);
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (parent);
				global::System.GC.KeepAlive (state);
				global::System.GC.KeepAlive (cell);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanlelix.compositeadapter.decoration']/class[@name='SpaceItemDecoration']/constructor[@name='SpaceItemDecoration' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(IIII)V", "")]
		public unsafe SpaceItemDecoration (int top, int bottom, int start, int end) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the constructor taking four ints.
			const string __id = "(IIII)V";

			// Skips creation when a Java object is already bound to this wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [4];
				// The slots follow the parameter order top, bottom, start, end rather than Rect's
				// left, top, right, bottom; for example new SpaceItemDecoration (8, 8, 16, 16)
				// sends 8 as top, 8 as bottom, 16 as start and 16 as end.
				__args [0] = new JniArgumentValue (top);
				__args [1] = new JniArgumentValue (bottom);
				__args [2] = new JniArgumentValue (start);
				__args [3] = new JniArgumentValue (end);
				// The runtime type is passed so a managed subclass gets its own Java counterpart,
				// then SetHandle binds it before construction is finished.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Stays null until the runtime asks for the onDraw handler, then holds that delegate.
		/// </summary>
		static Delegate? cb_onDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in OnDraw's Register attribute; builds the delegate once.
		/// </summary>
		static Delegate GetOnDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_Handler ()
		{
			if (cb_onDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ is null)
				cb_onDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_OnDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_);
			return cb_onDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_;
		}

		/// <summary>
		/// Java entry for onDraw on an object whose managed class overrides it; wraps the canvas,
		/// view, parent, state and cell without taking ownership.
		/// </summary>
		static void n_OnDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, IntPtr native_view, IntPtr native_parent, IntPtr native_state, IntPtr native_cell)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Decoration.SpaceItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			var parent = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (native_parent, JniHandleOwnership.DoNotTransfer);
			var state = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.State> (native_state, JniHandleOwnership.DoNotTransfer);
			var cell = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (native_cell, JniHandleOwnership.DoNotTransfer);
			// A Java null in any position reaches the override as null despite the null-forgiving
			// operators.
			__this.OnDraw (canvas!, view!, parent!, state!, cell!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlelix.compositeadapter.decoration']/class[@name='SpaceItemDecoration']/method[@name='onDraw' and count(parameter)=5 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.view.View'] and parameter[3][@type='androidx.recyclerview.widget.RecyclerView'] and parameter[4][@type='androidx.recyclerview.widget.RecyclerView.State'] and parameter[5][@type='com.lanlelix.compositeadapter.cell.Cell']]"
		[Register ("onDraw", "(Landroid/graphics/Canvas;Landroid/view/View;Landroidx/recyclerview/widget/RecyclerView;Landroidx/recyclerview/widget/RecyclerView$State;Lcom/lanlelix/compositeadapter/cell/Cell;)V", "GetOnDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_Handler")]
		public virtual unsafe void OnDraw (global::Android.Graphics.Canvas? canvas, global::Android.Views.View? view, global::AndroidX.RecyclerView.Widget.RecyclerView? parent, global::AndroidX.RecyclerView.Widget.RecyclerView.State? state, global::Com.Lanlelix.Compositeadapter.Cell.ICell? cell)
		{
			// JNI key for onDraw; its parameter list matches getItemOffsets except that a Canvas
			// comes first instead of a Rect.
			const string __id = "onDraw.(Landroid/graphics/Canvas;Landroid/view/View;Landroidx/recyclerview/widget/RecyclerView;Landroidx/recyclerview/widget/RecyclerView$State;Lcom/lanlelix/compositeadapter/cell/Cell;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Null becomes IntPtr.Zero and so a Java null; otherwise the wrapper's own handle
				// is passed without making a new reference.
				__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				__args [1] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				__args [3] = new JniArgumentValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				__args [4] = new JniArgumentValue (cell == null ? IntPtr.Zero : ((global::Java.Lang.Object) cell).Handle);
				// Virtual invocation, so a Java override of onDraw is the one that runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps every argument's wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (canvas);
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (parent);
				global::System.GC.KeepAlive (state);
				global::System.GC.KeepAlive (cell);
			}
		}

		/// <summary>
		/// Stays null until the runtime asks for the onDrawOver handler, then holds that delegate.
		/// </summary>
		static Delegate? cb_onDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in OnDrawOver's Register attribute.
		/// </summary>
		static Delegate GetOnDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_Handler ()
		{
			if (cb_onDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ is null)
				cb_onDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_OnDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_);
			return cb_onDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_;
		}

		/// <summary>
		/// Java entry for onDrawOver; same wrapping as the onDraw handler, then dispatches to the
		/// managed OnDrawOver.
		/// </summary>
		static void n_OnDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas, IntPtr native_view, IntPtr native_parent, IntPtr native_state, IntPtr native_cell)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Decoration.SpaceItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			var parent = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (native_parent, JniHandleOwnership.DoNotTransfer);
			var state = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.State> (native_state, JniHandleOwnership.DoNotTransfer);
			var cell = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Cell.ICell> (native_cell, JniHandleOwnership.DoNotTransfer);
			// Any Java null argument reaches the override as null.
			__this.OnDrawOver (canvas!, view!, parent!, state!, cell!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlelix.compositeadapter.decoration']/class[@name='SpaceItemDecoration']/method[@name='onDrawOver' and count(parameter)=5 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.view.View'] and parameter[3][@type='androidx.recyclerview.widget.RecyclerView'] and parameter[4][@type='androidx.recyclerview.widget.RecyclerView.State'] and parameter[5][@type='com.lanlelix.compositeadapter.cell.Cell']]"
		[Register ("onDrawOver", "(Landroid/graphics/Canvas;Landroid/view/View;Landroidx/recyclerview/widget/RecyclerView;Landroidx/recyclerview/widget/RecyclerView$State;Lcom/lanlelix/compositeadapter/cell/Cell;)V", "GetOnDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_Handler")]
		public virtual unsafe void OnDrawOver (global::Android.Graphics.Canvas? canvas, global::Android.Views.View? view, global::AndroidX.RecyclerView.Widget.RecyclerView? parent, global::AndroidX.RecyclerView.Widget.RecyclerView.State? state, global::Com.Lanlelix.Compositeadapter.Cell.ICell? cell)
		{
			// JNI key for onDrawOver; same parameter list as onDraw.
			const string __id = "onDrawOver.(Landroid/graphics/Canvas;Landroid/view/View;Landroidx/recyclerview/widget/RecyclerView;Landroidx/recyclerview/widget/RecyclerView$State;Lcom/lanlelix/compositeadapter/cell/Cell;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				__args [1] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				__args [3] = new JniArgumentValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				__args [4] = new JniArgumentValue (cell == null ? IntPtr.Zero : ((global::Java.Lang.Object) cell).Handle);
				// Virtual invocation, so a Java override of onDrawOver is the one that runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps each argument alive until the call returns, as in OnDraw.
				global::System.GC.KeepAlive (canvas);
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (parent);
				global::System.GC.KeepAlive (state);
				global::System.GC.KeepAlive (cell);
			}
		}

	}
}
