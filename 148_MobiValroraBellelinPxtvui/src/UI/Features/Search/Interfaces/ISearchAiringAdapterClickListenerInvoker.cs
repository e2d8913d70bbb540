/*
 * Wraps a Java object that implements SearchAiringAdapterClickListener so .NET code can call it
 * through the managed interface. The constructor first checks that the handle's object really
 * implements the interface. It then keeps a global reference to the object's runtime class.
 * OnSearchAiringClick looks up the Java method ID on that class the first time it is called and
 * invokes it through JNI. The static n_ method, reached through a cached delegate, carries calls
 * in the opposite direction. It resolves the managed listener behind a Java handle and forwards
 * the airing to it.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.Interfaces;

[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/search/interfaces/SearchAiringAdapterClickListener", DoNotGenerateAcw=true)]
internal class ISearchAiringAdapterClickListenerInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.Interfaces.ISearchAiringAdapterClickListener {
	/// <summary>
	/// Shared peer metadata keyed by the Java interface name. Both ThresholdType and the interface
	/// class handle used by Validate come from it.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/search/interfaces/SearchAiringAdapterClickListener", typeof (ISearchAiringAdapterClickListenerInvoker));

	/// <summary>
	/// A global reference to the concrete runtime class of the wrapped object, not to the
	/// interface. Dispose releases it.
	/// </summary>
	nint class_ref;

	static nint java_class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override nint ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	public static new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.Interfaces.ISearchAiringAdapterClickListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.Interfaces.ISearchAiringAdapterClickListener> (handle, transfer);
	}

	/// <summary>
	/// Validate runs inside the base constructor call, before any peer state exists. It throws
	/// InvalidCastException when the object does not implement the interface.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (@"Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + @"' to type 'mobi.valrora.bellelin.pxtvui.ui.features.search.interfaces.SearchAiringAdapterClickListener'.");
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// Zeroing class_ref after deleting it means a second Dispose does not delete the same
		// global reference twice.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}
	
	public ISearchAiringAdapterClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference that is only valid in the current JNI frame. It
		// is promoted to a global reference so it lasts for the wrapper's lifetime, and then the
		// local one is freed.
		IntPtr local_ref  = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_onSearchAiringClick_Lmobi_valrora_bellelin_pxtvui_models_airing_AiringSearchResult_;
	static Delegate GetOnSearchAiringClick_Lmobi_valrora_bellelin_pxtvui_models_airing_AiringSearchResult_Handler ()
	{
		// The delegate is built only once and reused. Its marshal signature takes the environment
		// pointer, the Java this, and one object reference, and returns void.
		if (cb_onSearchAiringClick_Lmobi_valrora_bellelin_pxtvui_models_airing_AiringSearchResult_ is null)
			cb_onSearchAiringClick_Lmobi_valrora_bellelin_pxtvui_models_airing_AiringSearchResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSearchAiringClick_Lmobi_valrora_bellelin_pxtvui_models_airing_AiringSearchResult_);
		return cb_onSearchAiringClick_Lmobi_valrora_bellelin_pxtvui_models_airing_AiringSearchResult_;
	}

	static void n_OnSearchAiringClick_Lmobi_valrora_bellelin_pxtvui_models_airing_AiringSearchResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_airing)
	{
		// DoNotTransfer is used because both references belong to the calling Java frame. Wrapping
		// them must not take ownership or free them.
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.Interfaces.ISearchAiringAdapterClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.Interfaces.ISearchAiringAdapterClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.AiringSearchResult? airing = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.AiringSearchResult> (native_airing, JniHandleOwnership.DoNotTransfer);
		// When Java passes null, airing stays null and is forwarded as null; the null-forgiving
		// operator only silences the warning.
		__this.OnSearchAiringClick (airing!);
	}

	/// <summary>
	/// The method ID is cached per instance and resolved lazily from class_ref on the first call.
	/// </summary>
	IntPtr id_onSearchAiringClick_Lmobi_valrora_bellelin_pxtvui_models_airing_AiringSearchResult_;
	public unsafe void OnSearchAiringClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.AiringSearchResult? airing)
	{
		if (id_onSearchAiringClick_Lmobi_valrora_bellelin_pxtvui_models_airing_AiringSearchResult_ == IntPtr.Zero)
			id_onSearchAiringClick_Lmobi_valrora_bellelin_pxtvui_models_airing_AiringSearchResult_ = JNIEnv.GetMethodID (class_ref, "onSearchAiringClick", "(Lmobi/valrora/bellelin/pxtvui/models/airing/AiringSearchResult;)V");
		JValue* __args = stackalloc JValue [1];
		// The single argument goes in a one-element stack array. A null airing becomes
		// IntPtr.Zero, which Java receives as null.
		__args [0] = new JValue ((airing == null) ? IntPtr.Zero : airing.Handle);
		JNIEnv.CallVoidMethod ( Handle, id_onSearchAiringClick_Lmobi_valrora_bellelin_pxtvui_models_airing_AiringSearchResult_, __args);
	}

}
