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
