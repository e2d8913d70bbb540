/*
 * Gives C# access to a Java view-binding object whose only exposed child view is a single
 * AppCompatButton. The TileButton property reads and writes that Java field through the static
 * _members table, keyed by field name and JNI descriptor. The static Bind and Inflate methods call
 * the Java static factories and wrap the returned object. Root and TileButton are only usable on
 * an instance obtained that way.
 */
using Android.Runtime;
using Android.Views;
using AndroidX.ViewBinding;
using Java.Interop;
using Java.Lang;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding;

// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXLabelAndBackgroundBinding']"
[Register("mobi/valrora/bellelin/pxtvui/databinding/ListItemDynamicTileContentWallXLabelAndBackgroundBinding", DoNotGenerateAcw=true)]
public sealed class ListItemDynamicTileContentWallXLabelAndBackgroundBinding : global::Java.Lang.Object, global::AndroidX.ViewBinding.IViewBinding
{
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXLabelAndBackgroundBinding']/field[@name='tileButton']"
	[Register ("tileButton")]
	public global::AndroidX.AppCompat.Widget.AppCompatButton TileButton {
		// Reads the Java field on every access. No managed copy is kept between calls.
		get {
			// The descriptor is the androidx AppCompatButton class, and the wrapper type below
			// must stay the same class.
			var __v = _members.InstanceFields.GetObjectValue ("tileButton.Landroidx/appcompat/widget/AppCompatButton;", this);
			// TransferLocalRef gives the local reference to the wrapper. The ! silences the
			// nullable warning without checking for null.
			return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatButton>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			// Makes a temporary local JNI handle for the value being stored.
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				// Uses the same key as the getter, so reads and writes hit one field.
				_members.InstanceFields.SetValue ("tileButton.Landroidx/appcompat/widget/AppCompatButton;", this, new JniObjectReference (native_value));
			} finally {
				// Freed in finally so the handle is released even if the write throws. The Java
				// field holds its own reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			};
		}
	}

	internal static IntPtr class_ref {
		// Returns the JNI handle of the Java class named in _members.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// These suppress the trimming warnings raised by the reflection-based XAPeerMembers
	/// construction.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is preserved by the type preserver.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2030:RequiresUnreferencedCode", Justification = "Type is preserved by the type preserver.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:DynamicallyAccessedMembers", Justification = "Type is preserved by the type preserver.")]
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/databinding/ListItemDynamicTileContentWallXLabelAndBackgroundBinding", typeof (ListItemDynamicTileContentWallXLabelAndBackgroundBinding));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Hands the base Java.Lang.Object the same member table used throughout this class.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Same class handle as class_ref.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// The managed type paired with the Java class in _members.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when a Java reference is wrapped as this type, as Bind and Inflate do through
	/// GetObject.
	/// </summary>
	internal ListItemDynamicTileContentWallXLabelAndBackgroundBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXLabelAndBackgroundBinding']/method[@name='getRoot' and count(parameter)=0]"
	public unsafe global::Android.Views.View Root {
		// The Java signature returns AppCompatButton, the same type as the TileButton field. The
		// managed property is typed View, so button members need a cast.
		[Register ("getRoot", "()Landroidx/appcompat/widget/AppCompatButton;", "")]
		get {
			const string __id = "getRoot.()Landroidx/appcompat/widget/AppCompatButton;";
			try {
				// Dispatches to the Java object's getRoot and wraps the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXLabelAndBackgroundBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
	[Register ("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemDynamicTileContentWallXLabelAndBackgroundBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemDynamicTileContentWallXLabelAndBackgroundBinding Bind (global::Android.Views.View rootView)
	{
		// Java static bind takes the already-inflated root View and returns a binding for it.
		const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemDynamicTileContentWallXLabelAndBackgroundBinding;";
		try {
			// One stack slot is allocated for the single argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rootView);
			// Calls the static Java method and gets a local reference to the new binding.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemDynamicTileContentWallXLabelAndBackgroundBinding>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Keeps rootView's wrapper alive until the Java call has returned.
			GC.KeepAlive (rootView);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXLabelAndBackgroundBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
	[Register ("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemDynamicTileContentWallXLabelAndBackgroundBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemDynamicTileContentWallXLabelAndBackgroundBinding Inflate (global::Android.Views.LayoutInflater inflater)
	{
		// The one-argument inflate supplies no parent view group.
		const string __id = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemDynamicTileContentWallXLabelAndBackgroundBinding;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (inflater);
			// Runs the Java inflate and receives a local reference to the binding.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemDynamicTileContentWallXLabelAndBackgroundBinding>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Keeps the inflater reachable for the whole call.
			GC.KeepAlive (inflater);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.databinding']/class[@name='ListItemDynamicTileContentWallXLabelAndBackgroundBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
	[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemDynamicTileContentWallXLabelAndBackgroundBinding;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemDynamicTileContentWallXLabelAndBackgroundBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup parent, bool attachToParent)
	{
		// The three-argument form forwards a parent group and an attach flag to Java.
		const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ListItemDynamicTileContentWallXLabelAndBackgroundBinding;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (inflater);
			__args [1] = new JniArgumentValue (parent);
			// The flag is passed by value. Neither it nor the parent is checked on this side.
			__args [2] = new JniArgumentValue (attachToParent);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Databinding.ListItemDynamicTileContentWallXLabelAndBackgroundBinding>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Both reference arguments stay alive until the Java call completes.
			GC.KeepAlive (inflater);
			GC.KeepAlive (parent);
		}
	}

}
