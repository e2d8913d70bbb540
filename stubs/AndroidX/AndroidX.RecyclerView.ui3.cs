// Stand-in for AndroidX RecyclerView (androidx.recyclerview; host Java library): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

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
