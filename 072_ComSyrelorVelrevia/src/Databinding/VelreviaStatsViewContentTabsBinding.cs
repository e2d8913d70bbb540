/*
 * Wraps the Java view-binding class for a ConstraintLayout-rooted layout that holds a Guideline, a
 * separator View, an inner ConstraintLayout and a ViewPager2, so C# can read or replace those
 * fields and create the binding. Field access and the static bind and inflate calls all pass
 * through JNI using the shared _members table and the literal signature string beside each call.
 * Each local reference these members create is either handed to GetObject with TransferLocalRef or
 * deleted in a finally block, so none outlives the member that made it.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Databinding {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewContentTabsBinding']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/databinding/VelreviaStatsViewContentTabsBinding", DoNotGenerateAcw=true)]
	public sealed class VelreviaStatsViewContentTabsBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewContentTabsBinding']/field[@name='hCenter']"
		[Register ("hCenter")]
		public global::AndroidX.ConstraintLayout.Widget.Guideline HCenter {
			get {
				// GetObject is asked for a Guideline, so the wrapper comes back as that managed
				// type. The field's JNI type string must name
				// androidx/constraintlayout/widget/Guideline or the field lookup fails.
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.Guideline> (_members.InstanceFields.GetObjectValue ("hCenter.Landroidx/constraintlayout/widget/Guideline;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// The local reference made here belongs to this setter alone and is freed in the
				// finally block; the caller's value object is untouched and stays usable.
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("hCenter.Landroidx/constraintlayout/widget/Guideline;", this, new JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewContentTabsBinding']/field[@name='separatorLine']"
		[Register ("separatorLine")]
		public global::Android.Views.View SeparatorLine {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("separatorLine.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("separatorLine.Landroid/view/View;", this, new JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewContentTabsBinding']/field[@name='statsContentContainer']"
		[Register ("statsContentContainer")]
		public global::AndroidX.ConstraintLayout.Widget.ConstraintLayout StatsContentContainer {
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (_members.InstanceFields.GetObjectValue ("statsContentContainer.Landroidx/constraintlayout/widget/ConstraintLayout;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("statsContentContainer.Landroidx/constraintlayout/widget/ConstraintLayout;", this, new JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewContentTabsBinding']/field[@name='statsPager']"
		[Register ("statsPager")]
		public global::AndroidX.ViewPager2.Widget.ViewPager2 StatsPager {
			get {
				// StatsPager is typed as the AndroidX ViewPager2, so the ViewPager2 binding
				// library must be referenced for this getter to compile and for GetObject to have
				// a managed type to return.
				return global::Java.Lang.Object.GetObject<global::AndroidX.ViewPager2.Widget.ViewPager2> (_members.InstanceFields.GetObjectValue ("statsPager.Landroidx/viewpager2/widget/ViewPager2;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("statsPager.Landroidx/viewpager2/widget/ViewPager2;", this, new JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared static table lets inherited Java.Lang.Object code look members
			// up against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report to the base class the Java class and managed
			// type this wrapper stands for. Both are taken from _members, so they cannot disagree.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The JNI class name here must equal the one in the Register attribute on the class. The
		/// table is created when the type is initialized and resolves the class and each member
		/// lazily, on first use of its signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/databinding/VelreviaStatsViewContentTabsBinding", typeof (VelreviaStatsViewContentTabsBinding));

		/// <summary>
		/// Used when the runtime wraps a Java instance that already exists, as GetObject does for
		/// the results of Bind and Inflate.
		/// </summary>
		internal VelreviaStatsViewContentTabsBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewContentTabsBinding']/method[@name='getRoot' and count(parameter)=0]"
		public unsafe global::Android.Views.View Root {
			// The signature returns ConstraintLayout while the property exposes View. Keep the
			// Java return type in the string, because JNI finds the method by its exact signature.
			[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewContentTabsBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewContentTabsBinding;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewContentTabsBinding? Bind (global::Android.Views.View rootView)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rootView becomes a zero handle; no managed null check is made before the
				// Java call.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewContentTabsBinding;", __args);
				// There is no ! here because the declared return type is nullable. Callers must
				// handle a null binding, which GetObject yields when the Java call returns a null
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewContentTabsBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (rootView);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewContentTabsBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewContentTabsBinding;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewContentTabsBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewContentTabsBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewContentTabsBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps inflater reachable until the Java call returns, since __args carries only
				// its raw handle, which the garbage collector does not track.
				GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewContentTabsBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewContentTabsBinding;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewContentTabsBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// The flag goes to Java unchanged as a JNI boolean. A null parent was already
				// turned into a zero handle on the line above.
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewContentTabsBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewContentTabsBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (inflater);
				GC.KeepAlive (parent);
			}
		}

	}
}
#pragma warning restore 1591
