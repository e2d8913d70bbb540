/*
 * Lets managed code reach a Java layout-binding object whose fields hold two date views, a
 * full-screen information view, a nested loading-indicator binding, a channel icon carousel, a
 * channel pager, a search view and a toolbar. Every member goes over JNI through the one static
 * _members table, and nothing is cached on the managed side. A field is read or written on the
 * Java object each time its property is accessed. Since the constructor is internal, callers get
 * an instance from Bind or one of the two Inflate overloads, and then use Root and the field
 * properties on it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding {

	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/FragmentEpgBinding", DoNotGenerateAcw=true)]
	public sealed partial class FragmentEpgBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		/// <summary>
		/// Returns the same JNI class handle as ThresholdClass, taken from the shared _members
		/// table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the Java.Lang.Object base this type's member table, so calls made through the
			// base resolve against this Java class and not a parent one.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Tells the base class which Java class this wrapper stands for; it must be the same
			// class that _members was built for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type paired with the Java class; _members gets it from the typeof
			// argument it was built with.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer tells the base whether the wrapper
		/// takes over the handle or only copies it.
		/// </summary>
		internal FragmentEpgBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the JNI class name, so that every method and field lookup below resolves on
		/// this exact Java class; a static readonly initializer runs before any member of the type
		/// is used.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/FragmentEpgBinding", typeof (FragmentEpgBinding));

		public unsafe global::Android.Views.View Root {
			[global::Android.Runtime.Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				// Calls getRoot on this instance; the JNI signature declares a ConstraintLayout,
				// but the property exposes it only as a View, so callers must cast to use
				// layout-specific members.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference returned by the call to the wrapper,
				// so no separate delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentEpgBinding']/field[@name='datebuttonviewDateselector']"
		[Register ("datebuttonviewDateselector")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView DatebuttonviewDateselector {
			// Looks up the Java field by its name-and-signature key and wraps the returned local
			// reference; the ! only silences the nullable warning and adds no check at runtime.
			get { return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView> (_members.InstanceFields.GetObjectValue ("datebuttonviewDateselector.Lmobi/valrora/bellelin/pxtvui/ui/views/epg/DateButtonView;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
			set {
				// Makes a temporary local JNI reference to value, so that it can be stored into
				// the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("datebuttonviewDateselector.Lmobi/valrora/bellelin/pxtvui/ui/views/epg/DateButtonView;", this, new JniObjectReference (native_value));
				} finally {
					// Frees the temporary reference whether SetValue returned or threw; the Java
					// field keeps its own reference, and JNI local-reference slots are limited, so
					// skipping this on repeated sets would use them up.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentEpgBinding']/field[@name='dateselectionviewDateselector']"
		[Register ("dateselectionviewDateselector")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView DateselectionviewDateselector {
			// Same read pattern as DatebuttonviewDateselector; the signature key must name
			// DateSelectionView exactly, or the field lookup fails.
			get { return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView> (_members.InstanceFields.GetObjectValue ("dateselectionviewDateselector.Lmobi/valrora/bellelin/pxtvui/ui/views/epg/DateSelectionView;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("dateselectionviewDateselector.Lmobi/valrora/bellelin/pxtvui/ui/views/epg/DateSelectionView;", this, new JniObjectReference (native_value));
				} finally {
					// Frees the temporary reference, as the other setters do.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentEpgBinding']/field[@name='infoView']"
		[Register ("infoView")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView InfoView {
			// Reads the FullScreenInformationView field; the key holds the ui/views package, not
			// ui/views/epg.
			get { return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView> (_members.InstanceFields.GetObjectValue ("infoView.Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("infoView.Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentEpgBinding']/field[@name='progressBar']"
		[Register ("progressBar")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentLoadingIndicatorBinding ProgressBar {
			// This field holds a nested binding object, not a View; its views are reached through
			// that binding's own properties.
			get { return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentLoadingIndicatorBinding> (_members.InstanceFields.GetObjectValue ("progressBar.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentLoadingIndicatorBinding;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("progressBar.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentLoadingIndicatorBinding;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentEpgBinding']/field[@name='recyclerviewChannelIcons']"
		[Register ("recyclerviewChannelIcons")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.ChannelIconCarousel RecyclerviewChannelIcons {
			// Reads the ChannelIconCarousel field through its epg-package signature key.
			get { return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.ChannelIconCarousel> (_members.InstanceFields.GetObjectValue ("recyclerviewChannelIcons.Lmobi/valrora/bellelin/pxtvui/ui/views/epg/ChannelIconCarousel;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("recyclerviewChannelIcons.Lmobi/valrora/bellelin/pxtvui/ui/views/epg/ChannelIconCarousel;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentEpgBinding']/field[@name='searchviewEpg']"
		[Register ("searchviewEpg")]
		public global::AndroidX.AppCompat.Widget.SearchView SearchviewEpg {
			// The key names the AndroidX AppCompat SearchView, not the framework one, and the
			// property type matches it.
			get { return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.SearchView> (_members.InstanceFields.GetObjectValue ("searchviewEpg.Landroidx/appcompat/widget/SearchView;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("searchviewEpg.Landroidx/appcompat/widget/SearchView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentEpgBinding']/field[@name='toolbar']"
		[Register ("toolbar")]
		public global::AndroidX.AppCompat.Widget.Toolbar Toolbar {
			// Reads the AppCompat Toolbar field.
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

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentEpgBinding']/field[@name='viewpagerChannels']"
		[Register ("viewpagerChannels")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.ChannelInfiniteViewPager ViewpagerChannels {
			// Reads the ChannelInfiniteViewPager field; like every getter here it goes back to
			// Java on each access, so callers can keep the result rather than fetch it again.
			get { return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.ChannelInfiniteViewPager> (_members.InstanceFields.GetObjectValue ("viewpagerChannels.Lmobi/valrora/bellelin/pxtvui/ui/views/epg/ChannelInfiniteViewPager;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("viewpagerChannels.Lmobi/valrora/bellelin/pxtvui/ui/views/epg/ChannelInfiniteViewPager;", this, new JniObjectReference (native_value));
				} finally {
					// Frees the temporary reference, as the other setters do.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentEpgBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentEpgBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentEpgBinding? Bind (global::Android.Views.View rootView)
		{
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentEpgBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rootView is sent as IntPtr.Zero, so Java receives null and the Java bind
				// method decides what follows; the managed return is declared nullable.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				// Static call, so no instance is needed; the argument block lives on the stack
				// only for this call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentEpgBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView's managed wrapper alive until the JNI call has returned, so its
				// handle cannot be released while Java is still using it.
				global::System.GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentEpgBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentEpgBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentEpgBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentEpgBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null inflater goes to Java as a null reference; the Java method decides what to
				// do with it.
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentEpgBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps inflater reachable until after the call, as in Bind.
				global::System.GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentEpgBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentEpgBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentEpgBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentEpgBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				// parent is optional; null is sent as IntPtr.Zero.
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// attachToParent is passed on unchanged as a JNI boolean.
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentEpgBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both inflater and parent are kept alive, since both handles were handed to Java.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (parent);
			}
		}

	}
}
