/*
 * Wraps a Java pager-style RecyclerView snap helper configured by an int gravity, an optional
 * last-item snap flag and an optional GravitySnapHelper.ISnapListener. The three constructors
 * differ only in how many of these values they send to the matching Java constructor, and each
 * binds a new Java peer only when none is attached yet. EnableLastItemSnap sends the flag to Java
 * after construction, and its handler lets Java calls reach a managed override.
 */
using System;
using AndroidX.RecyclerView.Widget;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview;

[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/recyclerview/GravityPagerSnapHelper", DoNotGenerateAcw=true)]
public class GravityPagerSnapHelper : global::AndroidX.RecyclerView.Widget.PagerSnapHelper {
	/// <summary>
	/// Shared lookup cache keyed by this class's JNI name; the signature strings below are resolved
	/// through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/recyclerview/GravityPagerSnapHelper", typeof (GravityPagerSnapHelper));

	internal static new nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Lets calls from a managed subclass reach this class's Java code nonvirtually instead of
	/// looping back into managed overrides.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	protected GravityPagerSnapHelper (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.recyclerview']/class[@name='GravityPagerSnapHelper']/constructor[@name='GravityPagerSnapHelper' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register (".ctor", "(I)V", "")]
	public unsafe GravityPagerSnapHelper (int gravity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object is already bound, so no second one is created.
		if (Handle != IntPtr.Zero)
			return;

		// Only value arguments, so no wrapper needs keeping alive and no try/finally is used.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// Gravity is passed unchanged; nothing here checks it against a set of values.
		__args [0] = new JniArgumentValue (gravity);
		var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.recyclerview']/class[@name='GravityPagerSnapHelper']/constructor[@name='GravityPagerSnapHelper' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
	[Register (".ctor", "(IZ)V", "")]
	public unsafe GravityPagerSnapHelper (int gravity, bool enableSnapLastItem) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (gravity);
		__args [1] = new JniArgumentValue (enableSnapLastItem);
		// Same order as the one-argument constructor: for a managed subclass the handle is bound
		// before the Java constructor runs.
		var __r = _members.InstanceMethods.StartCreateInstance ("(IZ)V", GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("(IZ)V", this, __args);
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.recyclerview']/class[@name='GravityPagerSnapHelper']/constructor[@name='GravityPagerSnapHelper' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.utils.recyclerview.GravitySnapHelper.SnapListener']]"
	[Register (".ctor", "(IZLmobi/valrora/bellelin/pxtvui/utils/recyclerview/GravitySnapHelper$SnapListener;)V", "")]
	public unsafe GravityPagerSnapHelper (int gravity, bool enableSnapLastItem, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview.GravitySnapHelper.ISnapListener snapListener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (gravity);
			__args [1] = new JniArgumentValue (enableSnapLastItem);
			// A null listener becomes Java null; a non-null one must be a Java.Lang.Object or the
			// cast throws InvalidCastException.
			__args [2] = new JniArgumentValue ((snapListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) snapListener).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(IZLmobi/valrora/bellelin/pxtvui/utils/recyclerview/GravitySnapHelper$SnapListener;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IZLmobi/valrora/bellelin/pxtvui/utils/recyclerview/GravitySnapHelper$SnapListener;)V", this, __args);
		} finally {
			// The argument buffer holds only the raw handle, so this keeps the listener and its
			// Java reference alive until the call returns.
			global::System.GC.KeepAlive (snapListener);
		}
	}

	static Delegate cb_enableLastItemSnap_Z;
#pragma warning disable 0169
	/// <summary>
	/// Cached delegate found through the connector name on EnableLastItemSnap; it sends Java's
	/// enableLastItemSnap to n_EnableLastItemSnap_Z.
	/// </summary>
	static Delegate GetEnableLastItemSnap_ZHandler ()
	{
		if (cb_enableLastItemSnap_Z == null)
			cb_enableLastItemSnap_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableLastItemSnap_Z);
		return cb_enableLastItemSnap_Z;
	}

	static void n_EnableLastItemSnap_Z (IntPtr jnienv, IntPtr native__this, bool snap)
	{
		// DoNotTransfer: the handle belongs to the JNI call, so the peer is found without owning
		// it.
		global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview.GravityPagerSnapHelper __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview.GravityPagerSnapHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.EnableLastItemSnap (snap);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.recyclerview']/class[@name='GravityPagerSnapHelper']/method[@name='enableLastItemSnap' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("enableLastItemSnap", "(Z)V", "GetEnableLastItemSnap_ZHandler")]
	public virtual unsafe void EnableLastItemSnap (bool snap)
	{
		const string __id = "enableLastItemSnap.(Z)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (snap);
		// Virtual for this exact type. From a managed subclass it calls the Java method
		// nonvirtually, so a base call from an override reaches Java.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

}
