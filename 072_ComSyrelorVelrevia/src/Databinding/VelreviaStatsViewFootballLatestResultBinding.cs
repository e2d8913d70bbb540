/*
 * Binds to C# the Java view-binding class of a ConstraintLayout-rooted layout holding a
 * ConstraintLayout container, a RecyclerView, a FrameLayout and a VelreViaToggleButton from the
 * app's own widget namespace. Getters and setters move those field values across JNI, and Bind and
 * the Inflate overloads call the Java static factories and wrap what they return. Every path
 * relies on the static _members table and on signature strings that must match the Java class.
 * Each argument passed to Java is kept alive with GC.KeepAlive until its call returns.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Databinding {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewFootballLatestResultBinding']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/databinding/VelreviaStatsViewFootballLatestResultBinding", DoNotGenerateAcw=true)]
	public sealed class VelreviaStatsViewFootballLatestResultBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewFootballLatestResultBinding']/field[@name='latestResultsContainer']"
		[Register ("latestResultsContainer")]
		public global::AndroidX.ConstraintLayout.Widget.ConstraintLayout LatestResultsContainer {
			get {
				// The field value arrives as a JNI local reference, and TransferLocalRef makes the
				// wrapper its owner so the reference is released. The ! suppresses only the
				// compiler warning, so a null Java field still reaches the caller as null.
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (_members.InstanceFields.GetObjectValue ("latestResultsContainer.Landroidx/constraintlayout/widget/ConstraintLayout;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("latestResultsContainer.Landroidx/constraintlayout/widget/ConstraintLayout;", this, new JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewFootballLatestResultBinding']/field[@name='latestResultsRecycler']"
		[Register ("latestResultsRecycler")]
		public global::AndroidX.RecyclerView.Widget.RecyclerView LatestResultsRecycler {
			get {
				// RecyclerView comes from the AndroidX RecyclerView binding library, and the JNI
				// type in the string must match the Java field's declared type exactly.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (_members.InstanceFields.GetObjectValue ("latestResultsRecycler.Landroidx/recyclerview/widget/RecyclerView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("latestResultsRecycler.Landroidx/recyclerview/widget/RecyclerView;", this, new JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewFootballLatestResultBinding']/field[@name='teamToggle']"
		[Register ("teamToggle")]
		public global::Com.Syrelor.Velrevia.UI.Widget.VelreViaToggleButton TeamToggle {
			get {
				// VelreViaToggleButton is the project's own widget type, and GetObject returns the
				// field as that managed type. The Java class path in the signature string must
				// name the same Java class that type is registered for.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Widget.VelreViaToggleButton> (_members.InstanceFields.GetObjectValue ("teamToggle.Lcom/syrelor/velrevia/ui/widget/VelreViaToggleButton;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// The local reference exists only for the JNI call and is freed in finally whether
				// or not SetValue throws. Leaving it would grow the thread's bounded local
				// reference table on every set.
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("teamToggle.Lcom/syrelor/velrevia/ui/widget/VelreViaToggleButton;", this, new JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewFootballLatestResultBinding']/field[@name='teamToggleContainer']"
		[Register ("teamToggleContainer")]
		public global::Android.Widget.FrameLayout TeamToggleContainer {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout> (_members.InstanceFields.GetObjectValue ("teamToggleContainer.Landroid/widget/FrameLayout;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("teamToggleContainer.Landroid/widget/FrameLayout;", this, new JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}
		internal static new IntPtr class_ref {
			get {
				// The handle is the Java class resolved through _members; new hides any inherited
				// member named class_ref.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overriding JniPeerMembers routes every inherited member lookup through this type's
			// table rather than that of java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This property and ThresholdType tell the base class which Java class and managed
			// type this wrapper represents; both are read from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once per type, this table keys the JNI class name to this managed type. It
		/// resolves each field and method when its signature string is first used, so a mistyped
		/// string fails at that call, not here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/databinding/VelreviaStatsViewFootballLatestResultBinding", typeof (VelreviaStatsViewFootballLatestResultBinding));

		/// <summary>
		/// transfer tells the base constructor whether to take ownership of javaReference; Bind and
		/// Inflate reach this constructor through GetObject with TransferLocalRef.
		/// </summary>
		internal VelreviaStatsViewFootballLatestResultBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewFootballLatestResultBinding']/method[@name='getRoot' and count(parameter)=0]"
		public unsafe global::Android.Views.View Root {
			// JNI matches the exact signature, which names ConstraintLayout as the return type
			// even though the property is typed View. InvokeAbstractObjectMethod dispatches
			// virtually on the Java instance.
			[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewFootballLatestResultBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewFootballLatestResultBinding;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewFootballLatestResultBinding? Bind (global::Android.Views.View rootView)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rootView is not checked here; it becomes a zero handle for Java.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewFootballLatestResultBinding;", __args);
				// With a nullable return type and no !, a null Java result passes straight to the
				// caller as null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewFootballLatestResultBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (rootView);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewFootballLatestResultBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewFootballLatestResultBinding;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewFootballLatestResultBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// In this one-argument overload only the inflater is marshaled, so no parent or
				// attach flag reaches Java.
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewFootballLatestResultBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewFootballLatestResultBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewFootballLatestResultBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewFootballLatestResultBinding;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewFootballLatestResultBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				// parent is optional and becomes a zero handle when null; attachToParent follows
				// as a JNI boolean.
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewFootballLatestResultBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewFootballLatestResultBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (inflater);
				// parent is kept alive along with inflater because __args holds only raw handles,
				// which the garbage collector does not see.
				GC.KeepAlive (parent);
			}
		}

	}
}
#pragma warning restore 1591
