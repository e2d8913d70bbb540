// Stand-in for AndroidX RecyclerView (androidx.recyclerview.widget; host Java library): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.RecyclerView.Widget
{
	[Register ("androidx/recyclerview/widget/RecyclerView", DoNotGenerateAcw = true)]
	public partial class RecyclerView : Android.Views.ViewGroup
	{
		protected RecyclerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public RecyclerView (Android.Content.Context? context) : base (context) { }

		[Register ("androidx/recyclerview/widget/RecyclerView$State", DoNotGenerateAcw = true)]
		public partial class State : Java.Lang.Object
		{
			protected State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			[Register (".ctor", "()V", "")]
			public State () { }
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
		public abstract partial class ViewHolder : Java.Lang.Object
		{
			protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			[Register (".ctor", "(Landroid/view/View;)V", "")]
			public ViewHolder (Android.Views.View itemView) { }
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$ItemDecoration", DoNotGenerateAcw = true)]
		public abstract partial class ItemDecoration : Java.Lang.Object
		{
			protected ItemDecoration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			[Register (".ctor", "()V", "")]
			public ItemDecoration () { }
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
		[JavaTypeParameters (new string [] { "VH extends androidx.recyclerview.widget.RecyclerView.ViewHolder" })]
		public abstract partial class Adapter : Java.Lang.Object
		{
			protected Adapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			[Register (".ctor", "()V", "")]
			public Adapter () { }

			public abstract int ItemCount {
				[Register ("getItemCount", "()I", "GetGetItemCountHandler")] get;
			}

			[Register ("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler")]
			public abstract void OnBindViewHolder (AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position);

			[Register ("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler")]
			public abstract AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder (Android.Views.ViewGroup parent, int viewType);
		}
	}

	[Register ("androidx/recyclerview/widget/ListAdapter", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "T", "VH extends androidx.recyclerview.widget.RecyclerView.ViewHolder" })]
	public abstract partial class ListAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter
	{
		protected ListAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(Landroidx/recyclerview/widget/AsyncDifferConfig;)V", "")]
		protected ListAdapter (AndroidX.RecyclerView.Widget.AsyncDifferConfig config) { }

		[Register (".ctor", "(Landroidx/recyclerview/widget/DiffUtil$ItemCallback;)V", "")]
		protected ListAdapter (AndroidX.RecyclerView.Widget.DiffUtil.ItemCallback diffCallback) { }

		public override int ItemCount => 0;
	}

	[Register ("androidx/recyclerview/widget/AsyncDifferConfig", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "T" })]
	public sealed partial class AsyncDifferConfig : Java.Lang.Object
	{
		internal AsyncDifferConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/recyclerview/widget/DiffUtil", DoNotGenerateAcw = true)]
	public partial class DiffUtil : Java.Lang.Object
	{
		protected DiffUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("androidx/recyclerview/widget/DiffUtil$ItemCallback", DoNotGenerateAcw = true)]
		[JavaTypeParameters (new string [] { "T" })]
		public abstract partial class ItemCallback : Java.Lang.Object
		{
			protected ItemCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			[Register (".ctor", "()V", "")]
			public ItemCallback () { }

			[Register ("areContentsTheSame", "(Ljava/lang/Object;Ljava/lang/Object;)Z", "GetAreContentsTheSame_Ljava_lang_Object_Ljava_lang_Object_Handler")]
			public abstract bool AreContentsTheSame (Java.Lang.Object oldItem, Java.Lang.Object newItem);

			[Register ("areItemsTheSame", "(Ljava/lang/Object;Ljava/lang/Object;)Z", "GetAreItemsTheSame_Ljava_lang_Object_Ljava_lang_Object_Handler")]
			public abstract bool AreItemsTheSame (Java.Lang.Object oldItem, Java.Lang.Object newItem);

			[Register ("getChangePayload", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "GetGetChangePayload_Ljava_lang_Object_Ljava_lang_Object_Handler")]
			public virtual Java.Lang.Object? GetChangePayload (Java.Lang.Object oldItem, Java.Lang.Object newItem) => null;
		}
	}
}

// Stand-in for AndroidX RecyclerView (androidx.recyclerview; host Java library): no Java VM runs here, so every call into Java returns its type's default.
namespace AndroidX.RecyclerView.Widget
{
	public partial class RecyclerView
	{
		[Register ("androidx/recyclerview/widget/RecyclerView$OnScrollListener", DoNotGenerateAcw = true)]
		public abstract partial class OnScrollListener : Java.Lang.Object
		{
			protected OnScrollListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
			public OnScrollListener () { }
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
		public abstract partial class LayoutManager : Java.Lang.Object
		{
			protected LayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
			public LayoutManager () { }
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$OnFlingListener", DoNotGenerateAcw = true)]
		public abstract partial class OnFlingListener : Java.Lang.Object
		{
			protected OnFlingListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
			public OnFlingListener () { }
		}
	}

	[Register ("androidx/recyclerview/widget/LinearLayoutManager", DoNotGenerateAcw = true)]
	public partial class LinearLayoutManager : AndroidX.RecyclerView.Widget.RecyclerView.LayoutManager
	{
		protected LinearLayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/recyclerview/widget/SnapHelper", DoNotGenerateAcw = true)]
	public abstract partial class SnapHelper : AndroidX.RecyclerView.Widget.RecyclerView.OnFlingListener
	{
		protected SnapHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public SnapHelper () { }
	}

	[Register ("androidx/recyclerview/widget/LinearSnapHelper", DoNotGenerateAcw = true)]
	public partial class LinearSnapHelper : AndroidX.RecyclerView.Widget.SnapHelper
	{
		protected LinearSnapHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public LinearSnapHelper () { }
	}

	[Register ("androidx/recyclerview/widget/PagerSnapHelper", DoNotGenerateAcw = true)]
	public partial class PagerSnapHelper : AndroidX.RecyclerView.Widget.SnapHelper
	{
		protected PagerSnapHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public PagerSnapHelper () { }
	}

	[Register ("androidx/recyclerview/widget/DividerItemDecoration", DoNotGenerateAcw = true)]
	public partial class DividerItemDecoration : AndroidX.RecyclerView.Widget.RecyclerView.ItemDecoration
	{
		protected DividerItemDecoration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial class DiffUtil
	{
		[Register ("androidx/recyclerview/widget/DiffUtil$Callback", DoNotGenerateAcw = true)]
		public abstract partial class Callback : Java.Lang.Object
		{
			protected Callback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
			public Callback () { }

			[Register ("getNewListSize", "()I", "")]
			public abstract int NewListSize { get; }

			[Register ("getOldListSize", "()I", "")]
			public abstract int OldListSize { get; }

			[Register ("areContentsTheSame", "(II)Z", "")]
			public abstract bool AreContentsTheSame (int oldItemPosition, int newItemPosition);

			[Register ("areItemsTheSame", "(II)Z", "")]
			public abstract bool AreItemsTheSame (int oldItemPosition, int newItemPosition);
		}
	}
}

// Stand-in for AndroidX RecyclerView (androidx.recyclerview.widget; host Java library): no Java VM runs here, so every call into Java returns its type's default.
namespace AndroidX.RecyclerView.Widget
{
	public partial class RecyclerView
	{
		[Register ("androidx/recyclerview/widget/RecyclerView$Recycler", DoNotGenerateAcw = true)]
		public sealed partial class Recycler : Java.Lang.Object
		{
			internal Recycler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}
