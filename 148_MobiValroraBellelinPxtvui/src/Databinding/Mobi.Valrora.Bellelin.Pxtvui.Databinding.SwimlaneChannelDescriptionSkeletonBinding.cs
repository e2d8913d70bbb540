/*
 * Wraps a Java view-binding class so managed code can reach its two child-view fields, its root
 * view, and its static bind and inflate factories over JNI. Every member goes through the one
 * static _members table, which finds Java fields and methods by a "name.descriptor" key. Field
 * reads and writes act on the Java object each time and keep no managed copy. Instances come from
 * Bind or Inflate; the internal constructor is how the runtime wraps a Java object it already
 * holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='SwimlaneChannelDescriptionSkeletonBinding']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/SwimlaneChannelDescriptionSkeletonBinding", DoNotGenerateAcw=true)]
	public sealed class SwimlaneChannelDescriptionSkeletonBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding {
		/// <summary>
		/// The Java class name in JNI slash form; every field and method lookup below resolves
		/// against this class, so it must match the Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/SwimlaneChannelDescriptionSkeletonBinding", typeof (SwimlaneChannelDescriptionSkeletonBinding));

		/// <summary>
		/// Ties the property to the Java field textviewTime; the part of the key after the dot is
		/// the JNI descriptor, here plain android.view.View, and it must match the field's declared
		/// type or the lookup fails.
		/// </summary>
		[global::Android.Runtime.Register ("textviewTime")]
		public global::Android.Views.View TextviewTime {
			// Each read queries the Java field anew, so a value set from the Java side shows at
			// once; TransferLocalRef hands the returned local reference to the wrapper, which
			// frees it.
			get { return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("textviewTime.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Makes a local reference so the value can be passed as a JniObjectReference for
				// the length of the set.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewTime.Landroid/view/View;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Runs even when SetValue throws, so repeated sets don't fill the thread's
					// local-reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("textviewTitle")]
		public global::Android.Views.View TextviewTitle {
			// Same read pattern as TextviewTime, on the textviewTitle field, which is also
			// declared as a plain View.
			get { return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("textviewTitle.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textviewTitle.Landroid/view/View;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				// Returns the same Java class handle as ThresholdClass, for use inside this
				// assembly.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base Java.Lang.Object resolves members through this table, so it must be this
			// class's own _members.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, gives the base the Java class and the managed type that
			// mark this class's level in the hierarchy.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance, such as the result of Bind or
		/// Inflate; transfer says whether the wrapper takes over javaReference.
		/// </summary>
		internal SwimlaneChannelDescriptionSkeletonBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='SwimlaneChannelDescriptionSkeletonBinding']/method[@name='getRoot' and count(parameter)=0]"
		public unsafe global::Android.Views.View Root {
			// The descriptor says the Java method returns ConstraintLayout, but the property is
			// typed as View, so callers who need layout members must cast.
			[global::Android.Runtime.Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				// getRoot takes no arguments, so null is passed for the argument pointer; the call
				// dispatches on this instance's Java class.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='SwimlaneChannelDescriptionSkeletonBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/SwimlaneChannelDescriptionSkeletonBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.SwimlaneChannelDescriptionSkeletonBinding Bind (global::Android.Views.View rootView)
		{
			// The key is the method name, a dot, then the full JNI signature: one View parameter,
			// returning this binding class.
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/SwimlaneChannelDescriptionSkeletonBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rootView becomes a zero handle, which Java receives as null; otherwise
				// the view's existing handle is passed without a new reference.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.SwimlaneChannelDescriptionSkeletonBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed view alive until the Java call returns, so its handle isn't
				// released while Java still uses it.
				GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='SwimlaneChannelDescriptionSkeletonBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/SwimlaneChannelDescriptionSkeletonBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.SwimlaneChannelDescriptionSkeletonBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/SwimlaneChannelDescriptionSkeletonBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The one-argument overload passes only the inflater, with the same null-to-zero
				// mapping as Bind.
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.SwimlaneChannelDescriptionSkeletonBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='SwimlaneChannelDescriptionSkeletonBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/SwimlaneChannelDescriptionSkeletonBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.SwimlaneChannelDescriptionSkeletonBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/SwimlaneChannelDescriptionSkeletonBinding;";
			try {
				// Three slots, filled in the order of the Java signature: inflater, parent, then
				// the boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// Passed as a JNI boolean, matching the Z in the signature.
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.SwimlaneChannelDescriptionSkeletonBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both reference arguments are kept alive through the call; attachToParent is a
				// plain value and needs no guard.
				GC.KeepAlive (inflater);
				GC.KeepAlive (parent);
			}
		}
	}
}
