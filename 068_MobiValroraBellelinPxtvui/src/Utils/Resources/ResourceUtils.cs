/*
 * Gives managed code access to a Java singleton that returns int values for airings and recordings
 * and looks up strings through a Context. The Instance property reads the Java INSTANCE field and
 * wraps it, and each method is called on that wrapper and forwarded over JNI through one static
 * JniPeerMembers. Because the class is sealed, every call goes to the Java method nonvirtually.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Resources;

[Register ("mobi/valrora/bellelin/pxtvui/utils/resources/ResourceUtils", DoNotGenerateAcw=true)]
public sealed class ResourceUtils : global::Java.Lang.Object {

	/// <summary>
	/// Lookup cache keyed by this class's JNI name; the static field read and every method
	/// signature below go through it.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/resources/ResourceUtils", typeof (ResourceUtils));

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

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Internal, so managed callers cannot create instances; wrappers come from the runtime, as in
	/// Instance.
	/// </summary>
	internal ResourceUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[Register ("INSTANCE")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Resources.ResourceUtils Instance {
		get {
			// Each access reads the static field again over JNI; TransferLocalRef hands the
			// returned local reference to the wrapper so it is not left behind.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Resources.ResourceUtils> (_members.StaticFields.GetObjectValue ("INSTANCE.Lmobi/valrora/bellelin/pxtvui/utils/resources/ResourceUtils;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.resources']/class[@name='ResourceUtils']/method[@name='getRecordingButtonText' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.airing.Airing']]"
	[Register ("getRecordingButtonText", "(Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;)I", "")]
	public unsafe int GetRecordingButtonText (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing airing)
	{
		const string __id = "getRecordingButtonText.(Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null airing is passed through as Java null rather than rejected here.
			__args [0] = new JniArgumentValue ((airing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) airing).Handle);
			// Nonvirtual: the class is sealed, so no managed override can exist and the Java
			// method is called directly.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			// Keeps the airing wrapper, and its Java reference, alive until the call returns.
			global::System.GC.KeepAlive (airing);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.resources']/class[@name='ResourceUtils']/method[@name='getRecordingStateIcon' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.airing.Airing']]"
	[Register ("getRecordingStateIcon", "(Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;)I", "")]
	public unsafe int GetRecordingStateIcon (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing airing)
	{
		// One of three getRecordingStateIcon overloads; C# picks it at compile time by the
		// argument's static type, and each maps to its own JNI signature.
		const string __id = "getRecordingStateIcon.(Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((airing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) airing).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (airing);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.resources']/class[@name='ResourceUtils']/method[@name='getRecordingStateIcon' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseOverviewRecording']]"
	[Register ("getRecordingStateIcon", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;)I", "")]
	public unsafe int GetRecordingStateIcon (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording)
	{
		// This overload takes a BaseOverviewRecording and is matched to the Java method with that
		// exact signature.
		const string __id = "getRecordingStateIcon.(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			// Keeps the recording wrapper alive for the duration of the JNI call.
			global::System.GC.KeepAlive (recording);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.resources']/class[@name='ResourceUtils']/method[@name='getRecordingStateIcon' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.SeriesDetailsRecording']]"
	[Register ("getRecordingStateIcon", "(Lmobi/valrora/bellelin/pxtvui/models/recording/SeriesDetailsRecording;)I", "")]
	public unsafe int GetRecordingStateIcon (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.SeriesDetailsRecording recording)
	{
		// This overload takes a SeriesDetailsRecording and is matched by its own signature string.
		const string __id = "getRecordingStateIcon.(Lmobi/valrora/bellelin/pxtvui/models/recording/SeriesDetailsRecording;)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (recording);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.resources']/class[@name='ResourceUtils']/method[@name='getStringFromRes' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
	[Register ("getStringFromRes", "(Landroid/content/Context;I)Ljava/lang/String;", "")]
	public unsafe string GetStringFromRes (global::Android.Content.Context context, int stringId)
	{
		const string __id = "getStringFromRes.(Landroid/content/Context;I)Ljava/lang/String;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The string id is passed unchanged; nothing here checks that it exists.
			__args [1] = new JniArgumentValue (stringId);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// Converts the returned Java string to a .NET string and frees the local reference; a
			// Java null comes back as null.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the context wrapper alive until the Java method returns.
			global::System.GC.KeepAlive (context);
		}
	}

}
