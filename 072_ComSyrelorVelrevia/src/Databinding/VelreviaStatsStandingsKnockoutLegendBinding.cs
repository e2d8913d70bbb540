/*
 * Gives C# typed access to a Java view-binding class whose root is a LinearLayout, exposing its
 * four TextView fields and its static bind and inflate factories. Property getters and setters
 * read and write the Java field of the same name through JNI. Bind and the two Inflate overloads
 * pack their arguments into a stack array, call the Java static method and wrap the object it
 * returns. Every member goes through the one static _members table, which resolves the class and
 * each member from the signature strings given to it, so those strings must match the Java class
 * exactly.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Databinding {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsStandingsKnockoutLegendBinding']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/databinding/VelreviaStatsStandingsKnockoutLegendBinding", DoNotGenerateAcw=true)]
	public sealed class VelreviaStatsStandingsKnockoutLegendBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsStandingsKnockoutLegendBinding']/field[@name='agg']"
		[Register ("agg")]
		public global::Android.Widget.TextView Agg {
			// Reads the Java field by name and JNI type and receives a local reference. GetObject
			// with TransferLocalRef hands that reference to the returned wrapper, which takes
			// ownership of it, so the getter leaves no local reference open. The trailing ! only
			// silences the compiler's null warning and adds no runtime check.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("agg.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// ToLocalJniHandle makes a fresh local reference to the value's Java object, or a
				// zero handle for null, which sets the Java field to null. The finally block
				// deletes the reference even when SetValue throws, because unfreed local
				// references pile up in the thread's bounded JNI local reference table.
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("agg.Landroid/widget/TextView;", this, new JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsStandingsKnockoutLegendBinding']/field[@name='firstLeg']"
		[Register ("firstLeg")]
		public global::Android.Widget.TextView FirstLeg {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("firstLeg.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("firstLeg.Landroid/widget/TextView;", this, new JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsStandingsKnockoutLegendBinding']/field[@name='label']"
		[Register ("label")]
		public global::Android.Widget.TextView Label {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("label.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("label.Landroid/widget/TextView;", this, new JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsStandingsKnockoutLegendBinding']/field[@name='secondLeg']"
		[Register ("secondLeg")]
		public global::Android.Widget.TextView SecondLeg {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("secondLeg.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("secondLeg.Landroid/widget/TextView;", this, new JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		/// <summary>
		/// Returns the handle of the Java class resolved by _members; the new modifier hides any
		/// inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once when the type is initialized, pairing the JNI class name with this managed
		/// type. It looks up the class and each field or method when its signature string is first
		/// used, so a typo in any of those strings fails at the call that uses it, not here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/databinding/VelreviaStatsStandingsKnockoutLegendBinding", typeof (VelreviaStatsStandingsKnockoutLegendBinding));

		/// <summary>
		/// Runs when GetObject wraps an existing Java instance, as it does for the results of Bind
		/// and Inflate; transfer tells the base constructor whether to take over the incoming
		/// reference.
		/// </summary>
		internal VelreviaStatsStandingsKnockoutLegendBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsStandingsKnockoutLegendBinding']/method[@name='getRoot' and count(parameter)=0]"
		public unsafe global::Android.Views.View Root {
			// The JNI signature names LinearLayout as the return type while the property is typed
			// View. JNI matches the full signature, so the string must keep the Java return type.
			// InvokeAbstractObjectMethod dispatches virtually on the Java object.
			[Register ("getRoot", "()Landroid/widget/LinearLayout;", "")]
			get {
				const string __id = "getRoot.()Landroid/widget/LinearLayout;";
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsStandingsKnockoutLegendBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lcom/syrelor/velrevia/databinding/VelreviaStatsStandingsKnockoutLegendBinding;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsStandingsKnockoutLegendBinding? Bind (global::Android.Views.View rootView)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rootView is not rejected here; it becomes a zero handle, and the Java
				// bind method decides what happens.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lcom/syrelor/velrevia/databinding/VelreviaStatsStandingsKnockoutLegendBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsStandingsKnockoutLegendBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView reachable until the Java call returns, so the collector cannot
				// finalize it and release the handle copied into __args while Java still uses it.
				GC.KeepAlive (rootView);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsStandingsKnockoutLegendBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lcom/syrelor/velrevia/databinding/VelreviaStatsStandingsKnockoutLegendBinding;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsStandingsKnockoutLegendBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lcom/syrelor/velrevia/databinding/VelreviaStatsStandingsKnockoutLegendBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsStandingsKnockoutLegendBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsStandingsKnockoutLegendBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/syrelor/velrevia/databinding/VelreviaStatsStandingsKnockoutLegendBinding;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsStandingsKnockoutLegendBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// attachToParent is passed through as a JNI boolean, and parent, which may be
				// null, as a zero handle in that case; what both do is left to the Java inflate
				// method.
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/syrelor/velrevia/databinding/VelreviaStatsStandingsKnockoutLegendBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsStandingsKnockoutLegendBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (inflater);
				GC.KeepAlive (parent);
			}
		}

	}
}
#pragma warning restore 1591
