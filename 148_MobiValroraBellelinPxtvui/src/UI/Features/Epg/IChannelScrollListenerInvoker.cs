/*
 * Wraps a Java object that implements ChannelScrollListener so managed code can call it through
 * IChannelScrollListener, and also lets Java call managed implementations of the interface. The
 * constructor checks the handle's type and stores a global reference to the object's own Java
 * class in class_ref. Instance methods use that class to look up method IDs, cache them and call
 * through JNI. The static n_ methods are the Java-to-managed entry points: they resolve the
 * managed implementor, convert arguments and forward the call. Dispose releases class_ref.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg;

[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelScrollListener", DoNotGenerateAcw=true)]
internal class IChannelScrollListenerInvoker : global::Java.Lang.Object, IChannelScrollListener {
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelScrollListener", typeof (IChannelScrollListenerInvoker));

	/// <summary>
	/// Global reference owned by this instance. It is used for method lookup and as ThresholdClass,
	/// and is deleted in Dispose.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Class of the interface itself; used only by Validate for the instanceof check.
	/// </summary>
	static IntPtr java_class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	public static IChannelScrollListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.IChannelScrollListener> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		// Runs inside the base constructor call, before any field is set. It throws
		// InvalidCastException naming the object's actual Java class when the object does not
		// implement the interface.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ("Unable to convert instance of type '" + Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'mobi.valrora.bellelin.pxtvui.ui.features.epg.ChannelScrollListener'.");
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// Zeroing after the delete makes a second Dispose skip the delete.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IChannelScrollListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// Uses the object's runtime class, not the interface, for method lookup. The local class
		// reference is turned into a global one and then freed.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_getScrollPositionForChannel_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetGetScrollPositionForChannel_Ljava_lang_String_Handler ()
	{
		if (cb_getScrollPositionForChannel_Ljava_lang_String_ == null)
			cb_getScrollPositionForChannel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetScrollPositionForChannel_Ljava_lang_String_);
		return cb_getScrollPositionForChannel_Ljava_lang_String_;
	}

	static IntPtr n_GetScrollPositionForChannel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.IChannelScrollListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// DoNotTransfer leaves the string reference owned by the Java caller.
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelScrollParameters? __result;
		__result = __this.GetScrollPositionForChannel (p0);
		// Returns a new local reference to the result, or IntPtr.Zero for null, for Java to
		// receive as the return value.
		return JNIEnv.ToLocalJniHandle (__result);
	}
#pragma warning restore 0169

	/// <summary>
	/// Per-instance method ID cache, filled on the first call and reused after that.
	/// </summary>
	IntPtr id_getScrollPositionForChannel_Ljava_lang_String_;
	public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelScrollParameters? GetScrollPositionForChannel (string? p0)
	{
		if (id_getScrollPositionForChannel_Ljava_lang_String_ == IntPtr.Zero)
			id_getScrollPositionForChannel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getScrollPositionForChannel", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelScrollParameters;");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_p0);
		// TransferLocalRef hands the returned reference to the wrapper; a null Java result yields
		// null.
		var __rm = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelScrollParameters> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getScrollPositionForChannel_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
		// Only the argument string is freed here; the result reference now belongs to __rm.
		JNIEnv.DeleteLocalRef (native_p0);
		return __rm;
	}

	static Delegate? cb_resetScrollPositions;
#pragma warning disable 0169
	static Delegate GetResetScrollPositionsHandler ()
	{
		if (cb_resetScrollPositions == null)
			cb_resetScrollPositions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetScrollPositions);
		return cb_resetScrollPositions;
	}

	static void n_ResetScrollPositions (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.IChannelScrollListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ResetScrollPositions ();
	}
#pragma warning restore 0169

	IntPtr id_resetScrollPositions;
	public unsafe void ResetScrollPositions ()
	{
		// Looked up once per instance against class_ref, the implementing class.
		if (id_resetScrollPositions == IntPtr.Zero)
			id_resetScrollPositions = JNIEnv.GetMethodID (class_ref, "resetScrollPositions", "()V");
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_resetScrollPositions);
	}

	static Delegate? cb_setScrollPositionForChannel_Ljava_lang_String_II;
#pragma warning disable 0169
	static Delegate GetSetScrollPositionForChannel_Ljava_lang_String_IIHandler ()
	{
		if (cb_setScrollPositionForChannel_Ljava_lang_String_II == null)
			cb_setScrollPositionForChannel_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_SetScrollPositionForChannel_Ljava_lang_String_II);
		return cb_setScrollPositionForChannel_Ljava_lang_String_II;
	}

	static void n_SetScrollPositionForChannel_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.IChannelScrollListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The channel string is converted without taking its reference, and the two ints pass
		// through unchanged.
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.SetScrollPositionForChannel (p0, p1, p2);
	}
#pragma warning restore 0169

	IntPtr id_setScrollPositionForChannel_Ljava_lang_String_II;
	public unsafe void SetScrollPositionForChannel (string? p0, int p1, int p2)
	{
		if (id_setScrollPositionForChannel_Ljava_lang_String_II == IntPtr.Zero)
			id_setScrollPositionForChannel_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "setScrollPositionForChannel", "(Ljava/lang/String;II)V");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (native_p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setScrollPositionForChannel_Ljava_lang_String_II, __args);
		// Deletes the channel string's local reference after the call; the two ints need no
		// cleanup.
		JNIEnv.DeleteLocalRef (native_p0);
	}

}
