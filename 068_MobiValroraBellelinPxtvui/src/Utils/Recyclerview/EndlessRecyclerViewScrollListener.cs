/*
 * Exposes an abstract Java RecyclerView scroll listener to managed code. It is built from a
 * LinearLayoutManager and an item threshold, and it asks for more data through onLoadMore. A
 * managed subclass must override OnLoadMore. When Java calls onLoadMore or setLoading, the static
 * n_ handlers find the managed peer and forward the call, while SetLoading also sends managed
 * calls into Java. A Java instance with no managed subclass is wrapped in
 * EndlessRecyclerViewScrollListenerInvoker, whose OnLoadMore calls the Java method.
 */
using System;
using AndroidX.RecyclerView.Widget;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview;

[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/recyclerview/EndlessRecyclerViewScrollListener", DoNotGenerateAcw=true)]
public abstract class EndlessRecyclerViewScrollListener : global::AndroidX.RecyclerView.Widget.RecyclerView.OnScrollListener {
	/// <summary>
	/// Keyed by this class's JNI name; every member and constructor lookup below depends on it
	/// matching the Java class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/recyclerview/EndlessRecyclerViewScrollListener", typeof (EndlessRecyclerViewScrollListener));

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
	/// Lets JniPeerMembers tell this exact type, dispatched virtually, from a managed subclass,
	/// whose calls reach this class's Java code nonvirtually.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	protected EndlessRecyclerViewScrollListener (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.recyclerview']/class[@name='EndlessRecyclerViewScrollListener']/constructor[@name='EndlessRecyclerViewScrollListener' and count(parameter)=2 and parameter[1][@type='androidx.recyclerview.widget.LinearLayoutManager'] and parameter[2][@type='int']]"
	[Register (".ctor", "(Landroidx/recyclerview/widget/LinearLayoutManager;I)V", "")]
	public unsafe EndlessRecyclerViewScrollListener (global::AndroidX.RecyclerView.Widget.LinearLayoutManager linearLayoutManager, int visibleItemThreshold) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means the Java object already exists for this instance, so a second
		// one is not created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null manager is passed as Java null; the threshold is passed on unchanged, with no
			// range check here.
			__args [0] = new JniArgumentValue ((linearLayoutManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) linearLayoutManager).Handle);
			__args [1] = new JniArgumentValue (visibleItemThreshold);
			// For a managed subclass, Start only allocates and Finish runs the Java constructor
			// after SetHandle, so callbacks during construction already find this peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/recyclerview/widget/LinearLayoutManager;I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroidx/recyclerview/widget/LinearLayoutManager;I)V", this, __args);
		} finally {
			// Keeps the manager wrapper, and so its Java reference, alive until the constructor
			// call returns.
			global::System.GC.KeepAlive (linearLayoutManager);
		}
	}

	static Delegate cb_onLoadMore;
#pragma warning disable 0169
	/// <summary>
	/// Built once and cached; the runtime reaches it through the GetOnLoadMoreHandler connector
	/// name on OnLoadMore to send Java's onLoadMore to n_OnLoadMore.
	/// </summary>
	static Delegate GetOnLoadMoreHandler ()
	{
		if (cb_onLoadMore == null)
			cb_onLoadMore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLoadMore);
		return cb_onLoadMore;
	}

	static void n_OnLoadMore (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer: the handle belongs to the JNI call, so the peer is found without taking
		// the reference.
		global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview.EndlessRecyclerViewScrollListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview.EndlessRecyclerViewScrollListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Runs the managed subclass's override, since the method is abstract here.
		__this.OnLoadMore ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.recyclerview']/class[@name='EndlessRecyclerViewScrollListener']/method[@name='onLoadMore' and count(parameter)=0]"
	[Register ("onLoadMore", "()V", "GetOnLoadMoreHandler")]
	public abstract void OnLoadMore ();

	static Delegate cb_setLoading_Z;
#pragma warning disable 0169
	static Delegate GetSetLoading_ZHandler ()
	{
		if (cb_setLoading_Z == null)
			cb_setLoading_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetLoading_Z);
		return cb_setLoading_Z;
	}

	/// <summary>
	/// Lets Java calls to setLoading reach a managed subclass that overrides SetLoading.
	/// </summary>
	static void n_SetLoading_Z (IntPtr jnienv, IntPtr native__this, bool loading)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview.EndlessRecyclerViewScrollListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Recyclerview.EndlessRecyclerViewScrollListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetLoading (loading);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.recyclerview']/class[@name='EndlessRecyclerViewScrollListener']/method[@name='setLoading' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("setLoading", "(Z)V", "GetSetLoading_ZHandler")]
	public virtual unsafe void SetLoading (bool loading)
	{
		const string __id = "setLoading.(Z)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (loading);
		// Virtual only when this object is exactly this type. From a managed subclass, the Java
		// method runs nonvirtually, so an override that calls base.SetLoading reaches Java instead
		// of itself.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

}

/// <summary>
/// Stands in for Java instances without a managed subclass. Its own peer members set ThresholdType
/// to this type, so its calls dispatch virtually to the Java object.
/// </summary>
[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/recyclerview/EndlessRecyclerViewScrollListener", DoNotGenerateAcw=true)]
internal class EndlessRecyclerViewScrollListenerInvoker : EndlessRecyclerViewScrollListener {
	public EndlessRecyclerViewScrollListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/recyclerview/EndlessRecyclerViewScrollListener", typeof (EndlessRecyclerViewScrollListenerInvoker));

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.recyclerview']/class[@name='EndlessRecyclerViewScrollListener']/method[@name='onLoadMore' and count(parameter)=0]"
	[Register ("onLoadMore", "()V", "GetOnLoadMoreHandler")]
	public override unsafe void OnLoadMore ()
	{
		const string __id = "onLoadMore.()V";
		// Calls the Java object's onLoadMore; with no arguments the buffer is null.
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

}
