/*
 * Exposes a Java utility class to C# through JNI. The static Instance property reads the Java
 * static field INSTANCE to get the object that the instance methods run on. Each method packs its
 * arguments into a stack-allocated JniArgumentValue array and calls the matching Java method
 * nonvirtually through the shared _members table. It then returns the Java int as it is, or
 * converts the returned Java string. Object arguments travel as raw handles, with null sent as a
 * zero handle, and are kept reachable until the call is over.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;


namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Resources {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.resources']/class[@name='ResourceUtils']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/resources/ResourceUtils", DoNotGenerateAcw=true)]
	public sealed class ResourceUtils : global::Java.Lang.Object {
		/// <summary>
		/// Supplies the JNI class handle held by _members; ThresholdClass returns it to the
		/// Java.Lang.Object base.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}


		/// <summary>
		/// Every __id string and the INSTANCE field lookup resolve through this table, so each name
		/// and JNI signature must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/resources/ResourceUtils", typeof (ResourceUtils));

		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Resources.ResourceUtils Instance {
			get {
				// The text after the dot is the field's JNI type descriptor. TransferLocalRef
				// hands the fresh local reference to GetObject so it is not leaked, and each get
				// reads the field again.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Resources.ResourceUtils> (_members.StaticFields.GetObjectValue ("INSTANCE.Lmobi/valrora/bellelin/pxtvui/utils/resources/ResourceUtils;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.resources']/class[@name='ResourceUtils']/method[@name='getRecordingButtonText' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.airing.Airing']]"
		[Register ("getRecordingButtonText", "(Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;)I", "")]
		public unsafe int GetRecordingButtonText (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing airing)
		{
			// The id is the Java name followed by its JNI signature: one Airing object argument
			// and an int (I) result.
			const string __id = "getRecordingButtonText.(Lmobi/valrora/bellelin/pxtvui/models/airing/Airing;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null airing becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (airing == null ? IntPtr.Zero : ((global::Java.Lang.Object) airing).Handle);
				// A nonvirtual call runs ResourceUtils' own Java implementation without a virtual
				// dispatch lookup.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the managed wrapper, and so its handle, alive until the native call
				// returns, even if the call throws.
				global::System.GC.KeepAlive (airing);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.resources']/class[@name='ResourceUtils']/method[@name='getRecordingStateIcon' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[Register ("getRecordingStateIcon", "(ZZZZ)I", "")]
		public unsafe int GetRecordingStateIcon (bool recorded, bool scheduledForSeriesRecording, bool currentAiringScheduledForRecording, bool live)
		{
			const string __id = "getRecordingStateIcon.(ZZZZ)I";
			// No try/finally is needed here because every argument is a value type with no handle
			// to keep alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (recorded);
			__args [1] = new JniArgumentValue (scheduledForSeriesRecording);
			__args [2] = new JniArgumentValue (currentAiringScheduledForRecording);
			__args [3] = new JniArgumentValue (live);
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.resources']/class[@name='ResourceUtils']/method[@name='getRecordingStateIcon' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseOverviewRecording']]"
		[Register ("getRecordingStateIcon", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;)I", "")]
		public unsafe int GetRecordingStateIcon (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording)
		{
			// C# overload resolution picks among these one-argument methods by the argument's
			// static type at compile time, and the signature in __id then selects the matching
			// Java overload.
			const string __id = "getRecordingStateIcon.(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the handle is passed; Java sees null when recording is null.
				__args [0] = new JniArgumentValue (recording == null ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (recording);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.resources']/class[@name='ResourceUtils']/method[@name='getRecordingStateIcon' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.Recording']]"
		[Register ("getRecordingStateIcon", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)I", "")]
		public unsafe int GetRecordingStateIcon (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
		{
			// Same pattern as above, but this signature targets the Java overload that takes a
			// Recording.
			const string __id = "getRecordingStateIcon.(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (recording == null ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (recording);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.resources']/class[@name='ResourceUtils']/method[@name='getRecordingStateIcon' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.SeriesDetailsRecording']]"
		[Register ("getRecordingStateIcon", "(Lmobi/valrora/bellelin/pxtvui/models/recording/SeriesDetailsRecording;)I", "")]
		public unsafe int GetRecordingStateIcon (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.SeriesDetailsRecording recording)
		{
			// Same pattern, selecting the Java overload that takes a SeriesDetailsRecording.
			const string __id = "getRecordingStateIcon.(Lmobi/valrora/bellelin/pxtvui/models/recording/SeriesDetailsRecording;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (recording == null ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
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
			// The signature takes a Context and an int and returns a java.lang.String, so the
			// result needs conversion rather than a direct return.
			const string __id = "getStringFromRes.(Landroid/content/Context;I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (stringId);
				// The object invoke returns a local JNI reference to the Java string, not a
				// managed string.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetString copies the text into a .NET string and, through TransferLocalRef,
				// releases the local reference; a null Java result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only context needs KeepAlive; stringId is a plain int.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass { get { return class_ref; } }
		/// <summary>
		/// Gives the base class the managed peer type recorded in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		/// <summary>
		/// Exposes the shared member table so that base-class machinery uses the same lookups as
		/// this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }

		/// <summary>
		/// The runtime uses this when it wraps an existing Java reference, for example in GetObject
		/// inside Instance; transfer says whether the wrapper takes ownership of that reference.
		/// </summary>
		internal ResourceUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
