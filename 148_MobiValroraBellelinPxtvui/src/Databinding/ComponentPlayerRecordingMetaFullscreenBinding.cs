/*
 * Wraps a Java view-binding class that has a single ScrollView field. The property reads and
 * writes that field over JNI, Bind and the two-argument Inflate call the Java factories and wrap
 * the result, and Root calls the Java getRoot. All lookups go through one static _members table
 * keyed by the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaFullscreenBinding']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerRecordingMetaFullscreenBinding", DoNotGenerateAcw=true)]
	public sealed class ComponentPlayerRecordingMetaFullscreenBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaFullscreenBinding']/field[@name='recordingMetaScrollview']"
		[Register ("recordingMetaScrollview")]
		public global::Android.Widget.ScrollView? RecordingMetaScrollview {
			// Each get reads the Java field again, so there is no managed cache to keep in sync.
			get {
				// The key joins the field name with the android/widget/ScrollView descriptor; both
				// must match the Java class.
				var __v = _members.InstanceFields.GetObjectValue ("recordingMetaScrollview.Landroid/widget/ScrollView;", this);
				// The local reference from the read is handed to the wrapper; a field holding Java
				// null gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ScrollView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Null becomes a zero handle, which clears the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("recordingMetaScrollview.Landroid/widget/ScrollView;", this, new JniObjectReference (native_value));
				} finally {
					// Frees the local reference in finally even if the write throws, so repeated
					// sets leave no references behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Hides the base class_ref and returns this binding's Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This static field is only used by trimmable types which will not be trimmed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "This static field is only used by types which are not AOT compiled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "This static field is only used by types which will not be trimmed")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerRecordingMetaFullscreenBinding", typeof (ComponentPlayerRecordingMetaFullscreenBinding));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class the base class compares against when it picks how to dispatch calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object, for example from Bind or Inflate;
		/// transfer decides who owns the reference.
		/// </summary>
		internal ComponentPlayerRecordingMetaFullscreenBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaFullscreenBinding']/method[@name='getRoot' and count(parameter)=0]"
		[Register ("getRoot", "()Landroid/view/View;", "")]
		public unsafe global::Android.Views.View Root {
			get {
				// Unlike the other recording-meta binding, this getRoot is declared to return a
				// plain View.
				const string __id = "getRoot.()Landroid/view/View;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaFullscreenBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerRecordingMetaFullscreenBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerRecordingMetaFullscreenBinding Bind (global::Android.Views.View rootView)
		{
			const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerRecordingMetaFullscreenBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rootView is passed as a zero handle, so the Java method receives null.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerRecordingMetaFullscreenBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rootView reachable until the JNI call returns.
				GC.KeepAlive (rootView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerRecordingMetaFullscreenBinding']/method[@name='inflate' and count(parameter)=2 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerRecordingMetaFullscreenBinding;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerRecordingMetaFullscreenBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? parent)
		{
			// This class exposes only a two-argument inflate, with no attach flag, so the Java
			// method decides how the result relates to parent.
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerRecordingMetaFullscreenBinding;";
			try {
				// Two argument slots on the stack, in Java parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				// A null parent is passed as a zero handle.
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerRecordingMetaFullscreenBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers stay alive until the call has finished using their handles.
				GC.KeepAlive (inflater);
				GC.KeepAlive (parent);
			}
		}
	}
}
