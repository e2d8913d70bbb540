/*
 * Wraps a Java view-binding object whose root is a LinearLayout, with field properties for a
 * LinearLayout of content and a ViewPager2. Each property reads or writes the Java field by name
 * and JNI descriptor through the static _members table. Root calls the Java getRoot. Bind attaches
 * a binding to an existing view, and the two Inflate overloads create the views. Each static call
 * hands its arguments to Java as raw handles and wraps the returned Java object in a managed peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Databinding {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewStandingsBinding']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/databinding/VelreviaStatsViewStandingsBinding", DoNotGenerateAcw=true)]
	public sealed partial class VelreviaStatsViewStandingsBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewStandingsBinding']/field[@name='standingsContent']"
		[Register ("standingsContent")]
		public global::Android.Widget.LinearLayout StandingsContent {
			// Reads the Java field "standingsContent". TransferLocalRef makes GetObject own the
			// local reference that the read returns.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.LinearLayout> (_members.InstanceFields.GetObjectValue ("standingsContent.Landroid/widget/LinearLayout;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// SetValue needs a raw JNI reference, so the managed value is first turned into a
				// temporary local reference.
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("standingsContent.Landroid/widget/LinearLayout;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					// Released in finally, so a failing SetValue still frees the local reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewStandingsBinding']/field[@name='standingsPager']"
		[Register ("standingsPager")]
		public global::AndroidX.ViewPager2.Widget.ViewPager2 StandingsPager {
			// Reads "standingsPager". The descriptor must name ViewPager2's full Java class path,
			// or the field lookup fails at run time.
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.ViewPager2.Widget.ViewPager2> (_members.InstanceFields.GetObjectValue ("standingsPager.Landroidx/viewpager2/widget/ViewPager2;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Follows the same sequence as the other setters: create a local reference, store
				// it, then delete it.
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("standingsPager.Landroidx/viewpager2/widget/ViewPager2;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		/// <summary>
		/// The JNI class handle from _members, hiding the base class's member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static table, so the base class resolves members through the same
			// lookups as this class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this Java class to the base class as the wrapper's own level; it must agree
			// with ThresholdType.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when it wraps a Java instance it already holds. transfer decides who
		/// releases javaReference.
		/// </summary>
		internal VelreviaStatsViewStandingsBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Android.Views.View Root {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewStandingsBinding']/method[@name='getRoot' and count(parameter)=0]"
			[Register ("getRoot", "()Landroid/widget/LinearLayout;", "")]
			get {
				// Java declares the return type as LinearLayout, while the property type is View,
				// so callers cast if they need LinearLayout members.
				const string __id = "getRoot.()Landroid/widget/LinearLayout;";
				// InvokeAbstractObjectMethod dispatches virtually to getRoot with no arguments.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewStandingsBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewStandingsBinding;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewStandingsBinding? Bind (global::Android.Views.View rootView)
		{
			try {
				var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				// null is passed to Java as IntPtr.Zero; otherwise the view's own handle is
				// passed.
				__a [0] = new global::Java.Interop.JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewStandingsBinding;", __a);
				// Takes over the returned local reference and yields the managed wrapper, or null
				// if Java returned none.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewStandingsBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView's wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewStandingsBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewStandingsBinding;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewStandingsBinding? Inflate (global::Android.Views.LayoutInflater inflater)
		{
			try {
				var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The one-argument overload passes only the inflater, in a single stack-allocated
				// slot.
				__a [0] = new global::Java.Interop.JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewStandingsBinding;", __a);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewStandingsBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Prevents collection of the inflater wrapper during the JNI call.
				global::System.GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewStandingsBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewStandingsBinding;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewStandingsBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
		{
			try {
				// The slot order must follow the JNI signature exactly. Swapping the parent and
				// flag slots would pass values of the wrong JNI type.
				var __a = stackalloc global::Java.Interop.JniArgumentValue [3];
				__a [0] = new global::Java.Interop.JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__a [1] = new global::Java.Interop.JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// The C# bool is marshalled as a JNI boolean.
				__a [2] = new global::Java.Interop.JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewStandingsBinding;", __a);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewStandingsBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
				// Both reference arguments stay reachable until the call ends.
				global::System.GC.KeepAlive (parent);
			}
		}

		/// <summary>
		/// A single static table serves every instance; its class name string must match the
		/// Register attribute, or no Java member can be resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/databinding/VelreviaStatsViewStandingsBinding", typeof (VelreviaStatsViewStandingsBinding));
	}
}
