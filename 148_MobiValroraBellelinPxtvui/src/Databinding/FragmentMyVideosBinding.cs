/*
 * Lets managed code reach a Java layout-binding object with a custom tab layout, a toolbar, an
 * AndroidX ViewPager2 and a plain separator View. It works the same way as the EPG binding: Bind
 * or Inflate calls a static Java method and wraps the result, then Root and the field properties
 * reach into that Java object over JNI each time they are used. The static _members table keyed by
 * this class's JNI name serves all these lookups, and the internal constructor leaves those static
 * calls as the way to get an instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding {

	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosBinding", DoNotGenerateAcw=true)]
	public sealed partial class FragmentMyVideosBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		/// <summary>
		/// Gives the JNI class handle held by _members, the same one ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets base-class calls resolve against this class's member table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Names this Java class to the base; it must match the class _members was built for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, with ownership set by transfer.
		/// </summary>
		internal FragmentMyVideosBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per class; a JNI name that does not match the Java class would make every
		/// lookup below fail.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosBinding", typeof (FragmentMyVideosBinding));

		public unsafe global::Android.Views.View Root {
			[global::Android.Runtime.Register ("getRoot", "()Landroidx/coordinatorlayout/widget/CoordinatorLayout;", "")]
			get {
				const string __id = "getRoot.()Landroidx/coordinatorlayout/widget/CoordinatorLayout;";
				// Calls getRoot on this instance; Java declares a CoordinatorLayout, but the
				// property gives back a View.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentMyVideosBinding']/field[@name='tablayoutMyVideos']"
		[Register ("tablayoutMyVideos")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.BellelinTabLayout TablayoutMyVideos {
			// Reads the BellelinTabLayout field through its ui/views signature key; the ! adds no
			// runtime null check.
			get { return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.BellelinTabLayout> (_members.InstanceFields.GetObjectValue ("tablayoutMyVideos.Lmobi/valrora/bellelin/pxtvui/ui/views/BellelinTabLayout;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("tablayoutMyVideos.Lmobi/valrora/bellelin/pxtvui/ui/views/BellelinTabLayout;", this, new JniObjectReference (native_value));
				} finally {
					// Frees the temporary local reference even if SetValue threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentMyVideosBinding']/field[@name='toolbar']"
		[Register ("toolbar")]
		public global::AndroidX.AppCompat.Widget.Toolbar Toolbar {
			// Reads the AppCompat Toolbar field, with the same key as the EPG binding's toolbar
			// but looked up on this class.
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.Toolbar> (_members.InstanceFields.GetObjectValue ("toolbar.Landroidx/appcompat/widget/Toolbar;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("toolbar.Landroidx/appcompat/widget/Toolbar;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentMyVideosBinding']/field[@name='viewpagerMyVideos']"
		[Register ("viewpagerMyVideos")]
		public global::AndroidX.ViewPager2.Widget.ViewPager2 ViewpagerMyVideos {
			// The field is the AndroidX ViewPager2 type, and the key must say
			// viewpager2/widget/ViewPager2 to match it.
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.ViewPager2.Widget.ViewPager2> (_members.InstanceFields.GetObjectValue ("viewpagerMyVideos.Landroidx/viewpager2/widget/ViewPager2;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("viewpagerMyVideos.Landroidx/viewpager2/widget/ViewPager2;", this, new JniObjectReference (native_value));
				} finally {
					// Frees the temporary reference after the field is set.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentMyVideosBinding']/field[@name='viewTabsSeparator']"
		[Register ("viewTabsSeparator")]
		public global::Android.Views.View ViewTabsSeparator {
			// The separator field is typed as a plain View in both the key and the property.
			get { return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("viewTabsSeparator.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("viewTabsSeparator.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					// Frees the temporary reference, as the other setters do.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentMyVideosBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentMyVideosBinding? Bind (global::Android.Views.View rootView)
		{
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rootView reaches Java as null; the result is declared nullable.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentMyVideosBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView alive until the Java call is done with its handle.
				global::System.GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentMyVideosBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentMyVideosBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null inflater is sent as a null reference.
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentMyVideosBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps inflater reachable until the call returns.
				global::System.GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentMyVideosBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentMyVideosBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentMyVideosBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				// parent is optional and goes over as IntPtr.Zero when null.
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// attachToParent is passed straight through as a JNI boolean.
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentMyVideosBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both handles went to Java, so both wrappers are kept alive until the call ends.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (parent);
			}
		}

	}
}
