/*
 * Wraps two Java view-binding classes so that C# code can reach their child views through JNI.
 * Each wrapper reads and writes Java instance fields through properties. Its static Bind and
 * Inflate methods call the matching Java static methods and wrap the Java object they return.
 * Every member goes through the class's static _members table, which looks up fields and methods
 * by "name.signature" keys. Objects returned from Java come back as local references, and
 * GetObject takes them over with TransferLocalRef. Local references made for setters are freed in
 * finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentAudioAndSubtitlesOptionsBinding']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesOptionsBinding", DoNotGenerateAcw=true)]
	public sealed partial class FragmentAudioAndSubtitlesOptionsBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentAudioAndSubtitlesOptionsBinding']/field[@name='recyclerviewAudioAndSubtitles']"
		[Register ("recyclerviewAudioAndSubtitles")]
		public global::AndroidX.RecyclerView.Widget.RecyclerView RecyclerviewAudioAndSubtitles {
			// Reads the Java field by its name plus JNI type signature. The returned local
			// reference is handed to GetObject with TransferLocalRef, so the wrapper it returns
			// owns that reference and the caller must not free it.
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (_members.InstanceFields.GetObjectValue ("recyclerviewAudioAndSubtitles.Landroidx/recyclerview/widget/RecyclerView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Each write creates a new local reference for the value. The Java field then holds
			// its own reference to the object, so the local one is only needed for the duration of
			// the SetValue call.
			set {
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("recyclerviewAudioAndSubtitles.Landroidx/recyclerview/widget/RecyclerView;", this, new JniObjectReference (__id));
				} finally {
					// Runs even if SetValue throws, so repeated writes do not pile up local
					// references, which the JNI local reference table can hold only a limited
					// number of.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		/// <summary>
		/// 'new' hides the inherited class_ref, so code going through this type gets the handle of
		/// this Java class rather than the base one. The handle is owned by _members and must not
		/// be freed.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the Java.Lang.Object base the same per-type lookup table that this class's own
			// members use.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this Java class to the base-class runtime plumbing. The attributes hide it
			// and ThresholdType from the debugger and from IntelliSense.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer value tells the base
		/// how to treat javaReference, for example whether to take over a local reference.
		/// </summary>
		internal FragmentAudioAndSubtitlesOptionsBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Android.Views.View Root {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentAudioAndSubtitlesOptionsBinding']/method[@name='getRoot' and count(parameter)=0]"
			[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				// Calls Java getRoot virtually on the wrapped object. The Java method returns a
				// ConstraintLayout, but the property is typed as View, the return type
				// IViewBinding requires, so callers must cast to use layout-specific members.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentAudioAndSubtitlesOptionsBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesOptionsBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentAudioAndSubtitlesOptionsBinding Bind (global::Android.Views.View rootView)
		{
			// Binds to an already inflated view hierarchy. Unlike Inflate, it creates no views.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rootView is passed to Java as a null reference. Java bind decides what
				// happens in that case.
				__args [0] = new JniArgumentValue (rootView == null ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesOptionsBinding;", __args);
				// The Java result arrives as a local reference, and TransferLocalRef makes the
				// returned wrapper its owner.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentAudioAndSubtitlesOptionsBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView reachable until the Java call has finished. Once its Handle has
				// been read, nothing else in this method uses the wrapper, and a collection could
				// release the Java reference while bind is still using it.
				global::System.GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentAudioAndSubtitlesOptionsBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesOptionsBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentAudioAndSubtitlesOptionsBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			// Inflates the layout with no parent. The Java side decides the layout parameters of
			// the new root.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null inflater is sent as a null Java reference rather than being rejected in
				// C#.
				__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesOptionsBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentAudioAndSubtitlesOptionsBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps inflater alive through the call for the same reason as in Bind.
				global::System.GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentAudioAndSubtitlesOptionsBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesOptionsBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentAudioAndSubtitlesOptionsBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent)
		{
			// With a non-null parent, attachToParent chooses whether the new root is added to
			// parent or only uses parent for its layout parameters.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The slot order inflater, parent, attachToParent must match the JNI signature
				// string passed to InvokeObjectMethod; swapping slots would send arguments of the
				// wrong type.
				__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// The C# bool is passed as the JNI boolean that the 'Z' in the signature expects.
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesOptionsBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentAudioAndSubtitlesOptionsBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both reference arguments stay reachable until Java returns. attachToParent is a
				// value and needs no such guard.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (parent);
			}
		}

		/// <summary>
		/// The single lookup table for this class, created when the type is initialised and shared
		/// by every property, Bind, Inflate, Root and the overrides above. Its Java class name must
		/// match the Register attribute on the class, or lookups by "name.signature" fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/FragmentAudioAndSubtitlesOptionsBinding", typeof (FragmentAudioAndSubtitlesOptionsBinding));
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentDynamicContentBinding']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/FragmentDynamicContentBinding", DoNotGenerateAcw=true)]
	public sealed partial class FragmentDynamicContentBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentDynamicContentBinding']/field[@name='dynamicContentRecyclerview']"
		[Register ("dynamicContentRecyclerview")]
		public global::AndroidX.RecyclerView.Widget.RecyclerView DynamicContentRecyclerview {
			// Same read pattern as the other field properties. Each get wraps a fresh local
			// reference, so repeated reads do not reuse one reference across calls.
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (_members.InstanceFields.GetObjectValue ("dynamicContentRecyclerview.Landroidx/recyclerview/widget/RecyclerView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference made here lives only until the finally block below deletes
				// it.
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("dynamicContentRecyclerview.Landroidx/recyclerview/widget/RecyclerView;", this, new JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentDynamicContentBinding']/field[@name='dynamicContentStickyLinearlayout']"
		[Register ("dynamicContentStickyLinearlayout")]
		public global::Android.Widget.LinearLayout DynamicContentStickyLinearlayout {
			get {
				// Typed as a plain Android LinearLayout. The signature key must name that exact
				// Java type, or the field lookup fails.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.LinearLayout> (_members.InstanceFields.GetObjectValue ("dynamicContentStickyLinearlayout.Landroid/widget/LinearLayout;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same create, set, delete order as the other setters; deleting before SetValue
				// would pass an invalid reference.
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("dynamicContentStickyLinearlayout.Landroid/widget/LinearLayout;", this, new JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentDynamicContentBinding']/field[@name='dynamicContentToolbar']"
		[Register ("dynamicContentToolbar")]
		public global::AndroidX.AppCompat.Widget.Toolbar DynamicContentToolbar {
			get {
				// The JNI signature names the AndroidX AppCompat Toolbar, so the returned wrapper
				// is that class and not the platform android.widget.Toolbar.
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.Toolbar> (_members.InstanceFields.GetObjectValue ("dynamicContentToolbar.Landroidx/appcompat/widget/Toolbar;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value must be an AndroidX AppCompat Toolbar. Java field assignment does not
				// itself check the type of the object stored.
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("dynamicContentToolbar.Landroidx/appcompat/widget/Toolbar;", this, new JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentDynamicContentBinding']/field[@name='dynamicSortingBtn']"
		[Register ("dynamicSortingBtn")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageButton DynamicSortingBtn {
			get {
				// Typed as AppCompatImageButton, matching the field's JNI signature in the key.
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageButton> (_members.InstanceFields.GetObjectValue ("dynamicSortingBtn.Landroidx/appcompat/widget/AppCompatImageButton;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Assigning a new button here changes only the Java field. It does not move or
				// replace any view in the inflated hierarchy.
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("dynamicSortingBtn.Landroidx/appcompat/widget/AppCompatImageButton;", this, new JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentDynamicContentBinding']/field[@name='infoView']"
		[Register ("infoView")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView InfoView {
			get {
				// The field's type is an app view class, FullScreenInformationView, which lives in
				// the UI.Views namespace. The string key has to carry its full Java type
				// signature.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView> (_members.InstanceFields.GetObjectValue ("infoView.Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same local-reference handling as the other setters, and the local reference is
				// freed in finally.
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("infoView.Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;", this, new JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentDynamicContentBinding']/field[@name='progressBar']"
		[Register ("progressBar")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentLoadingIndicatorBinding ProgressBar {
			get {
				// This field holds another binding object, ComponentLoadingIndicatorBinding,
				// rather than a view. Reaching the loading indicator's own views goes through that
				// second wrapper.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentLoadingIndicatorBinding> (_members.InstanceFields.GetObjectValue ("progressBar.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentLoadingIndicatorBinding;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Stores a binding object rather than a view. As with the other setters, only the
				// Java field changes and the view hierarchy stays as it is.
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("progressBar.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentLoadingIndicatorBinding;", this, new JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentDynamicContentBinding']/field[@name='toolbarTitle']"
		[Register ("toolbarTitle")]
		public global::Android.Widget.TextView ToolbarTitle {
			get {
				// Reads the TextView field. A Java null field comes back as a zero handle, and
				// GetObject then yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("toolbarTitle.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Local reference created for the duration of the SetValue call only.
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("toolbarTitle.Landroid/widget/TextView;", this, new JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		/// <summary>
		/// Hides the inherited class_ref in the same way as the first class, returning this class's
		/// handle from its own _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared table so base-class lookups resolve against this Java class.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same threshold values as the first class, taken from this class's _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed peer type recorded in _members, which is this class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Reachable only within the assembly, so outside callers get instances from Bind, Inflate
		/// or a wrapped field value.
		/// </summary>
		internal FragmentDynamicContentBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Android.Views.View Root {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentDynamicContentBinding']/method[@name='getRoot' and count(parameter)=0]"
			[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				// Virtual Java getRoot call. The ConstraintLayout result is exposed as View to
				// satisfy IViewBinding.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentDynamicContentBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentDynamicContentBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentDynamicContentBinding Bind (global::Android.Views.View rootView)
		{
			// Binds to existing views without inflating, and returns a wrapper whose fields point
			// into rootView's hierarchy.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view becomes a null Java reference, and no C# check is made first.
				__args [0] = new JniArgumentValue (rootView == null ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentDynamicContentBinding;", __args);
				// Wraps the returned local reference and takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentDynamicContentBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView reachable until the Java call has returned.
				global::System.GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentDynamicContentBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentDynamicContentBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentDynamicContentBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			// Single-argument inflate, which attaches the result to no parent.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null inflater is passed through unchecked.
				__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentDynamicContentBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentDynamicContentBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Guards the inflater wrapper until the Java call completes.
				global::System.GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentDynamicContentBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentDynamicContentBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentDynamicContentBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent)
		{
			// Three-argument inflate. The stack buffer holds exactly three JNI argument slots.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The slot order inflater, parent, attachToParent follows the signature string two
				// lines below.
				__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// Passed as the JNI boolean the 'Z' in the signature denotes.
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentDynamicContentBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentDynamicContentBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both reference arguments are kept alive until after InvokeObjectMethod returns.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (parent);
			}
		}

		/// <summary>
		/// Lookup table for FragmentDynamicContentBinding, built once at type initialisation and
		/// used by every member above. Its class name must equal the one in the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/FragmentDynamicContentBinding", typeof (FragmentDynamicContentBinding));
	}
}
