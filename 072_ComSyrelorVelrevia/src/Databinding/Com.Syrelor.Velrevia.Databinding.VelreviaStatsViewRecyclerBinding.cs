/*
 * Wraps a Java view-binding object that holds a RecyclerView field and a SwipeRefreshLayout field,
 * so managed code can read and replace those fields and obtain the root view. Every field read,
 * field write and method call goes through the single static _members table, which looks Java
 * members up by name and JNI signature. Instances come from the static Bind and Inflate methods,
 * which call the Java static methods and wrap the returned object. A wrapper is also built through
 * the handle constructor when the runtime meets an existing Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Databinding {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewRecyclerBinding']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/databinding/VelreviaStatsViewRecyclerBinding", DoNotGenerateAcw=true)]
	public sealed partial class VelreviaStatsViewRecyclerBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewRecyclerBinding']/field[@name='statsRecycler']"
		[Register ("statsRecycler")]
		public global::AndroidX.RecyclerView.Widget.RecyclerView StatsRecycler {
			// Reads the Java field named "statsRecycler" with the exact JNI type descriptor after
			// the dot. GetObject with TransferLocalRef takes over the local reference that the
			// read returns, so the caller has nothing to free.
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (_members.InstanceFields.GetObjectValue ("statsRecycler.Landroidx/recyclerview/widget/RecyclerView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter turns the managed value into a fresh local JNI reference, because
				// SetValue needs a raw reference to store in the Java field.
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("statsRecycler.Landroidx/recyclerview/widget/RecyclerView;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					// Deleting in finally frees the local reference even when SetValue throws, so
					// repeated sets do not fill the thread's local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewRecyclerBinding']/field[@name='swipeRefreshLayout']"
		[Register ("swipeRefreshLayout")]
		public global::AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout SwipeRefreshLayout {
			// Uses the same get and set pattern as StatsRecycler. If the descriptor string differs
			// from the real Java field type, the lookup fails at run time rather than at build
			// time.
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout> (_members.InstanceFields.GetObjectValue ("swipeRefreshLayout.Landroidx/swiperefreshlayout/widget/SwipeRefreshLayout;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("swipeRefreshLayout.Landroidx/swiperefreshlayout/widget/SwipeRefreshLayout;", this, new global::Java.Interop.JniObjectReference (__id));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
			}
		}

		/// <summary>
		/// The JNI class handle for this Java class, taken from _members. It hides the base class's
		/// class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base Java.Lang.Object uses this table to resolve members, so it must be the same
			// _members instance that the properties and methods use.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this tells the base class which Java class and managed
			// type mark this wrapper's own level when it resolves calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this constructor to wrap an existing Java instance; transfer says
		/// whether the wrapper takes ownership of javaReference.
		/// </summary>
		internal VelreviaStatsViewRecyclerBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Android.Views.View Root {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewRecyclerBinding']/method[@name='getRoot' and count(parameter)=0]"
			[Register ("getRoot", "()Landroidx/swiperefreshlayout/widget/SwipeRefreshLayout;", "")]
			get {
				// The key joins the Java method name and its JNI signature. Java declares the
				// return type as SwipeRefreshLayout, but the property exposes View, so callers
				// that need the layout type must cast.
				const string __id = "getRoot.()Landroidx/swiperefreshlayout/widget/SwipeRefreshLayout;";
				// InvokeAbstractObjectMethod dispatches virtually to getRoot on the Java object;
				// null passes no arguments.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewRecyclerBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewRecyclerBinding;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewRecyclerBinding? Bind (global::Android.Views.View rootView)
		{
			try {
				// A single stack-allocated argument slot lives only for the duration of this call,
				// so it needs no heap allocation.
				var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null rootView is sent to Java as a null reference (IntPtr.Zero).
				__a [0] = new global::Java.Interop.JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewRecyclerBinding;", __a);
				// The nullable return type covers a null reference coming back from Java.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewRecyclerBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView's managed wrapper reachable until the JNI call returns, so
				// finalization cannot release its handle while Java is still using it.
				global::System.GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewRecyclerBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewRecyclerBinding;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewRecyclerBinding? Inflate (global::Android.Views.LayoutInflater inflater)
		{
			try {
				var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Marshals the inflater the same way as Bind: null becomes IntPtr.Zero, otherwise
				// the wrapper's handle is passed.
				__a [0] = new global::Java.Interop.JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewRecyclerBinding;", __a);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewRecyclerBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.databinding']/class[@name='VelreviaStatsViewRecyclerBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewRecyclerBinding;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewRecyclerBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent, bool attachToParent)
		{
			try {
				// The order of the three slots must match the JNI signature: LayoutInflater,
				// ViewGroup, then boolean.
				var __a = stackalloc global::Java.Interop.JniArgumentValue [3];
				__a [0] = new global::Java.Interop.JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__a [1] = new global::Java.Interop.JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// attachToParent travels as a JNI boolean. Whether Java attaches the inflated view
				// to parent depends on this flag.
				__a [2] = new global::Java.Interop.JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/syrelor/velrevia/databinding/VelreviaStatsViewRecyclerBinding;", __a);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Databinding.VelreviaStatsViewRecyclerBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
				// Both reference arguments are kept alive until the call ends, for the same reason
				// as in Bind.
				global::System.GC.KeepAlive (parent);
			}
		}

		/// <summary>
		/// Static and shared by all instances. It is keyed by the Java class name, which must match
		/// the Register attribute on the class, and by this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/databinding/VelreviaStatsViewRecyclerBinding", typeof (VelreviaStatsViewRecyclerBinding));
	}
}
