using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Lanlelix.Compositeadapter.Cell {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanlelix.compositeadapter.cell']/interface[@name='Cell']"
	// One list item of the composite adapter: its data, layout, view type, decoration and click
	// handler, plus the RecyclerView adapter and DiffUtil callbacks that ICellInvoker forwards to Java.
	// The type parameters are erased, so the data and view holders are typed Java.Lang.Object.
	[Register ("com/lanlelix/compositeadapter/cell/Cell", "", "Com.Lanlelix.Compositeadapter.Cell.ICellInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T", "VIEW_HOLDER extends androidx.recyclerview.widget.RecyclerView.ViewHolder"})]
	public partial interface ICell : IJavaObject, IJavaPeerable {

		global::Java.Lang.Object Data {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlelix.compositeadapter.cell']/interface[@name='Cell']/method[@name='getData' and count(parameter)=0]"
			[Register ("getData", "()Ljava/lang/Object;", "GetGetDataHandler:Com.Lanlelix.Compositeadapter.Cell.ICellInvoker")]
			get;
		}

		global::Com.Lanlelix.Compositeadapter.Decoration.IItemDecoration Decoration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlelix.compositeadapter.cell']/interface[@name='Cell']/method[@name='getDecoration' and count(parameter)=0]"
			[Register ("getDecoration", "()Lcom/lanlelix/compositeadapter/decoration/ItemDecoration;", "GetGetDecorationHandler:Com.Lanlelix.Compositeadapter.Cell.ICellInvoker")]
			get;
		}

		int LayoutId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlelix.compositeadapter.cell']/interface[@name='Cell']/method[@name='getLayoutId' and count(parameter)=0]"
			[Register ("getLayoutId", "()I", "GetGetLayoutIdHandler:Com.Lanlelix.Compositeadapter.Cell.ICellInvoker")]
			get;
		}

		global::Kotlin.Jvm.Functions.IFunction1 OnClickListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlelix.compositeadapter.cell']/interface[@name='Cell']/method[@name='getOnClickListener' and count(parameter)=0]"
			[Register ("getOnClickListener", "()Lkotlin/jvm/functions/Function1;", "GetGetOnClickListenerHandler:Com.Lanlelix.Compositeadapter.Cell.ICellInvoker")]
			get;
		}

		string? UniqueId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlelix.compositeadapter.cell']/interface[@name='Cell']/method[@name='getUniqueId' and count(parameter)=0]"
			[Register ("getUniqueId", "()Ljava/lang/String;", "GetGetUniqueIdHandler:Com.Lanlelix.Compositeadapter.Cell.ICellInvoker")]
			get;
		}

		int ViewType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlelix.compositeadapter.cell']/interface[@name='Cell']/method[@name='getViewType' and count(parameter)=0]"
			[Register ("getViewType", "()I", "GetGetViewTypeHandler:Com.Lanlelix.Compositeadapter.Cell.ICellInvoker")]
			get;
		}

		[Register ("areContentsTheSame", "(Lcom/lanlelix/compositeadapter/cell/Cell;)Z", "GetAreContentsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_Handler:Com.Lanlelix.Compositeadapter.Cell.ICellInvoker")]
		bool AreContentsTheSame (global::Com.Lanlelix.Compositeadapter.Cell.ICell? newItem);

		[Register ("areDecorationsTheSame", "(Lcom/lanlelix/compositeadapter/cell/Cell;)Z", "GetAreDecorationsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_Handler:Com.Lanlelix.Compositeadapter.Cell.ICellInvoker")]
		bool AreDecorationsTheSame (global::Com.Lanlelix.Compositeadapter.Cell.ICell? newItem);

		[Register ("areItemsTheSame", "(Lcom/lanlelix/compositeadapter/cell/Cell;)Z", "GetAreItemsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_Handler:Com.Lanlelix.Compositeadapter.Cell.ICellInvoker")]
		bool AreItemsTheSame (global::Com.Lanlelix.Compositeadapter.Cell.ICell? newItem);

		[Register ("areOnClickListenersTheSame", "(Lcom/lanlelix/compositeadapter/cell/Cell;)Z", "GetAreOnClickListenersTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_Handler:Com.Lanlelix.Compositeadapter.Cell.ICellInvoker")]
		bool AreOnClickListenersTheSame (global::Com.Lanlelix.Compositeadapter.Cell.ICell? newItem);

		[Register ("getChangePayload", "(Lcom/lanlelix/compositeadapter/cell/Cell;)Ljava/lang/Object;", "GetGetChangePayload_Lcom_lanlelix_compositeadapter_cell_Cell_Handler:Com.Lanlelix.Compositeadapter.Cell.ICellInvoker")]
		global::Java.Lang.Object? GetChangePayload (global::Com.Lanlelix.Compositeadapter.Cell.ICell? newItem);

		[Register ("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler:Com.Lanlelix.Compositeadapter.Cell.ICellInvoker")]
		void OnBindViewHolder (global::Java.Lang.Object? holder, int position);

		[Register ("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILjava/util/List;)Z", "GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler:Com.Lanlelix.Compositeadapter.Cell.ICellInvoker")]
		bool OnBindViewHolder (global::Java.Lang.Object? holder, int position, global::System.Collections.Generic.IList<global::Java.Lang.Object>? payloads);

		[Register ("onCreateViewHolder", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetOnCreateViewHolder_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_IHandler:Com.Lanlelix.Compositeadapter.Cell.ICellInvoker")]
		global::Java.Lang.Object? OnCreateViewHolder (global::Android.Views.LayoutInflater? inflater, global::Android.Views.ViewGroup? parent, int viewType);

		[Register ("onFailedToRecycleView", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z", "GetOnFailedToRecycleView_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler:Com.Lanlelix.Compositeadapter.Cell.ICellInvoker")]
		bool OnFailedToRecycleView (global::Java.Lang.Object? holder);

		[Register ("onViewAttachedToWindow", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetOnViewAttachedToWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler:Com.Lanlelix.Compositeadapter.Cell.ICellInvoker")]
		void OnViewAttachedToWindow (global::Java.Lang.Object? holder);

		[Register ("onViewDetachedFromWindow", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetOnViewDetachedFromWindow_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler:Com.Lanlelix.Compositeadapter.Cell.ICellInvoker")]
		void OnViewDetachedFromWindow (global::Java.Lang.Object? holder);

		[Register ("onViewRecycled", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetOnViewRecycled_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler:Com.Lanlelix.Compositeadapter.Cell.ICellInvoker")]
		void OnViewRecycled (global::Java.Lang.Object? holder);
	}
}
