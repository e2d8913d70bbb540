/*
 * Wraps a Java view-binding class with two text views so C# code can create it and reach them over
 * JNI. A static JniPeerMembers table, shared by all instances, resolves the class and every field
 * and method by name and JNI signature. Bind or Inflate call the matching Java static factory and
 * wrap the returned reference. The two properties then read and write the Java fields on each
 * access, and Root calls getRoot.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding;

// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentAvailableLanguagesBinding']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/databinding/ComponentAvailableLanguagesBinding", DoNotGenerateAcw=true)]
public sealed class ComponentAvailableLanguagesBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding
{
	/// <summary>
	/// Both field keys here use the TextView descriptor. For example,
	/// "textviewAvailableAudioLanguages.Landroid/widget/TextView;" splits into the field name
	/// before the dot and its type after it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ComponentAvailableLanguagesBinding", typeof (ComponentAvailableLanguagesBinding));

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	protected override IntPtr ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentAvailableLanguagesBinding']/field[@name='textviewAvailableAudioLanguages']"
	[Register ("textviewAvailableAudioLanguages")]
	public global::Android.Widget.TextView? TextviewAvailableAudioLanguages {
		get {
			// No value is cached: each get makes a JNI field read, and GetObject maps the
			// resulting local reference to a wrapper, or to null for a null field.
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewAvailableAudioLanguages.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// The finally releases the temporary local reference whether or not the write
			// succeeds.
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("textviewAvailableAudioLanguages.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentAvailableLanguagesBinding']/field[@name='textviewAvailableSubtitleLanguages']"
	[Register ("textviewAvailableSubtitleLanguages")]
	public global::Android.Widget.TextView? TextviewAvailableSubtitleLanguages {
		get {
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("textviewAvailableSubtitleLanguages.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("textviewAvailableSubtitleLanguages.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Internal, so only the wrapping path and this class can call it; transfer decides ownership
	/// of javaReference.
	/// </summary>
	internal ComponentAvailableLanguagesBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentAvailableLanguagesBinding']/method[@name='getRoot' and count(parameter)=0]"
	public unsafe global::Android.Views.View Root {
		[Register ("getRoot", "()Landroid/view/View;", "")]
		get {
			const string __id = "getRoot.()Landroid/view/View;";
			// Passing null as the argument list fits the no-argument getRoot signature.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentAvailableLanguagesBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
	[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentAvailableLanguagesBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentAvailableLanguagesBinding Bind (global::Android.Views.View rootView)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Bind forwards the view handle as it is, zero when rootView is null.
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentAvailableLanguagesBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentAvailableLanguagesBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Holds rootView alive until Java has finished with its handle.
			global::System.GC.KeepAlive (rootView);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentAvailableLanguagesBinding']/method[@name='inflate' and count(parameter)=2 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup']]"
	[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentAvailableLanguagesBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentAvailableLanguagesBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent)
	{
		try {
			// The buffer has exactly two entries because the Java inflate signature takes an
			// inflater and a parent, in that order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentAvailableLanguagesBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentAvailableLanguagesBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Both inputs stay reachable for the whole JNI call.
			global::System.GC.KeepAlive (inflater);
			global::System.GC.KeepAlive (parent);
		}
	}

}
