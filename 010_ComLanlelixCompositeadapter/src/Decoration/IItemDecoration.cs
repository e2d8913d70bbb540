using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lanlelix.Compositeadapter.Decoration {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanlelix.compositeadapter.decoration']/interface[@name='ItemDecoration']"
	// Per-cell decoration: the composite item decoration asks each cell's decoration for offsets and
	// drawing; IItemDecorationInvoker forwards these calls to Java.
	[Register ("com/lanlelix/compositeadapter/decoration/ItemDecoration", "", "Com.Lanlelix.Compositeadapter.Decoration.IItemDecorationInvoker")]
	public partial interface IItemDecoration : IJavaObject, IJavaPeerable {

		[Register ("getItemOffsets", "(Landroid/graphics/Rect;Landroid/view/View;Landroidx/recyclerview/widget/RecyclerView;Landroidx/recyclerview/widget/RecyclerView$State;Lcom/lanlelix/compositeadapter/cell/Cell;)V", "GetGetItemOffsets_Landroid_graphics_Rect_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_Handler:Com.Lanlelix.Compositeadapter.Decoration.IItemDecorationInvoker")]
		void GetItemOffsets (global::Android.Graphics.Rect? outRect, global::Android.Views.View? view, global::AndroidX.RecyclerView.Widget.RecyclerView? parent, global::AndroidX.RecyclerView.Widget.RecyclerView.State? state, global::Com.Lanlelix.Compositeadapter.Cell.ICell? cell);

		[Register ("onDraw", "(Landroid/graphics/Canvas;Landroid/view/View;Landroidx/recyclerview/widget/RecyclerView;Landroidx/recyclerview/widget/RecyclerView$State;Lcom/lanlelix/compositeadapter/cell/Cell;)V", "GetOnDraw_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_Handler:Com.Lanlelix.Compositeadapter.Decoration.IItemDecorationInvoker")]
		void OnDraw (global::Android.Graphics.Canvas? canvas, global::Android.Views.View? view, global::AndroidX.RecyclerView.Widget.RecyclerView? parent, global::AndroidX.RecyclerView.Widget.RecyclerView.State? state, global::Com.Lanlelix.Compositeadapter.Cell.ICell? cell);

		[Register ("onDrawOver", "(Landroid/graphics/Canvas;Landroid/view/View;Landroidx/recyclerview/widget/RecyclerView;Landroidx/recyclerview/widget/RecyclerView$State;Lcom/lanlelix/compositeadapter/cell/Cell;)V", "GetOnDrawOver_Landroid_graphics_Canvas_Landroid_view_View_Landroidx_recyclerview_widget_RecyclerView_Landroidx_recyclerview_widget_RecyclerView_State_Lcom_lanlelix_compositeadapter_cell_Cell_Handler:Com.Lanlelix.Compositeadapter.Decoration.IItemDecorationInvoker")]
		void OnDrawOver (global::Android.Graphics.Canvas? canvas, global::Android.Views.View? view, global::AndroidX.RecyclerView.Widget.RecyclerView? parent, global::AndroidX.RecyclerView.Widget.RecyclerView.State? state, global::Com.Lanlelix.Compositeadapter.Cell.ICell? cell);
	}
}
