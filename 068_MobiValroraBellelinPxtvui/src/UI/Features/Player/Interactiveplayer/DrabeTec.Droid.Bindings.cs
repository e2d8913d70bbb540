/*
 * Exposes a Java player-control interface and a Java activity class to .NET through JNI, with
 * calls going in both directions. For managed-to-Java calls, the invoker wraps a Java object that
 * implements InteractivePlayerActions. Each of its methods looks up a JNI method ID against the
 * object's own class and caches it. It then packs the arguments, makes the call and frees any
 * local references it created. For Java-to-managed calls, the static n_ handlers take Java
 * arguments, find the managed peer and forward to the matching managed method; a Get…Handler
 * builds each delegate once and caches it. The activity and its nested WhenMappings and Companion
 * classes share one pattern: a static JniPeerMembers per Java type resolves the class and any
 * members by a name-plus-signature string.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer {
// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/interface[@name='InteractivePlayerActions']"
[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractivePlayerActions", DoNotGenerateAcw=true)]
internal class IInteractivePlayerActionsInvoker : global::Java.Lang.Object, IInteractivePlayerActions {

	/// <summary>
	/// Global reference to the concrete runtime class of the wrapped object, not the interface. It
	/// is created in the constructor and used by every GetMethodID lookup below, so method IDs
	/// resolve against the implementing class. Dispose releases it.
	/// </summary>
	IntPtr class_ref;
	/// <summary>
	/// Returns the managed peer registered for this handle, or creates one according to the
	/// ownership transfer. The static is hidden with new so callers get the interface type back.
	/// </summary>
	public static new IInteractivePlayerActions GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<IInteractivePlayerActions> (handle, transfer);
	}

	/// <summary>
	/// Runs inside the constructor's base-call argument, so a handle whose object does not
	/// implement the interface throws before any base state or class reference is set up.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		// Checks against java_class_ref, the interface class resolved through _members, rather
		// than class_ref, which does not exist yet at this point. The exception text names both
		// the actual Java class and the expected interface.
		if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer.InteractivePlayerActions"));
		return handle;
	}

	/// <summary>
	/// Deletes the class reference, then zeroes it, so a second Dispose skips the delete instead of
	/// freeing the same global reference twice. Base disposal runs last.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (class_ref);
		class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// The Java handle is validated before the base takes ownership; the body then captures the
	/// object's class.
	/// </summary>
	public IInteractivePlayerActionsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference, which is only valid during the current native
		// frame. It is promoted to a global reference for class_ref, and the local one is deleted
		// on the next line so it is not held twice.
		IntPtr local_ref       = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref          = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Shared by all invoker instances and keyed by the interface's JNI name. It supplies
	/// java_class_ref, JniPeerMembers and ThresholdType.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractivePlayerActions", typeof (IInteractivePlayerActionsInvoker));

	/// <summary>
	/// Resolved on each access from the shared peer members; this is the interface class, used only
	/// for the instance check in Validate.
	/// </summary>
	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Returns the runtime class from the constructor, unlike the activity classes below, which
	/// return their declared Java type.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

#pragma warning disable 0169
	/// <summary>
	/// Holds the delegate Java uses to call loadStream(String) into managed code. The Register
	/// attribute on LoadStream(string) names the getter below as the way to obtain it.
	/// </summary>
	static Delegate cb_loadStream_Ljava_lang_String_;
#pragma warning restore 0169

	/// <summary>
	/// Per-instance cache of the JNI method ID; it stays zero until the first LoadStream(string)
	/// call.
	/// </summary>
	IntPtr id_loadStream_Ljava_lang_String_;

	/// <summary>
	/// Builds the marshalling delegate on the first request and returns the same delegate on later
	/// requests.
	/// </summary>
	static Delegate GetLoadStream_Ljava_lang_String_Handler ()
	{
		if (cb_loadStream_Ljava_lang_String_ == null)
			cb_loadStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_LoadStream_Ljava_lang_String_);
		return cb_loadStream_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed entry for loadStream(String). Unlike the other handlers, it resolves the
	/// peer as the invoker type itself and then calls the invoker's overload. The boolean result is
	/// returned to the Java caller.
	/// </summary>
	static bool n_LoadStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
	{
		// The built (148) InteractivePlayerActions declares loadStream(String, String) instead; this overload stands on the invoker only.
		IInteractivePlayerActionsInvoker __this = global::Java.Lang.Object.GetObject<IInteractivePlayerActionsInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// DoNotTransfer leaves the Java string owned by the caller; only a managed copy is made,
		// and nothing is freed here.
		string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.LoadStream (url);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/interface[@name='InteractivePlayerActions']/method[@name='loadStream' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("loadStream", "(Ljava/lang/String;)Z", "GetLoadStream_Ljava_lang_String_Handler")]
	public unsafe bool LoadStream (string url)
	{
		// Lazily resolved against class_ref. The signature "(Ljava/lang/String;)Z" means one
		// String argument and a boolean return, so it cannot match the two-argument overload.
		if (id_loadStream_Ljava_lang_String_ == IntPtr.Zero)
			id_loadStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadStream", "(Ljava/lang/String;)Z");
		// NewString creates a local reference that the code frees right after the call, so
		// repeated calls do not accumulate references.
		IntPtr native_url = JNIEnv.NewString (url);
		// One JValue slot for each Java parameter, in declaration order; the buffer lives on the
		// stack only for this call.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_url);
		// A virtual JNI call on the wrapped object, whose boolean result is passed straight back
		// to the managed caller.
		bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_loadStream_Ljava_lang_String_, __args);
		JNIEnv.DeleteLocalRef (native_url);
		return __ret;
	}

	// loadStream(String, String) and setDRMDeviceIdHeader(String): members the built (148) InteractivePlayerActions declares.
#pragma warning disable 0169
	static Delegate cb_loadStream_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0169

	/// <summary>
	/// Kept separate from the one-argument ID, because the two overloads have different JNI
	/// signatures and therefore different method IDs.
	/// </summary>
	IntPtr id_loadStream_Ljava_lang_String_Ljava_lang_String_;

	static Delegate GetLoadStream_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_loadStream_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_loadStream_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_LoadStream_Ljava_lang_String_Ljava_lang_String_);
		return cb_loadStream_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed entry for the two-String loadStream. Each Java string is copied to a managed
	/// string without taking ownership, then both go to the interface method. There is no return
	/// value.
	/// </summary>
	static void n_LoadStream_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_licenseKeyServer)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActions __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
		string licenseKeyServer = JNIEnv.GetString (native_licenseKeyServer, JniHandleOwnership.DoNotTransfer);
		__this.LoadStream (url, licenseKeyServer);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/interface[@name='InteractivePlayerActions']/method[@name='loadStream' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[Register ("loadStream", "(Ljava/lang/String;Ljava/lang/String;)V", "GetLoadStream_Ljava_lang_String_Ljava_lang_String_Handler")]
	public unsafe void LoadStream (string url, string licenseKeyServer)
	{
		// The signature adds a second String and returns void (V). Passing the one-argument
		// signature would resolve a different method.
		if (id_loadStream_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
			id_loadStream_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadStream", "(Ljava/lang/String;Ljava/lang/String;)V");
		IntPtr native_url = JNIEnv.NewString (url);
		// A second local reference; both are deleted after the call, in the order they were
		// created.
		IntPtr native_licenseKeyServer = JNIEnv.NewString (licenseKeyServer);
		// Slots follow parameter order: a call LoadStream(u, k) fills slot 0 with u's Java string
		// and slot 1 with k's.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (native_url);
		__args [1] = new JValue (native_licenseKeyServer);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_loadStream_Ljava_lang_String_Ljava_lang_String_, __args);
		JNIEnv.DeleteLocalRef (native_url);
		JNIEnv.DeleteLocalRef (native_licenseKeyServer);
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached delegate for Java calls to setDRMDeviceIdHeader(String), obtained through the getter
	/// named in its Register attribute.
	/// </summary>
	static Delegate cb_setDRMDeviceIdHeader_Ljava_lang_String_;
#pragma warning restore 0169

	IntPtr id_setDRMDeviceIdHeader_Ljava_lang_String_;

	static Delegate GetSetDRMDeviceIdHeader_Ljava_lang_String_Handler ()
	{
		if (cb_setDRMDeviceIdHeader_Ljava_lang_String_ == null)
			cb_setDRMDeviceIdHeader_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDRMDeviceIdHeader_Ljava_lang_String_);
		return cb_setDRMDeviceIdHeader_Ljava_lang_String_;
	}

	/// <summary>
	/// Copies the Java deviceId string to managed code without taking ownership and forwards it to
	/// the managed implementation.
	/// </summary>
	static void n_SetDRMDeviceIdHeader_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceId)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActions __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string deviceId = JNIEnv.GetString (native_deviceId, JniHandleOwnership.DoNotTransfer);
		__this.SetDRMDeviceIdHeader (deviceId);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/interface[@name='InteractivePlayerActions']/method[@name='setDRMDeviceIdHeader' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setDRMDeviceIdHeader", "(Ljava/lang/String;)V", "GetSetDRMDeviceIdHeader_Ljava_lang_String_Handler")]
	public unsafe void SetDRMDeviceIdHeader (string deviceId)
	{
		// The ID is fetched once per instance; the signature "(Ljava/lang/String;)V" means one
		// String argument and no return value.
		if (id_setDRMDeviceIdHeader_Ljava_lang_String_ == IntPtr.Zero)
			id_setDRMDeviceIdHeader_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDRMDeviceIdHeader", "(Ljava/lang/String;)V");
		// The local reference for deviceId is created here and deleted once the void call returns.
		IntPtr native_deviceId = JNIEnv.NewString (deviceId);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_deviceId);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setDRMDeviceIdHeader_Ljava_lang_String_, __args);
		JNIEnv.DeleteLocalRef (native_deviceId);
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached delegate for Java calls to pause(); it has no arguments, hence the two-pointer
	/// marshal type.
	/// </summary>
	static Delegate cb_pause;
#pragma warning restore 0169

	IntPtr id_pause;

	static Delegate GetPauseHandler ()
	{
		if (cb_pause == null)
			cb_pause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Pause);
		return cb_pause;
	}

	/// <summary>
	/// Only resolves the managed peer and calls Pause; there are no arguments to convert.
	/// </summary>
	static void n_Pause (IntPtr jnienv, IntPtr native__this)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActions __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Pause ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/interface[@name='InteractivePlayerActions']/method[@name='pause' and count(parameter)=0]"
	[Register ("pause", "()V", "GetPauseHandler")]
	public unsafe void Pause ()
	{
		// The "()V" signature has no parameters, so the call below passes no argument buffer and
		// frees nothing.
		if (id_pause == IntPtr.Zero)
			id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_pause);
	}

#pragma warning disable 0169
	static Delegate cb_play_I;
#pragma warning restore 0169

	IntPtr id_play_I;

	static Delegate GetPlay_IHandler ()
	{
		if (cb_play_I == null)
			cb_play_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Play_I);
		return cb_play_I;
	}

	/// <summary>
	/// A Java int arrives as a plain 32-bit value; there is no reference to convert or release.
	/// </summary>
	static void n_Play_I (IntPtr jnienv, IntPtr native__this, int startPositionInMillis)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActions __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Play (startPositionInMillis);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/interface[@name='InteractivePlayerActions']/method[@name='play' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("play", "(I)V", "GetPlay_IHandler")]
	public unsafe void Play (int startPositionInMillis)
	{
		// Resolved once with "(I)V": one int parameter and a void return.
		if (id_play_I == IntPtr.Zero)
			id_play_I = JNIEnv.GetMethodID (class_ref, "play", "(I)V");
		// The int goes directly into the JValue, so no local reference is created and no cleanup
		// follows the call.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (startPositionInMillis);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_play_I, __args);
	}

#pragma warning disable 0169
	static Delegate cb_resume;
#pragma warning restore 0169

	IntPtr id_resume;

	static Delegate GetResumeHandler ()
	{
		if (cb_resume == null)
			cb_resume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Resume);
		return cb_resume;
	}

	/// <summary>
	/// Forwards a Java resume() call to the managed peer with no argument conversion.
	/// </summary>
	static void n_Resume (IntPtr jnienv, IntPtr native__this)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActions __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Resume ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/interface[@name='InteractivePlayerActions']/method[@name='resume' and count(parameter)=0]"
	[Register ("resume", "()V", "GetResumeHandler")]
	public unsafe void Resume ()
	{
		// Parameterless like Pause; the ID is cached after the first call.
		if (id_resume == IntPtr.Zero)
			id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()V");
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_resume);
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached delegate for scrubTo(int, Function1), which takes an int and an object reference,
	/// hence the PPIL marshal type.
	/// </summary>
	static Delegate cb_scrubTo_ILkotlin_jvm_functions_Function1_;
#pragma warning restore 0169

	IntPtr id_scrubTo_ILkotlin_jvm_functions_Function1_;

	static Delegate GetScrubTo_ILkotlin_jvm_functions_Function1_Handler ()
	{
		if (cb_scrubTo_ILkotlin_jvm_functions_Function1_ == null)
			cb_scrubTo_ILkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_ScrubTo_ILkotlin_jvm_functions_Function1_);
		return cb_scrubTo_ILkotlin_jvm_functions_Function1_;
	}

	/// <summary>
	/// Java-to-managed entry for scrubTo. The position passes through unchanged; the callback
	/// object is wrapped before forwarding.
	/// </summary>
	static void n_ScrubTo_ILkotlin_jvm_functions_Function1_ (IntPtr jnienv, IntPtr native__this, int positionInMillis, IntPtr native_trackAction)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActions __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Wraps the Java Function1 as a managed IFunction1 without taking ownership of its handle.
		// The trailing ! only suppresses the nullable warning and performs no check.
		global::Kotlin.Jvm.Functions.IFunction1 trackAction = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (native_trackAction, JniHandleOwnership.DoNotTransfer)!;
		__this.ScrubTo (positionInMillis, trackAction);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/interface[@name='InteractivePlayerActions']/method[@name='scrubTo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='kotlin.jvm.functions.Function1']]"
	[Register ("scrubTo", "(ILkotlin/jvm/functions/Function1;)V", "GetScrubTo_ILkotlin_jvm_functions_Function1_Handler")]
	public unsafe void ScrubTo (int positionInMillis, global::Kotlin.Jvm.Functions.IFunction1 trackAction)
	{
		// The signature "(ILkotlin/jvm/functions/Function1;)V" must match the Java declaration
		// exactly, including the Kotlin function type, or the lookup fails.
		if (id_scrubTo_ILkotlin_jvm_functions_Function1_ == IntPtr.Zero)
			id_scrubTo_ILkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "scrubTo", "(ILkotlin/jvm/functions/Function1;)V");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (positionInMillis);
		// A null trackAction is sent as a null Java reference; otherwise the existing peer's
		// handle is used. No new local reference is made, so nothing is deleted afterwards.
		// Example: ScrubTo(30000, null) passes 30000 and a null object.
		__args [1] = new JValue (trackAction == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackAction).Handle);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_scrubTo_ILkotlin_jvm_functions_Function1_, __args);
	}

#pragma warning disable 0169
	static Delegate cb_stop;
#pragma warning restore 0169

	IntPtr id_stop;

	static Delegate GetStopHandler ()
	{
		if (cb_stop == null)
			cb_stop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Stop);
		return cb_stop;
	}

	/// <summary>
	/// Forwards a Java stop() call to the managed peer; it takes no arguments and returns nothing.
	/// </summary>
	static void n_Stop (IntPtr jnienv, IntPtr native__this)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActions __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Stop ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/interface[@name='InteractivePlayerActions']/method[@name='stop' and count(parameter)=0]"
	[Register ("stop", "()V", "GetStopHandler")]
	public unsafe void Stop ()
	{
		// Resolves "stop" with "()V" once per instance, then makes a plain void call on the
		// wrapped object.
		if (id_stop == IntPtr.Zero)
			id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stop);
	}

}

// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerActivity']"
[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveAiringPlayerActivity", DoNotGenerateAcw=true)]
public sealed class InteractiveAiringPlayerActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity {
	/// <summary>
	/// Shared by every instance and keyed by the activity's JNI name. The class reference,
	/// threshold values and instance calls below all go through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveAiringPlayerActivity", typeof (InteractiveAiringPlayerActivity));

	/// <summary>
	/// Hides the base class's class_ref so that code in this type resolves the activity's own Java
	/// class.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Returns the declared activity class from the shared members, not a per-object runtime class
	/// as the invoker does.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerActivity']/field[@name='ACTIVITY_REQUESTCODE']"
	[Register ("ACTIVITY_REQUESTCODE")]
	public const int ActivityRequestcode = (int) 2275;

	/// <summary>
	/// Used when a Java instance already exists and only needs a managed peer; the transfer value
	/// decides who owns the reference.
	/// </summary>
	internal InteractiveAiringPlayerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerActivity']/constructor[@name='InteractiveAiringPlayerActivity' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe InteractiveAiringPlayerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If the base constructor or the runtime has already attached a Java object, the
		// constructor stops here rather than creating a second one.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		const string __id = "()V";

		try {
			// StartCreateInstance creates the Java object for the actual managed type using the
			// "()V" constructor. SetHandle then adopts its local reference, and
			// FinishCreateInstance completes construction with this peer already bound.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
	protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
		[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
		get {
			// The id string combines the Java method name with its signature; the shared members
			// use it as the lookup key for the method.
			const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
			try {
			// The returned local reference is handed over with TransferLocalRef, so the managed
			// TrackState peer owns it and no separate delete is needed.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
	protected override unsafe global::Java.Lang.Class? ViewModelClass {
		[Register ("getViewModelClass", "()Ljava/lang/Class;", "")]
		get {
			// Same pattern as AnalyticsTrackState: a virtual call, then ownership of the returned
			// Class reference passes to the managed peer. The ! suppresses the warning even though
			// the declared type is nullable.
			const string __id = "getViewModelClass.()Ljava/lang/Class;";
			try {
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerActivity']/method[@name='setupBasePlayerInterface' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer.InteractivePlayerNexPlayerWrapperImpl']]"
	[Register ("setupBasePlayerInterface", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractivePlayerNexPlayerWrapperImpl;)V", "")]
	public unsafe void SetupBasePlayerInterface (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.InteractivePlayerNexPlayerWrapperImpl? wrapper)
	{
		// Invoked nonvirtually, so the activity's own Java implementation runs; the call goes
		// through the shared members by this id.
		const string __id = "setupBasePlayerInterface.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractivePlayerNexPlayerWrapperImpl;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null wrapper is passed as a null Java reference; otherwise the wrapper's existing
			// handle is used without creating a new reference.
			__args [0] = new JniArgumentValue ((wrapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wrapper).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the wrapper reachable until the Java call has returned, so collection cannot
			// release its handle while Java is still using it.
			global::System.GC.KeepAlive (wrapper);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerActivity']/class[@name='InteractiveAiringPlayerActivity.WhenMappings']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveAiringPlayerActivity$WhenMappings", DoNotGenerateAcw=true)]
	public sealed class WhenMappings : global::Java.Lang.Object {
		/// <summary>
		/// WhenMappings exposes only peer plumbing and no members; its static members resolve the
		/// nested Java class by its $ name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveAiringPlayerActivity$WhenMappings", typeof (WhenMappings));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java instance; there is no public constructor, so managed code
		/// cannot create a new one.
		/// </summary>
		internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
}

	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerActivity']/class[@name='InteractiveAiringPlayerActivity.Companion']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveAiringPlayerActivity$Companion", DoNotGenerateAcw=true)]
	public sealed class Companion : global::Java.Lang.Object {
		/// <summary>
		/// Companion follows the same pattern as WhenMappings: peer plumbing keyed by its nested
		/// Java name, and no callable members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveAiringPlayerActivity$Companion", typeof (Companion));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Companion instance; ownership follows the transfer argument
		/// passed to the base constructor.
		/// </summary>
		internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
}

}

// InteractiveAiringPlayerViewModel: the 148 copy (148_MobiValroraBellelinPxtvui/src/UI/Features/Player/Interactiveplayer/InteractiveAiringPlayerViewModel.cs, same members) is built.

// InteractiveAiringPlayerViewModelInvoker: the 148 copy (148_MobiValroraBellelinPxtvui/src/UI/Features/Player/Interactiveplayer/InteractiveAiringPlayerViewModelInvoker.cs) is built; it overrides the later BasePlayerViewModel members.

}
