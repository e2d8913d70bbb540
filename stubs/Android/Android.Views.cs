// Stand-in for Android's android.view API (host): no Java VM runs here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
	[Register ("android/view/Surface", DoNotGenerateAcw = true)]
	public partial class Surface : Java.Lang.Object
	{
	}

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object
	{
	}
}

namespace Android.Views.Animations
{
	[Register ("android/view/animation/Interpolator", "", "Android.Views.Animations.IInterpolatorInvoker")]
	public partial interface IInterpolator : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

// Stand-in for Android's android.view API (host): no Java VM runs here, so every call into Java returns its type's default.
namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/View", typeof (View));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Lets stand-in subclasses declared without constructors (e.g. in other stand-in files) compile.
		protected View () { }

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public View (Android.Content.Context? context) { }

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public View (Android.Content.Context? context, Android.Util.IAttributeSet? attrs) { }

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public View (Android.Content.Context? context, Android.Util.IAttributeSet? attrs, int defStyleAttr) { }
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract partial class ViewGroup : Android.Views.View
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/ViewGroup", typeof (ViewGroup));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Lets stand-in subclasses declared without constructors (e.g. other stand-in files' PlayerView) compile.
		protected ViewGroup () { }

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public ViewGroup (Android.Content.Context? context) : base (context) { }

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public ViewGroup (Android.Content.Context? context, Android.Util.IAttributeSet? attrs) : base (context, attrs) { }

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public ViewGroup (Android.Content.Context? context, Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
	}
}

namespace Android.Views
{
	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public abstract partial class LayoutInflater : Java.Lang.Object
	{
		protected LayoutInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

// Stand-in for Android's Android.Views API (host): no Java VM runs here; calls into Java return defaults.
namespace Android.Views
{
	public partial class ViewGroup : global::Android.Views.View
	{
		protected virtual void OnLayout (bool changed, int l, int t, int r, int b) { }
	}
}

// Stand-in for Android's android.view, android.content and android.text APIs (host): no Java VM runs here, so every call into Java returns its type's default.
namespace Android.Views
{
	public partial class View
	{
		[Register ("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
		public partial interface IOnClickListener : IJavaObject, IJavaPeerable, IDisposable
		{
		}
	}
}

namespace Android.Content
{
	[Register ("android/content/DialogInterface$OnDismissListener", "", "Android.Content.IDialogInterfaceOnDismissListenerInvoker")]
	public partial interface IDialogInterfaceOnDismissListener : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

namespace Android.Text
{
	[Register ("android/text/Editable", "", "Android.Text.IEditableInvoker")]
	public partial interface IEditable : Java.Lang.ICharSequence
	{
	}
}
