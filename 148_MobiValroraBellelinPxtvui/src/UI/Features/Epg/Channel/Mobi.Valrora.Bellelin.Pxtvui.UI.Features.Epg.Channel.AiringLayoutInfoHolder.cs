/*
 * Wraps a Java AiringLayoutInfoHolder object so managed code can read and write its two integer
 * heights, and lets Java reach managed overrides of them. Managed reads and writes go through the
 * property accessors. Each accessor looks up the Java getter or setter by name and JNI signature
 * in the shared _members table and invokes it on this object's handle. Calls coming from Java land
 * in the static n_ methods. These find the managed peer of the Java object and run its virtual
 * property, so a managed subclass override takes effect. The Context constructor creates a new
 * Java object; the IntPtr constructor wraps one that already exists.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;
using Android.Content;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel;

// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='AiringLayoutInfoHolder']"
[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder", DoNotGenerateAcw=true)]
public class AiringLayoutInfoHolder : global::Java.Lang.Object {

	/// <summary>
	/// JNI class handle of the Java type, read from the peer-member table instead of being kept in
	/// a field of its own.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Per-type cache of the Java class and its method IDs. The constructor and every accessor
	/// resolve their Java methods through it, keyed by a name and JNI signature string.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder", typeof (AiringLayoutInfoHolder));

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType tell the invocation helpers which class this binding
	/// belongs to. When the runtime type is a managed subclass, calls go to this class's Java
	/// method non-virtually, so a subclass override that calls base does not loop back into itself.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime to wrap an existing Java instance; transfer says whether this wrapper
	/// takes over the reference it is given.
	/// </summary>
	protected AiringLayoutInfoHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='AiringLayoutInfoHolder']/constructor[@name='AiringLayoutInfoHolder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("trimming", "IL2046:Type overrides members marked with 'RequiresUnreferencedCodeAttribute'", Justification = "Jni Interop support for Java.Interop.JniType.GetCachedJniMethod is not compatible with trimming.")]
	public unsafe AiringLayoutInfoHolder (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The handle is already set when the Java side created the object first and is now
		// attaching its managed peer, so no second Java instance may be made.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context reaches Java as a null reference (IntPtr.Zero).
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			const string __id = "(Landroid/content/Context;)V";
			// Starts creating the Java object for the runtime type of this, which may be a managed
			// subclass. FinishCreateInstance below completes construction with the same signature
			// and arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Turns the returned local reference into one this wrapper owns. This must happen
			// before FinishCreateInstance, which works on this object's handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Keeps the managed context alive until the JNI call has used its handle, so it cannot
			// be collected and its Java reference released during the call.
			GC.KeepAlive (context);
		}
	}

	/// <summary>
	/// Callback Java uses to run the getter in managed code. It is named by the third argument of
	/// the getter's Register attribute, built on first request and reused on every later request.
	/// </summary>
	static Delegate? cb_getAiringItemHeight;
#pragma warning disable 0169
	static Delegate GetGetAiringItemHeightHandler ()
	{
		if (cb_getAiringItemHeight == null)
			cb_getAiringItemHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAiringItemHeight);
		return cb_getAiringItemHeight;
	}

	static int n_GetAiringItemHeight (IntPtr jnienv, IntPtr native__this)
	{
		// Finds the managed object for the Java receiver without taking ownership of the reference
		// Java passed in.
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Goes through the virtual property, so Java sees a managed override if there is one.
		return __this.AiringItemHeight;
	}
#pragma warning restore 0169

	/// <summary>
	/// Same lazily cached callback as the getter's, but for setAiringItemHeight; Java passes the
	/// new height as a plain int.
	/// </summary>
	static Delegate? cb_setAiringItemHeight_I;
#pragma warning disable 0169
	static Delegate GetSetAiringItemHeight_IHandler ()
	{
		if (cb_setAiringItemHeight_I == null)
			cb_setAiringItemHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAiringItemHeight_I);
		return cb_setAiringItemHeight_I;
	}

	static void n_SetAiringItemHeight_I (IntPtr jnienv, IntPtr native__this, int airingItemHeight)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.AiringItemHeight = airingItemHeight;
	}
#pragma warning restore 0169

	/// <summary>
	/// Callback pair for LiveAiringItemHeight, built and used exactly like the AiringItemHeight
	/// pair above.
	/// </summary>
	static Delegate? cb_getLiveAiringItemHeight;
#pragma warning disable 0169
	static Delegate GetGetLiveAiringItemHeightHandler ()
	{
		if (cb_getLiveAiringItemHeight == null)
			cb_getLiveAiringItemHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLiveAiringItemHeight);
		return cb_getLiveAiringItemHeight;
	}

	static int n_GetLiveAiringItemHeight (IntPtr jnienv, IntPtr native__this)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.LiveAiringItemHeight;
	}
#pragma warning restore 0169

	static Delegate? cb_setLiveAiringItemHeight_I;
#pragma warning disable 0169
	static Delegate GetSetLiveAiringItemHeight_IHandler ()
	{
		if (cb_setLiveAiringItemHeight_I == null)
			cb_setLiveAiringItemHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLiveAiringItemHeight_I);
		return cb_setLiveAiringItemHeight_I;
	}

	static void n_SetLiveAiringItemHeight_I (IntPtr jnienv, IntPtr native__this, int liveAiringItemHeight)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.LiveAiringItemHeight = liveAiringItemHeight;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='AiringLayoutInfoHolder']/method[@name='getAiringItemHeight' and count(parameter)=0]"
	public virtual unsafe int AiringItemHeight {
		[global::Android.Runtime.Register ("getAiringItemHeight", "()I", "GetGetAiringItemHeightHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("trimming", "IL2075:The requirements for the target method can't be statically discovered.", Justification = "Jni Interop support for Java.Interop.JniType.GetDynamicMethodInfo is not compatible with trimming.")]
		get {
			const string __id = "getAiringItemHeight.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
		[global::Android.Runtime.Register ("setAiringItemHeight", "(I)V", "GetSetAiringItemHeight_IHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("trimming", "IL2075:The requirements for the target method can't be statically discovered.", Justification = "Jni Interop support for Java.Interop.JniType.GetDynamicMethodInfo is not compatible with trimming.")]
		set {
			// One int argument lives on the stack for the duration of the call; (I)V means it
			// takes one int and returns nothing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			const string __id = "setAiringItemHeight.(I)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='AiringLayoutInfoHolder']/method[@name='getLiveAiringItemHeight' and count(parameter)=0]"
	public virtual unsafe int LiveAiringItemHeight {
		// Same get/set pair as AiringItemHeight, bound to getLiveAiringItemHeight and
		// setLiveAiringItemHeight.
		[global::Android.Runtime.Register ("getLiveAiringItemHeight", "()I", "GetGetLiveAiringItemHeightHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("trimming", "IL2075:The requirements for the target method can't be statically discovered.", Justification = "Jni Interop support for Java.Interop.JniType.GetDynamicMethodInfo is not compatible with trimming.")]
		get {
			const string __id = "getLiveAiringItemHeight.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
		[global::Android.Runtime.Register ("setLiveAiringItemHeight", "(I)V", "GetSetLiveAiringItemHeight_IHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("trimming", "IL2075:The requirements for the target method can't be statically discovered.", Justification = "Jni Interop support for Java.Interop.JniType.GetDynamicMethodInfo is not compatible with trimming.")]
		set {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			const string __id = "setLiveAiringItemHeight.(I)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

}
