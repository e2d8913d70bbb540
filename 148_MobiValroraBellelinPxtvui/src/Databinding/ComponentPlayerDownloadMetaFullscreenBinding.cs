/*
 * Wraps a second, smaller Java view-binding class in the same way as the other binding. It has two
 * text-view fields that are read and written through JNI field keys, a Root getter, and static
 * Bind and Inflate methods that call the Java static methods and wrap the result as this type. All
 * of it goes through the static _members table built for this Java class. Unlike the other
 * binding, its only Inflate takes an inflater and a parent with no attach flag, and its getRoot is
 * declared to return a plain View.
 */
using System;
using Android.Runtime;
using Android.Widget;
using AndroidX.ViewBinding;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding;

/// <summary>
/// Register ties this type to its Java class. The class lists only Java.Lang.Object and
/// IViewBinding; the other interfaces the sibling binding names come through that base class.
/// </summary>
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerDownloadMetaFullscreenBinding", DoNotGenerateAcw = true)]
public sealed class ComponentPlayerDownloadMetaFullscreenBinding : Java.Lang.Object, AndroidX.ViewBinding.IViewBinding
{

	/// <summary>
	/// The class handle from _members, returned as nint. It is the same value that ThresholdClass
	/// returns.
	/// </summary>
	internal new static nint class_ref
	{
		get
		{
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers
	{
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass
	{
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType
	{
		get { return _members.ManagedPeerType; }
	}


	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerDownloadMetaFullscreenBinding']/field[@name='downloadMetaSubtitleFullscreen']"
	[global::Android.Runtime.Register("downloadMetaSubtitleFullscreen")]
	public global::Android.Widget.TextView? DownloadMetaSubtitleFullscreen
	{
		get
		{
			// The field key is downloadMetaSubtitleFullscreen with the signature
			// Landroid/widget/TextView;. The wrapper takes over the local reference that GetObject
			// receives.
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue("downloadMetaSubtitleFullscreen.Landroid/widget/TextView;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		set
		{
			// value becomes a local reference, or zero when it is null, before it is written to
			// the Java field.
			var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
			try
			{
				_members.InstanceFields.SetValue("downloadMetaSubtitleFullscreen.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference(__v));
			}
			finally
			{
				// Freed in finally, so the local reference does not outlive the set, whether or
				// not SetValue throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef(__v);
			}
		}
	}


	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerDownloadMetaFullscreenBinding']/field[@name='downloadMetaTitleFullscreen']"
	[global::Android.Runtime.Register("downloadMetaTitleFullscreen")]
	public global::Android.Widget.TextView? DownloadMetaTitleFullscreen
	{
		get
		{
			// The title field uses the same pattern. Its getter and setter keys must match
			// exactly.
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView>(_members.InstanceFields.GetObjectValue("downloadMetaTitleFullscreen.Landroid/widget/TextView;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		set
		{
			var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
			try
			{
				_members.InstanceFields.SetValue("downloadMetaTitleFullscreen.Landroid/widget/TextView;", this, new global::Java.Interop.JniObjectReference(__v));
			}
			finally
			{
				global::Android.Runtime.JNIEnv.DeleteLocalRef(__v);
			}
		}
	}

	/// <summary>
	/// The Java class name must match the Register attribute, because the fields and methods above
	/// are resolved against it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerDownloadMetaFullscreenBinding", typeof(ComponentPlayerDownloadMetaFullscreenBinding));

	/// <summary>
	/// The runtime's entry point for wrapping an existing Java instance. Ownership of javaReference
	/// follows the transfer argument.
	/// </summary>
	internal ComponentPlayerDownloadMetaFullscreenBinding(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
	{
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerDownloadMetaFullscreenBinding']/method[@name='getRoot' and count(parameter)=0]"
	public global::Android.Views.View Root
	{
		[global::Android.Runtime.Register("getRoot", "()Landroid/view/View;", "")]
		get
		{
			// Here the signature returns View, so the wrapped type matches the declared one. No
			// arguments are passed.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View>(_members.InstanceMethods.InvokeAbstractObjectMethod("getRoot.()Landroid/view/View;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerDownloadMetaFullscreenBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
	[global::Android.Runtime.Register("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerDownloadMetaFullscreenBinding;", "")]
	public unsafe static global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerDownloadMetaFullscreenBinding? Bind(global::Android.Views.View rootView)
	{
		try
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
			// A null rootView goes through as a zero handle, and the Java bind method decides what
			// happens with it.
			__args[0] = new global::Java.Interop.JniArgumentValue((rootView == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)rootView).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerDownloadMetaFullscreenBinding;", __args);
			// Wraps the Java result as this binding type and takes over the returned local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerDownloadMetaFullscreenBinding>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		finally
		{
			global::System.GC.KeepAlive(rootView);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ComponentPlayerDownloadMetaFullscreenBinding']/method[@name='inflate' and count(parameter)=2 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup']]"
	[global::Android.Runtime.Register("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerDownloadMetaFullscreenBinding;", "")]
	public unsafe static global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerDownloadMetaFullscreenBinding Inflate(global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent)
	{
		try
		{
			// Two slots, in signature order: inflater, then parent. There is no boolean slot like
			// the one in the other binding's three-argument Inflate.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
			__args[0] = new global::Java.Interop.JniArgumentValue((inflater == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)inflater).Handle);
			// A null parent is sent as a null reference. Whether the Java inflate accepts that is
			// decided on the Java side.
			__args[1] = new global::Java.Interop.JniArgumentValue((parent == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)parent).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerDownloadMetaFullscreenBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ComponentPlayerDownloadMetaFullscreenBinding>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		finally
		{
			// Both arguments stay reachable until the Java call has returned, so their handles in
			// __args stay valid during it.
			global::System.GC.KeepAlive(inflater);
			global::System.GC.KeepAlive(parent);
		}
	}

}
