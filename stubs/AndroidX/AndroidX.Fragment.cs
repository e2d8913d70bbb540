// Stand-in for AndroidX fragment, appcompat and viewbinding (androidx.*, host): no Java VM runs here.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Fragment.App
{
	[Register ("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
	public partial class FragmentActivity : Android.App.Activity
	{
	}

	[Register ("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
	public partial class Fragment : Java.Lang.Object
	{
	}
}

namespace AndroidX.AppCompat.App
{
	[Register ("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public partial class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
	{
	}
}

namespace AndroidX.ViewBinding
{
	[Register ("androidx/viewbinding/ViewBinding", "", "AndroidX.ViewBinding.IViewBindingInvoker")]
	public partial interface IViewBinding : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

// Stand-in for AndroidX fragment, appcompat, constraintlayout, viewpager and viewpager2 (androidx.*; host Java libraries): no Java VM runs here, so every call into Java returns its type's default.
namespace AndroidX.Fragment.App
{
	[Register ("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
	public partial class Fragment : Java.Lang.Object
	{
	}

	[Register ("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
	public partial class FragmentActivity : Android.App.Activity
	{
	}

	[Register ("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
	public abstract partial class FragmentManager : Java.Lang.Object
	{
	}

	[Register ("androidx/fragment/app/FragmentTransaction", DoNotGenerateAcw = true)]
	public abstract partial class FragmentTransaction : Java.Lang.Object
	{
		protected FragmentTransaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/fragment/app/FragmentStatePagerAdapter", DoNotGenerateAcw = true)]
	public abstract partial class FragmentStatePagerAdapter : AndroidX.ViewPager.Widget.PagerAdapter
	{
	}
}

namespace AndroidX.AppCompat.App
{
	[Register ("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public partial class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
	{
		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public AppCompatActivity () { }
	}
}

namespace AndroidX.AppCompat.Widget
{
	[Register ("androidx/appcompat/widget/AppCompatRadioButton", DoNotGenerateAcw = true)]
	public partial class AppCompatRadioButton : Android.Widget.RadioButton
	{
		protected AppCompatRadioButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public AppCompatRadioButton (Android.Content.Context? context) : base (context) { }
		public AppCompatRadioButton (Android.Content.Context? context, Android.Util.IAttributeSet? attrs) : base (context, attrs) { }
		public AppCompatRadioButton (Android.Content.Context? context, Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
	}
}

namespace AndroidX.ConstraintLayout.Widget
{
	[Register ("androidx/constraintlayout/widget/ConstraintLayout", DoNotGenerateAcw = true)]
	public partial class ConstraintLayout : Android.Views.ViewGroup
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected ConstraintLayout () { }
		public ConstraintLayout (Android.Content.Context? context) : base (context) { }
		public ConstraintLayout (Android.Content.Context? context, Android.Util.IAttributeSet? attrs) : base (context, attrs) { }
		public ConstraintLayout (Android.Content.Context? context, Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
	}

	[Register ("androidx/constraintlayout/widget/ConstraintHelper", DoNotGenerateAcw = true)]
	public abstract partial class ConstraintHelper : Android.Views.View
	{
		protected ConstraintHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/constraintlayout/widget/Group", DoNotGenerateAcw = true)]
	public partial class Group : AndroidX.ConstraintLayout.Widget.ConstraintHelper
	{
		protected Group (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/constraintlayout/widget/Guideline", DoNotGenerateAcw = true)]
	public partial class Guideline : Android.Views.View
	{
	}
}

namespace AndroidX.ViewPager.Widget
{
	[Register ("androidx/viewpager/widget/PagerAdapter", DoNotGenerateAcw = true)]
	public abstract partial class PagerAdapter : Java.Lang.Object
	{
	}

	[Register ("androidx/viewpager/widget/ViewPager", DoNotGenerateAcw = true)]
	public partial class ViewPager : Android.Views.ViewGroup
	{
		public ViewPager (Android.Content.Context? context) : base (context) { }
		public ViewPager (Android.Content.Context? context, Android.Util.IAttributeSet? attrs) : base (context, attrs) { }
	}
}

namespace AndroidX.ViewPager2.Adapter
{
	[Register ("androidx/viewpager2/adapter/FragmentStateAdapter", DoNotGenerateAcw = true)]
	public abstract partial class FragmentStateAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter
	{
		protected FragmentStateAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("createFragment", "(I)Landroidx/fragment/app/Fragment;", "")]
		public abstract AndroidX.Fragment.App.Fragment CreateFragment (int position);

		[Register ("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "")]
		public override void OnBindViewHolder (AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position) { }

		[Register ("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "")]
		public override AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder (Android.Views.ViewGroup parent, int viewType) => default!;
	}
}
