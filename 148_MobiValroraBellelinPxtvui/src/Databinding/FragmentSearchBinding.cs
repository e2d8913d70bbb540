/*
 * Exposes a Java view-binding object to .NET code, with each child view reachable as a property
 * backed by a field on the Java object. Every property reads or writes its Java field through JNI,
 * using a "name.signature" key that the shared static _members table resolves, so a mismatch in a
 * key string fails only at run time. Instances come from the static Bind and Inflate methods,
 * which call the Java static methods of the same names and wrap the returned reference; Root then
 * asks that object for its top view. No field value is cached in managed code, so each property
 * read goes back into Java and returns whatever the Java field holds at that moment.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentSearchBinding']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/FragmentSearchBinding", DoNotGenerateAcw=true)]
	public sealed partial class FragmentSearchBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentSearchBinding']/field[@name='imageviewNoResultsIcon']"
		[global::Android.Runtime.Register ("imageviewNoResultsIcon")]
		public global::Android.Widget.ImageView ImageviewNoResultsIcon {
			// GetObjectValue fetches the Java field as a local reference, and TransferLocalRef
			// hands that reference to the returned wrapper, which then owns it, so no separate
			// DeleteLocalRef is needed here. A null Java field gives a zero handle, and GetObject
			// then returns null despite the non-nullable property type.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("imageviewNoResultsIcon.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// ToLocalJniHandle makes a new local reference to the value's Java peer, and SetValue
			// stores it in the Java field, which keeps its own reference to the object.
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("imageviewNoResultsIcon.Landroid/widget/ImageView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Runs even if SetValue throws, so the temporary local reference is always
					// released.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentSearchBinding']/field[@name='infoView']"
		[global::Android.Runtime.Register ("infoView")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView InfoView {
			// Same read and write pattern as ImageviewNoResultsIcon; only the key and wrapper type
			// differ, and the type in the key must match the Java field's declared type or the
			// lookup fails.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView> (_members.InstanceFields.GetObjectValue ("infoView.Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("infoView.Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentSearchBinding']/field[@name='progressBarSearch']"
		[global::Android.Runtime.Register ("progressBarSearch")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentLoadingIndicatorBinding ProgressBarSearch {
			// This field holds another binding object rather than a widget, so the value is
			// wrapped as ComponentLoadingIndicatorBinding instead of a view type.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentLoadingIndicatorBinding> (_members.InstanceFields.GetObjectValue ("progressBarSearch.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentLoadingIndicatorBinding;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("progressBarSearch.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentLoadingIndicatorBinding;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentSearchBinding']/field[@name='radioGroup']"
		[global::Android.Runtime.Register ("radioGroup")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Filter.FilterRadioGroup RadioGroup {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Filter.FilterRadioGroup> (_members.InstanceFields.GetObjectValue ("radioGroup.Lmobi/valrora/bellelin/pxtvui/ui/views/filter/FilterRadioGroup;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("radioGroup.Lmobi/valrora/bellelin/pxtvui/ui/views/filter/FilterRadioGroup;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentSearchBinding']/field[@name='recyclerviewSearch']"
		[global::Android.Runtime.Register ("recyclerviewSearch")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.TopFadeRecyclerView RecyclerviewSearch {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.TopFadeRecyclerView> (_members.InstanceFields.GetObjectValue ("recyclerviewSearch.Lmobi/valrora/bellelin/pxtvui/ui/common/views/TopFadeRecyclerView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("recyclerviewSearch.Lmobi/valrora/bellelin/pxtvui/ui/common/views/TopFadeRecyclerView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentSearchBinding']/field[@name='scrollviewCategory']"
		[global::Android.Runtime.Register ("scrollviewCategory")]
		public global::Android.Widget.HorizontalScrollView ScrollviewCategory {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.HorizontalScrollView> (_members.InstanceFields.GetObjectValue ("scrollviewCategory.Landroid/widget/HorizontalScrollView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("scrollviewCategory.Landroid/widget/HorizontalScrollView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentSearchBinding']/field[@name='searchview']"
		[global::Android.Runtime.Register ("searchview")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Search.BellelinSearchView Searchview {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Search.BellelinSearchView> (_members.InstanceFields.GetObjectValue ("searchview.Lmobi/valrora/bellelin/pxtvui/ui/views/search/BellelinSearchView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("searchview.Lmobi/valrora/bellelin/pxtvui/ui/views/search/BellelinSearchView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentSearchBinding']/field[@name='textviewSearchHint']"
		[global::Android.Runtime.Register ("textviewSearchHint")]
		public global::Android.Widget.TextView TextviewSearchHint {
			// TextviewSearchHint and TextviewSearchNoResults share the TextView type but read
			// different Java fields, so each key string must name its own field.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewSearchHint.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewSearchHint.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentSearchBinding']/field[@name='textviewSearchNoResults']"
		[global::Android.Runtime.Register ("textviewSearchNoResults")]
		public global::Android.Widget.TextView TextviewSearchNoResults {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewSearchNoResults.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewSearchNoResults.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentSearchBinding']/field[@name='toolbar']"
		[global::Android.Runtime.Register ("toolbar")]
		public global::AndroidX.AppCompat.Widget.Toolbar Toolbar {
			// The key's signature names the AndroidX AppCompat Toolbar, so the wrapper type must
			// be that class and not the platform Android.Widget.Toolbar.
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.Toolbar> (_members.InstanceFields.GetObjectValue ("toolbar.Landroidx/appcompat/widget/Toolbar;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("toolbar.Landroidx/appcompat/widget/Toolbar;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentSearchBinding']/field[@name='viewCategorySeparator']"
		[global::Android.Runtime.Register ("viewCategorySeparator")]
		public global::Android.Views.View ViewCategorySeparator {
			// Typed as the plain View base, so callers get only View members unless they cast.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("viewCategorySeparator.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("viewCategorySeparator.Landroid/view/View;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Returns the JNI handle of the Java class this type wraps, taken from _members; new hides
		/// the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this type's own member table, so lookups made through the base class
		/// resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so they always name this exact
		/// Java class and this managed type; the runtime uses them as the reference pair for this
		/// wrapper.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
		
		/// <summary>
		/// Built once per type from the JNI class name, which must match the Register attribute on
		/// the class; every field and method key in this file is resolved against this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/FragmentSearchBinding", typeof (FragmentSearchBinding));

		/// <summary>
		/// Used when an existing Java reference is wrapped, as GetObject does in Bind and Inflate;
		/// transfer says whether the wrapper takes over that reference. Being internal, it leaves
		/// no public way to create an instance without a Java object behind it.
		/// </summary>
		internal FragmentSearchBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentSearchBinding']/method[@name='getRoot' and count(parameter)=0]"
		public unsafe global::Android.Views.View Root {
			// The registered Java signature returns ConstraintLayout while the property is typed
			// View, so the result is exposed only as a View.
			[global::Android.Runtime.Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				// Calls getRoot on the Java object on every read, with no arguments and no
				// caching, and wraps the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentSearchBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentSearchBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentSearchBinding? Bind (global::Android.Views.View rootView)
		{
			// Packs the single argument into a stack-allocated JNI argument array. A null rootView
			// becomes a zero handle, so the Java bind method receives null and decides what
			// happens.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentSearchBinding;", __args);
				// TransferLocalRef gives the returned local reference to the wrapper; a zero
				// handle gives null, which the nullable return type allows.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentSearchBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView reachable until the Java call has returned, so its peer cannot be
				// collected while only its raw handle is in use.
				global::System.GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentSearchBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentSearchBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentSearchBinding? Inflate (global::Android.Views.LayoutInflater inflater)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same packing as Bind: a null inflater is passed on as a zero handle rather than
				// rejected on the managed side.
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentSearchBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentSearchBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='FragmentSearchBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentSearchBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentSearchBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
		{
			// Three slots, filled in the order of the Java signature: inflater, parent, boolean;
			// reordering them would mismatch the signature string.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				// parent is optional, and null goes to Java as a zero handle.
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// attachToParent is passed as a JNI boolean value.
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/FragmentSearchBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.FragmentSearchBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both reference arguments are kept alive until the call ends; the boolean needs
				// no such step.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (parent);
			}
		}
		
	}
}
