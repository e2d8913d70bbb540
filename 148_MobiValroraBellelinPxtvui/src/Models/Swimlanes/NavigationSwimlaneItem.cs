/*
 * Lets managed code create a Java NavigationSwimlaneItem and read its navigation type and content
 * item id through JNI. Every constructor and getter goes through the shared static _members table,
 * which finds the Java class and its methods by their JNI signatures. The constructors build the
 * Java object in three steps: StartCreateInstance, then SetHandle, then FinishCreateInstance. They
 * release temporary string references afterwards. The getters call Java methods non-virtually and
 * turn the returned local references into managed values.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes;

[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/swimlanes/NavigationSwimlaneItem", DoNotGenerateAcw=true)]
public partial class NavigationSwimlaneItem : global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem {
	/// <summary>
	/// Gives the JNI class handle for this type. The `new` modifier hides the base class member of
	/// the same name, so code using this type gets NavigationSwimlaneItem's class and not
	/// SwimlaneItem's.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returns this type's member table, so calls made through the base class resolve against this
	/// Java class.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports the Java class handle and the managed type that this peer type stands for.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists. `transfer` says how this peer treats the reference
	/// it is given.
	/// </summary>
	protected NavigationSwimlaneItem (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Created once for the type and keyed by the JNI class name. Every constructor and getter here
	/// depends on it.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/swimlanes/NavigationSwimlaneItem", typeof (NavigationSwimlaneItem));

	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneObject;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;Ljava/lang/String;)V", "")]
	public unsafe NavigationSwimlaneItem (string? id, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType? swimlaneContentType, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneObject? swimlaneObject, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType? swimlaneDisplayType, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType? navigationType, string? contentItemId) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object is already bound to this peer. Returning here
		// avoids creating a second Java object.
		if (Handle != IntPtr.Zero)
			return;

		// Both strings become JNI local references. The finally block deletes them whatever
		// happens in between.
		IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
		IntPtr native_contentItemId = global::Android.Runtime.JNIEnv.NewString (contentItemId);
		try {
			// The six argument slots follow the order of the constructor signature. A null managed
			// argument is passed as IntPtr.Zero, which Java sees as null.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_id);
			// The enum values are themselves Java objects, so the cast to Java.Lang.Object exposes
			// their handle.
			__args [1] = new global::Java.Interop.JniArgumentValue ((swimlaneContentType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swimlaneContentType).Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue ((swimlaneObject == null) ? IntPtr.Zero : swimlaneObject.Handle);
			__args [3] = new global::Java.Interop.JniArgumentValue ((swimlaneDisplayType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swimlaneDisplayType).Handle);
			__args [4] = new global::Java.Interop.JniArgumentValue ((navigationType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigationType).Handle);
			__args [5] = new global::Java.Interop.JniArgumentValue (native_contentItemId);
			// StartCreateInstance receives GetType(), so a managed subclass still gets a matching
			// Java object.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneObject;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;Ljava/lang/String;)V", GetType (), __args);
			// The returned local reference is bound to this peer before FinishCreateInstance runs.
			// TransferLocalRef lets the peer take over and release that local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneObject;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;Ljava/lang/String;)V", this, __args);
		} finally {
			// Runs even if construction throws, so the temporary strings are always freed.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contentItemId);
			// Keeps the managed wrappers reachable until the JNI calls have finished, so their
			// handles stay valid while Java uses them.
			GC.KeepAlive (swimlaneContentType);
			GC.KeepAlive (swimlaneObject);
			GC.KeepAlive (swimlaneDisplayType);
			GC.KeepAlive (navigationType);
		}
	}

	/// <summary>
	/// Same construction sequence as the six-argument constructor, with two arguments in slots 0
	/// and 1.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;Ljava/lang/String;)V", "")]
	public unsafe NavigationSwimlaneItem (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType? navigationType, string? contentItemId) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_contentItemId = global::Android.Runtime.JNIEnv.NewString (contentItemId);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((navigationType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigationType).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_contentItemId);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;Ljava/lang/String;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;Ljava/lang/String;)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contentItemId);
			GC.KeepAlive (navigationType);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.swimlanes']/class[@name='NavigationSwimlaneItem']/method[@name='getContentItemId' and count(parameter)=0]"
	public unsafe string? ContentItemId {
		[global::Android.Runtime.Register ("getContentItemId", "()Ljava/lang/String;", "")]
		get {
			// The identifier joins the Java method name and its JNI signature. _members uses it to
			// find the method.
			const string __id = "getContentItemId.()Ljava/lang/String;";
			// A non-virtual call runs this class's own getter directly, without dispatching to any
			// override.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Converts the Java string into a managed string and frees the local reference. A null
			// Java result comes back as null.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.swimlanes']/class[@name='NavigationSwimlaneItem']/method[@name='getNavigationType' and count(parameter)=0]"
	public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType? NavigationType {
		[global::Android.Runtime.Register ("getNavigationType", "()Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;", "")]
		get {
			const string __id = "getNavigationType.()Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Returns the managed wrapper for the returned Java enum object and takes over its
			// local reference.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
