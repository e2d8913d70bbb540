/*
 * Wraps a Java view-binding class that has one EditText field, reached through JNI. The
 * DialogPinInput property reads and writes that field on the Java object. Root calls getRoot, and
 * the static Bind and two Inflate overloads call the Java factories and wrap the object they
 * return. All access goes through the shared static _members table, which finds each field or
 * method by a key made of the name and the JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding
{
	[Register ("mobi/valrora/bellelin/pxtvui/databinding/ViewParentalControlInputBinding", DoNotGenerateAcw = true)]
	public sealed class ViewParentalControlInputBinding : Java.Lang.Object, AndroidX.ViewBinding.IViewBinding
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewParentalControlInputBinding']/field[@name='dialogPinInput']"
		[Register ("dialogPinInput")]
		public Android.Widget.EditText DialogPinInput {
			get {
				// The field key is the Java field name followed by the JNI descriptor for
				// EditText. A mismatch in either part makes the lookup fail at runtime.
				const string __id = "dialogPinInput.Landroid/widget/EditText;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject takes ownership of the local reference returned by GetObjectValue, so
				// the getter does not delete it.
				return GetObject<Android.Widget.EditText> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "dialogPinInput.Landroid/widget/EditText;";
				// Turns the managed EditText into a temporary local JNI reference. That reference
				// is released below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					// Deleting in finally keeps the local reference table from growing, even if
					// SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns the Java class handle already held by _members instead of looking the class up
		/// again.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java.Lang.Object base uses this and ThresholdType to identify the Java class and
			// managed type behind this wrapper.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// GetObject calls this handle constructor when it wraps the Java objects returned by Bind
		/// and Inflate.
		/// </summary>
		internal ViewParentalControlInputBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewParentalControlInputBinding']/method[@name='getRoot' and count(parameter)=0]"
		public unsafe Android.Views.View Root {
			[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				// Dispatches virtually to getRoot with no arguments. The result, declared in JNI
				// as ConstraintLayout, is wrapped as a plain View.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return GetObject<Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewParentalControlInputBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ViewParentalControlInputBinding;", "")]
		public static unsafe ViewParentalControlInputBinding Bind (Android.Views.View rootView)
		{
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ViewParentalControlInputBinding;";
			try {
				// A single argument slot is stack-allocated, which is why the method is unsafe. It
				// needs no cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rootView is not rejected here. It reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : rootView.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return GetObject<ViewParentalControlInputBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView alive until the JNI call returns, so its handle stays valid
				// during the call.
				GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewParentalControlInputBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ViewParentalControlInputBinding;", "")]
		public static unsafe ViewParentalControlInputBinding Inflate (Android.Views.LayoutInflater inflater)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ViewParentalControlInputBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends the inflater's handle, or a null reference if inflater is null.
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : inflater.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return GetObject<ViewParentalControlInputBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewParentalControlInputBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ViewParentalControlInputBinding;", "")]
		public static unsafe ViewParentalControlInputBinding Inflate (Android.Views.LayoutInflater inflater, Android.Views.ViewGroup parent, bool attachToParent)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ViewParentalControlInputBinding;";
			try {
				// The slot order must match the JNI signature in the key: inflater, parent, then
				// the boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : inflater.Handle);
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : parent.Handle);
				// attachToParent is passed by value as a JNI boolean.
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return GetObject<ViewParentalControlInputBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The reference arguments are kept alive until after the call.
				GC.KeepAlive (inflater);
				GC.KeepAlive (parent);
			}
		}

		/// <summary>
		/// The Java class name here must match the one in the Register attribute, because every
		/// member lookup in the type resolves against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ViewParentalControlInputBinding", typeof (ViewParentalControlInputBinding));
	}
}
