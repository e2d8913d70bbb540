// Stand-in for AndroidX (androidx.constraintlayout, androidx.appcompat.widget, androidx.lifecycle, androidx.viewpager2, androidx.recyclerview; host Java libraries): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.ConstraintLayout.Widget
{
	[Register ("androidx/constraintlayout/widget/ConstraintLayout", DoNotGenerateAcw = true)]
	public partial class ConstraintLayout : Android.Views.ViewGroup
	{
	}

	[Register ("androidx/constraintlayout/widget/ConstraintHelper", DoNotGenerateAcw = true)]
	public abstract partial class ConstraintHelper : Android.Views.View
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected ConstraintHelper () { }

	}

	[Register ("androidx/constraintlayout/widget/Barrier", DoNotGenerateAcw = true)]
	public partial class Barrier : AndroidX.ConstraintLayout.Widget.ConstraintHelper
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected Barrier () { }

	}

	[Register ("androidx/constraintlayout/widget/Group", DoNotGenerateAcw = true)]
	public partial class Group : AndroidX.ConstraintLayout.Widget.ConstraintHelper
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected Group () { }

	}

	[Register ("androidx/constraintlayout/widget/Guideline", DoNotGenerateAcw = true)]
	public partial class Guideline : Android.Views.View
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected Guideline () { }

	}
}

namespace AndroidX.AppCompat.Widget
{
	[Register ("androidx/appcompat/widget/AppCompatImageView", DoNotGenerateAcw = true)]
	public partial class AppCompatImageView : Android.Widget.ImageView
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected AppCompatImageView () { }

	}

	[Register ("androidx/appcompat/widget/AppCompatTextView", DoNotGenerateAcw = true)]
	public partial class AppCompatTextView : Android.Widget.TextView
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected AppCompatTextView () { }

	}

	[Register ("androidx/appcompat/widget/AppCompatButton", DoNotGenerateAcw = true)]
	public partial class AppCompatButton : Android.Widget.Button
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected AppCompatButton () { }

	}

	[Register ("androidx/appcompat/widget/AppCompatImageButton", DoNotGenerateAcw = true)]
	public partial class AppCompatImageButton : Android.Widget.ImageButton
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected AppCompatImageButton () { }

	}

	[Register ("androidx/appcompat/widget/AppCompatRadioButton", DoNotGenerateAcw = true)]
	public partial class AppCompatRadioButton : Android.Widget.RadioButton
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected AppCompatRadioButton () { }

	}

	[Register ("androidx/appcompat/widget/Toolbar", DoNotGenerateAcw = true)]
	public partial class Toolbar : Android.Views.ViewGroup
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected Toolbar () { }

	}

	[Register ("androidx/appcompat/widget/LinearLayoutCompat", DoNotGenerateAcw = true)]
	public partial class LinearLayoutCompat : Android.Views.ViewGroup
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected LinearLayoutCompat () { }

	}

	[Register ("androidx/appcompat/widget/SearchView", DoNotGenerateAcw = true)]
	public partial class SearchView : AndroidX.AppCompat.Widget.LinearLayoutCompat
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected SearchView () { }

	}
}

namespace AndroidX.Lifecycle
{
	[Register ("androidx/lifecycle/LiveData", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "T" })]
	public abstract partial class LiveData : Java.Lang.Object
	{
	}
}

namespace AndroidX.ViewPager2.Widget
{
	[Register ("androidx/viewpager2/widget/ViewPager2", DoNotGenerateAcw = true)]
	public sealed partial class ViewPager2 : Android.Views.ViewGroup
	{
	}
}

namespace AndroidX.RecyclerView.Widget
{
	[Register ("androidx/recyclerview/widget/ConcatAdapter", DoNotGenerateAcw = true)]
	public sealed partial class ConcatAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter
	{
		// RecyclerView.Adapter's abstract members; with no Java VM they return defaults.
		public override int ItemCount => 0;

		public override void OnBindViewHolder (AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position) { }

		public override AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder (Android.Views.ViewGroup parent, int viewType) => null!;
	}
}

