/*
 * Exposes a Java tutorial page state object to .NET through JNI. The managed class is a peer: it
 * holds a handle to the Java instance and forwards every call to it. Each member finds its Java
 * method through the shared static _members table, using one "name.signature" id per call. The
 * public constructor creates and constructs the Java object from six arguments. The getters and
 * componentN methods read values back as wrapped peers, Copy builds another Java instance, and
 * MarkAsWatched calls into Java. Apart from the handle, no state is kept on the managed side.
 */
using Android.Runtime;
using Com.Syrelor.Velrevia.Domain.Models;
using Com.Syrelor.Resources.Entity;
using Com.Syrelor.Resources.Entity.UI;
using Java.Interop;
using Kotlin.Jvm.Functions;
using System;

namespace Com.Syrelor.Velrevia.Feature.Tutorial.Model;

/// <summary>
/// Binds this class to the named Java class. DoNotGenerateAcw means no Java wrapper class is made
/// for it, so it only maps an existing Java type.
/// </summary>
[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/feature/tutorial/model/TutorialScreenUiState", DoNotGenerateAcw=true)]
public sealed class TutorialScreenUiState : global::Java.Lang.Object {
	/// <summary>
	/// JNI class reference of the bound Java class, read from _members. The `new` modifier hides
	/// the Java.Lang.Object member of the same name.
	/// </summary>
	internal static new nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Hands the shared static table to the base Java.Lang.Object helpers, so they resolve
		// methods on this Java class.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		// this peer binds to. Both come from _members, so they cannot disagree.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a reference that already exists on the Java side. transfer decides whether this peer
	/// takes over the incoming reference or leaves it with the caller. GetObject uses this path
	/// when it wraps results from the getters and from Copy.
	/// </summary>
	internal TutorialScreenUiState (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

	/// <summary>
	/// The six values follow the Java constructor's parameter order. A null argument reaches Java
	/// as a null reference. The base call starts the peer with no handle, so the body below can
	/// create the Java object.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/syrelor/velrevia/domain/models/TutorialScreen;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/ButtonKMM;Lkotlin/jvm/functions/Function1;)V", "")]
	public unsafe TutorialScreenUiState (global::Com.Syrelor.Velrevia.Domain.Models.TutorialScreen? type, global::Com.Syrelor.Resources.Entity.ColorKMM? backgroundColor, global::Com.Syrelor.Resources.Entity.UI.Label? title, global::Com.Syrelor.Resources.Entity.UI.Label? hint, global::Com.Syrelor.Resources.Entity.UI.ButtonKMM? button, global::Kotlin.Jvm.Functions.IFunction1? _markAsWatched)
		: base (
			global::System.IntPtr.Zero,
			global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// Returns early if a handle is already attached, so this peer never creates a second Java
		// instance.
		if (Handle != global::System.IntPtr.Zero)
			return;

		try {
			// The arguments are held on the stack as raw JNI handles. Their order and count match
			// the six parameter types in the signature string.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			__args [1] = new JniArgumentValue ((backgroundColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundColor).Handle);
			__args [2] = new JniArgumentValue ((title == null) ? IntPtr.Zero : ((global::Java.Lang.Object) title).Handle);
			__args [3] = new JniArgumentValue ((hint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hint).Handle);
			__args [4] = new JniArgumentValue ((button == null) ? IntPtr.Zero : ((global::Java.Lang.Object) button).Handle);
			__args [5] = new JniArgumentValue ((_markAsWatched == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _markAsWatched).Handle);
			// StartCreateInstance and FinishCreateInstance take the same signature and arguments,
			// and together they create and construct the Java object. SetHandle sits between them
			// and attaches the returned local reference to this peer, taking it over. This links
			// the peer before construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/velrevia/domain/models/TutorialScreen;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/ButtonKMM;Lkotlin/jvm/functions/Function1;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/velrevia/domain/models/TutorialScreen;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/ButtonKMM;Lkotlin/jvm/functions/Function1;)V", this, __args);
		} finally {
			// The argument slots hold bare handles, which do not keep the managed wrappers
			// reachable. Without KeepAlive the GC could collect a wrapper, and release its Java
			// reference, while the JNI call is still running.
			global::System.GC.KeepAlive (type);
			global::System.GC.KeepAlive (backgroundColor);
			global::System.GC.KeepAlive (title);
			global::System.GC.KeepAlive (hint);
			global::System.GC.KeepAlive (button);
			global::System.GC.KeepAlive (_markAsWatched);
		}
	}

	/// <summary>
	/// Every read calls getBackgroundColor on the Java object again, nonvirtually. GetObject wraps
	/// the result and frees the local reference. If Java returns null, the result is null despite
	/// the ! operator.
	/// </summary>
	public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM? BackgroundColor {
		[global::Android.Runtime.RegisterAttribute ("getBackgroundColor", "()Lcom/syrelor/resources/entity/ColorKMM;", "")] get {
			const string __id = "getBackgroundColor.()Lcom/syrelor/resources/entity/ColorKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Same pattern as BackgroundColor, calling getButton.
	/// </summary>
	public unsafe global::Com.Syrelor.Resources.Entity.UI.ButtonKMM? Button {
		[global::Android.Runtime.RegisterAttribute ("getButton", "()Lcom/syrelor/resources/entity/ui/ButtonKMM;", "")] get {
			const string __id = "getButton.()Lcom/syrelor/resources/entity/ui/ButtonKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.ButtonKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Same pattern as BackgroundColor, calling getHint.
	/// </summary>
	public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Hint {
		[global::Android.Runtime.RegisterAttribute ("getHint", "()Lcom/syrelor/resources/entity/ui/Label;", "")] get {
			const string __id = "getHint.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// JNIEnv.GetString converts the returned java.lang.String to a .NET string and frees the local
	/// reference. The constructor takes no id, so this value comes from the Java side.
	/// </summary>
	public unsafe string? Id {
		[global::Android.Runtime.RegisterAttribute ("getId", "()Ljava/lang/String;", "")] get {
			const string __id = "getId.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Same pattern as BackgroundColor, calling getTitle.
	/// </summary>
	public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Title {
		[global::Android.Runtime.RegisterAttribute ("getTitle", "()Lcom/syrelor/resources/entity/ui/Label;", "")] get {
			const string __id = "getTitle.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Same pattern as BackgroundColor, calling getType.
	/// </summary>
	public unsafe global::Com.Syrelor.Velrevia.Domain.Models.TutorialScreen? Type {
		[global::Android.Runtime.RegisterAttribute ("getType", "()Lcom/syrelor/velrevia/domain/models/TutorialScreen;", "")] get {
			const string __id = "getType.()Lcom/syrelor/velrevia/domain/models/TutorialScreen;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.TutorialScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// The return types of component1 to component5 follow the first five constructor parameters in
	/// order. No component method is bound for the sixth one, the Function1 callback.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("component1", "()Lcom/syrelor/velrevia/domain/models/TutorialScreen;", "")]
	public unsafe global::Com.Syrelor.Velrevia.Domain.Models.TutorialScreen? Component1 ()
	{
		const string __id = "component1.()Lcom/syrelor/velrevia/domain/models/TutorialScreen;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.TutorialScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Return type matches the second constructor parameter, ColorKMM.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("component2", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
	public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM? Component2 ()
	{
		const string __id = "component2.()Lcom/syrelor/resources/entity/ColorKMM;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Return type matches the third constructor parameter, the first Label.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("component3", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
	public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component3 ()
	{
		const string __id = "component3.()Lcom/syrelor/resources/entity/ui/Label;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Returns a Label like component3, but calls the separate Java method component4.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("component4", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
	public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component4 ()
	{
		const string __id = "component4.()Lcom/syrelor/resources/entity/ui/Label;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Return type matches the fifth constructor parameter, ButtonKMM.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("component5", "()Lcom/syrelor/resources/entity/ui/ButtonKMM;", "")]
	public unsafe global::Com.Syrelor.Resources.Entity.UI.ButtonKMM? Component5 ()
	{
		const string __id = "component5.()Lcom/syrelor/resources/entity/ui/ButtonKMM;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.ButtonKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Creates another Java instance through copy, leaving this one unchanged by this wrapper. C#
	/// declares no defaults here, so the caller must pass all six values explicitly, and a null
	/// goes to Java as a null reference.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("copy", "(Lcom/syrelor/velrevia/domain/models/TutorialScreen;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/ButtonKMM;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/feature/tutorial/model/TutorialScreenUiState;", "")]
	public unsafe global::Com.Syrelor.Velrevia.Feature.Tutorial.Model.TutorialScreenUiState? Copy (global::Com.Syrelor.Velrevia.Domain.Models.TutorialScreen? type, global::Com.Syrelor.Resources.Entity.ColorKMM? backgroundColor, global::Com.Syrelor.Resources.Entity.UI.Label? title, global::Com.Syrelor.Resources.Entity.UI.Label? hint, global::Com.Syrelor.Resources.Entity.UI.ButtonKMM? button, global::Kotlin.Jvm.Functions.IFunction1? _markAsWatched)
	{
		const string __id = "copy.(Lcom/syrelor/velrevia/domain/models/TutorialScreen;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/ButtonKMM;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/feature/tutorial/model/TutorialScreenUiState;";
		try {
			// Same six-slot argument layout as the constructor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			__args [1] = new JniArgumentValue ((backgroundColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundColor).Handle);
			__args [2] = new JniArgumentValue ((title == null) ? IntPtr.Zero : ((global::Java.Lang.Object) title).Handle);
			__args [3] = new JniArgumentValue ((hint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hint).Handle);
			__args [4] = new JniArgumentValue ((button == null) ? IntPtr.Zero : ((global::Java.Lang.Object) button).Handle);
			__args [5] = new JniArgumentValue ((_markAsWatched == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _markAsWatched).Handle);
			// Calls copy nonvirtually on this instance. Unlike the getters, the result has no !
			// and may be null.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Tutorial.Model.TutorialScreenUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the argument wrappers alive until the Java call has returned, for the same
			// reason as in the constructor.
			global::System.GC.KeepAlive (type);
			global::System.GC.KeepAlive (backgroundColor);
			global::System.GC.KeepAlive (title);
			global::System.GC.KeepAlive (hint);
			global::System.GC.KeepAlive (button);
			global::System.GC.KeepAlive (_markAsWatched);
		}
	}

	/// <summary>
	/// Calls Java markAsWatched on this instance with no arguments and no return value. Any effect
	/// happens inside the Java method.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("markAsWatched", "()V", "")]
	public unsafe void MarkAsWatched ()
	{
		const string __id = "markAsWatched.()V";
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Built once for the type from the Java class name and this managed type. Every member above
	/// looks up its Java methods here by id string.
	/// </summary>
	private static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/tutorial/model/TutorialScreenUiState", typeof (TutorialScreenUiState));
}
