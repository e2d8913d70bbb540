/*
 * Wraps a Java view-binding class so C# can use it through JNI. Each property reads or writes a
 * view field on the Java object, Root calls the Java getRoot method, and the static Bind and
 * Inflate methods call the Java factories and wrap the Java object they return. Every one of these
 * goes through the single static _members table, which finds fields and methods by a key made of
 * the name and the JNI signature. Getters hand the returned local reference to GetObject. Setters
 * create a local reference and then delete it. The static methods keep their managed arguments
 * alive until the JNI call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding
{
	[Register ("mobi/valrora/bellelin/pxtvui/databinding/ViewDateButtonOpenBinding", DoNotGenerateAcw = true)]
	public sealed class ViewDateButtonOpenBinding : Java.Lang.Object, AndroidX.ViewBinding.IViewBinding
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewDateButtonOpenBinding']/field[@name='imageviewActionClose']"
		[Register ("imageviewActionClose")]
		public Android.Widget.ImageView ImageviewActionClose {
			get {
				// The key is the Java field name, a dot, and the field's JNI type descriptor. If
				// either part does not match the Java class, the field lookup fails at runtime.
				const string __id = "imageviewActionClose.Landroid/widget/ImageView;";
				// GetObjectValue returns a new local reference to whatever the Java field
				// currently holds. It reads live Java state and does not use a cached managed
				// copy.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef passes ownership of the local reference to GetObject, so this
				// getter does not delete it.
				return GetObject<Android.Widget.ImageView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "imageviewActionClose.Landroid/widget/ImageView;";
				// Creates a fresh local JNI reference to the value that lasts only for this call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The JniObjectReference only wraps native_value for SetValue. The local
					// reference itself is released in the finally block.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					// Runs in finally, so the local reference is freed even when SetValue throws.
					// Without it, each assignment would leave an entry in the JNI local reference
					// table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewDateButtonOpenBinding']/field[@name='imageviewToggleDateButton']"
		[Register ("imageviewToggleDateButton")]
		public Android.Widget.ImageView ImageviewToggleDateButton {
			get {
				// Uses the same get pattern as ImageviewActionClose; only the field name in the
				// key differs.
				const string __id = "imageviewToggleDateButton.Landroid/widget/ImageView;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return GetObject<Android.Widget.ImageView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "imageviewToggleDateButton.Landroid/widget/ImageView;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewDateButtonOpenBinding']/field[@name='textviewDateButton']"
		[Register ("textviewDateButton")]
		public Android.Widget.TextView TextviewDateButton {
			get {
				// TextView fields use the android/widget/TextView descriptor. Changing the
				// property type without changing this descriptor breaks the lookup.
				const string __id = "textviewDateButton.Landroid/widget/TextView;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return GetObject<Android.Widget.TextView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "textviewDateButton.Landroid/widget/TextView;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewDateButtonOpenBinding']/field[@name='touchTaget']"
		[Register ("touchTaget")]
		public Android.Views.View TouchTaget {
			get {
				// The key must use the field name exactly as the Java class spells it. The field
				// is declared as a plain View, so the descriptor is android/view/View.
				const string __id = "touchTaget.Landroid/view/View;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return GetObject<Android.Views.View> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "touchTaget.Landroid/view/View;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns the JNI handle of the Java class, taken from the class reference already held by
		/// _members.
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
			// The Java.Lang.Object base reads ThresholdClass and ThresholdType to learn which Java
			// class and managed type this wrapper stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the handle constructor. GetObject uses it to wrap an existing Java object, and
		/// transfer says whether the wrapper takes over the reference.
		/// </summary>
		internal ViewDateButtonOpenBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewDateButtonOpenBinding']/method[@name='getRoot' and count(parameter)=0]"
		public unsafe Android.Views.View Root {
			[Register ("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				// The JNI signature returns ConstraintLayout, but the property is typed as View,
				// so GetObject builds a View wrapper.
				const string __id = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				// The call dispatches virtually on the Java object and passes no arguments, hence
				// the null argument pointer.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return GetObject<Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewDateButtonOpenBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ViewDateButtonOpenBinding;", "")]
		public static unsafe ViewDateButtonOpenBinding Bind (Android.Views.View rootView)
		{
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ViewDateButtonOpenBinding;";
			try {
				// stackalloc places the single JNI argument on the stack, which is why the method
				// is unsafe. Nothing has to be freed afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rootView is sent to Java as a null reference. No managed check rejects it
				// here.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : rootView.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return GetObject<ViewDateButtonOpenBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView reachable until the JNI call finishes, so its handle cannot be
				// released while Java is still using it.
				GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewDateButtonOpenBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ViewDateButtonOpenBinding;", "")]
		public static unsafe ViewDateButtonOpenBinding Inflate (Android.Views.LayoutInflater inflater)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ViewDateButtonOpenBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null inflater is likewise passed on as a zero handle.
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : inflater.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return GetObject<ViewDateButtonOpenBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ViewDateButtonOpenBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ViewDateButtonOpenBinding;", "")]
		public static unsafe ViewDateButtonOpenBinding Inflate (Android.Views.LayoutInflater inflater, Android.Views.ViewGroup parent, bool attachToParent)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ViewDateButtonOpenBinding;";
			try {
				// The three argument slots must follow the order in the JNI signature: inflater,
				// parent, then the boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : inflater.Handle);
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : parent.Handle);
				// attachToParent is passed as a JNI boolean in the third slot.
				__args [2] = new JniArgumentValue (attachToParent);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return GetObject<ViewDateButtonOpenBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both reference arguments are kept alive through the call. The boolean needs no
				// such treatment.
				GC.KeepAlive (inflater);
				GC.KeepAlive (parent);
			}
		}

		/// <summary>
		/// This one static table serves every field, method and class lookup in the type. Its Java
		/// class name must equal the name in the Register attribute, or every lookup resolves
		/// against the wrong class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ViewDateButtonOpenBinding", typeof (ViewDateButtonOpenBinding));
	}
}
