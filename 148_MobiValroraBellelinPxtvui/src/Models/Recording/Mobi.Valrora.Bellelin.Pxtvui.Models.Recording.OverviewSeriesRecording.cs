/*
 * Wraps the Java class OverviewSeriesRecording as a managed peer, with constructors, the
 * Parcelable CREATOR, a recording description, two string properties (AiringId, SeriesId) and an
 * int property (NumberOfRecordings). Each access is forwarded across JNI through the static
 * _members table, keyed by member name and JNI signature, and nothing is stored in C#. In the
 * other direction, Java reaches managed overrides through the static n_ methods. Their delegates
 * are created lazily and cached in the cb_ fields. Strings are copied between Java and .NET at
 * every crossing, and each setter frees the temporary Java string it creates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Recording
{

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='OverviewSeriesRecording']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/recording/OverviewSeriesRecording", DoNotGenerateAcw=true)]
	public partial class OverviewSeriesRecording : global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording {
		/// <summary>
		/// There is one cached delegate per Java-callable member: a getter and setter for each of
		/// the three properties, plus getRecordingDescription. Each starts null until the runtime
		/// first asks for it.
		/// </summary>
		static Delegate? cb_getAiringId;
		static Delegate? cb_setAiringId_Ljava_lang_String_;
		static Delegate? cb_getNumberOfRecordings;
		static Delegate? cb_setNumberOfRecordings_I;
		static Delegate? cb_getSeriesId;
		static Delegate? cb_setSeriesId_Ljava_lang_String_;
		static Delegate? cb_getRecordingDescription_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method, which is how the runtime finds it
		/// when binding getAiringId for a managed subclass.
		/// </summary>
		static Delegate GetGetAiringIdHandler ()
		{
			if (cb_getAiringId == null)
				cb_getAiringId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAiringId);
			return cb_getAiringId;
		}

		/// <summary>
		/// Called from Java. It reads the managed AiringId, which may be an override, and copies it
		/// into a new Java string.
		/// </summary>
		static IntPtr n_GetAiringId (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The local reference from NewString is returned to Java as the method's result, so it
			// is not deleted here.
			return JNIEnv.NewString (__this.AiringId);
		}

		static Delegate GetSetAiringId_Ljava_lang_String_Handler ()
		{
			if (cb_setAiringId_Ljava_lang_String_ == null)
				cb_setAiringId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAiringId_Ljava_lang_String_);
			return cb_setAiringId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes its string as a handle, and it is converted to a .NET string before reaching
		/// the setter.
		/// </summary>
		static void n_SetAiringId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_airingId)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer is used because the string argument belongs to the calling Java frame
			// and must not be freed here.
			var airingId = JNIEnv.GetString (native_airingId, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning. A null Java string still arrives as null.
			__this.AiringId = airingId!;
		}

		static Delegate GetGetNumberOfRecordingsHandler ()
		{
			if (cb_getNumberOfRecordings == null)
				cb_getNumberOfRecordings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumberOfRecordings);
			return cb_getNumberOfRecordings;
		}

		/// <summary>
		/// Ints cross JNI by value, so no handle conversion is needed for the result.
		/// </summary>
		static int n_GetNumberOfRecordings (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NumberOfRecordings;
		}

		static Delegate GetSetNumberOfRecordings_IHandler ()
		{
			if (cb_setNumberOfRecordings_I == null)
				cb_setNumberOfRecordings_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetNumberOfRecordings_I);
			return cb_setNumberOfRecordings_I;
		}

		/// <summary>
		/// Forwards the jint from Java unchanged to the virtual setter.
		/// </summary>
		static void n_SetNumberOfRecordings_I (IntPtr jnienv, IntPtr native__this, int numberOfRecordings)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NumberOfRecordings = numberOfRecordings;
		}

		static Delegate GetGetSeriesIdHandler ()
		{
			if (cb_getSeriesId == null)
				cb_getSeriesId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSeriesId);
			return cb_getSeriesId;
		}

		/// <summary>
		/// Follows the same path as n_GetAiringId, but for SeriesId.
		/// </summary>
		static IntPtr n_GetSeriesId (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SeriesId);
		}

		static Delegate GetSetSeriesId_Ljava_lang_String_Handler ()
		{
			if (cb_setSeriesId_Ljava_lang_String_ == null)
				cb_setSeriesId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSeriesId_Ljava_lang_String_);
			return cb_setSeriesId_Ljava_lang_String_;
		}

		/// <summary>
		/// Follows the same path as n_SetAiringId_Ljava_lang_String_, but for SeriesId.
		/// </summary>
		static void n_SetSeriesId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_seriesId)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var seriesId = JNIEnv.GetString (native_seriesId, JniHandleOwnership.DoNotTransfer);
			__this.SeriesId = seriesId!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read fetches the static CREATOR field through JNI and wraps it. Repeated reads
		/// therefore return wrappers around the Java object held in that field.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static unsafe global::Android.OS.IParcelableCreator? Creator {
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef makes the wrapper responsible for releasing the field's local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The new modifier hides BaseOverviewRecording's class_ref with this class's jclass
		/// handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base-class code uses this to reach OverviewSeriesRecording's own member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class that this wrapper level represents to the Java.Lang.Object base
		/// code.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Designer/user code has been updated to workaround type lookup issue in android R8 tool.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that this wrapper level represents to the Java.Lang.Object base
		/// code.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Designer/user code has been updated to workaround type lookup issue in android R8 tool.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists, for example one returned from a JNI call, so no
		/// Java constructor runs.
		/// </summary>
		protected OverviewSeriesRecording (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Java class path passed here must match the class named in the Register attribute.
		/// Every lookup key below is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/recording/OverviewSeriesRecording", typeof (OverviewSeriesRecording));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='OverviewSeriesRecording']/constructor[@name='OverviewSeriesRecording' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OverviewSeriesRecording () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this managed
			// constructor is running for it, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;


			// For a managed subclass, only allocation happens here. The Java constructor runs in
			// FinishCreateInstance, after SetHandle, so callbacks made during construction can
			// find this instance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The wrapper takes over the local reference returned by StartCreateInstance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='OverviewSeriesRecording']/constructor[@name='OverviewSeriesRecording' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe OverviewSeriesRecording (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Uses the same early return as the parameterless constructor, so an existing peer is
			// not duplicated.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null Parcel becomes a null JNI reference. Otherwise the Parcel's existing
				// handle is passed without copying.
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				// The same argument buffer goes to both construction steps, because for a subclass
				// the Parcel is consumed by FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until construction finishes, so its handle stays
				// valid during the JNI calls.
				global::System.GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Each get returns a fresh .NET copy of the Java string, and each set sends a fresh Java
		/// copy. Changing one side never updates the other.
		/// </summary>
		public virtual unsafe string AiringId {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='OverviewSeriesRecording']/method[@name='getAiringId' and count(parameter)=0]"
			[Register ("getAiringId", "()Ljava/lang/String;", "GetGetAiringIdHandler")]
			get {
				// The key "()Ljava/lang/String;" means no arguments and a java.lang.String result.
				const string __id = "getAiringId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef frees the result reference after conversion. The ! does not
				// stop a null from Java being returned as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[Register ("setAiringId", "(Ljava/lang/String;)V", "GetSetAiringId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAiringId.(Ljava/lang/String;)V";
				// NewString creates a local reference that this setter owns and must free.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the reference in finally releases it even when the Java setter
					// throws. Otherwise, repeated calls could fill the thread's local reference
					// table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The value crosses JNI as a 32-bit jint. No range check is made here, so any int,
		/// including negatives, reaches Java.
		/// </summary>
		public virtual unsafe int NumberOfRecordings {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='OverviewSeriesRecording']/method[@name='getNumberOfRecordings' and count(parameter)=0]"
			[Register ("getNumberOfRecordings", "()I", "GetGetNumberOfRecordingsHandler")]
			get {
				// The key "()I" means no arguments and an int result.
				const string __id = "getNumberOfRecordings.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			[Register ("setNumberOfRecordings", "(I)V", "GetSetNumberOfRecordings_IHandler")]
			set {
				const string __id = "setNumberOfRecordings.(I)V";

				var __args = stackalloc JniArgumentValue [1];
				// The key "(I)V" means one int in and nothing returned.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Uses the same copy-per-access string handling as AiringId.
		/// </summary>
		public virtual unsafe string SeriesId {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='OverviewSeriesRecording']/method[@name='getSeriesId' and count(parameter)=0]"
			[Register ("getSeriesId", "()Ljava/lang/String;", "GetGetSeriesIdHandler")]
			get {
				const string __id = "getSeriesId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result reference is released once the string has been read into .NET.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[Register ("setSeriesId", "(Ljava/lang/String;)V", "GetSetSeriesId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSeriesId.(Ljava/lang/String;)V";
				// This local reference is freed in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary Java string whether or not the call succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This method is named in the Register attribute on GetRecordingDescription. The runtime
		/// calls it to obtain the delegate Java invokes.
		/// </summary>
		static Delegate GetGetRecordingDescription_Landroid_content_Context_Handler ()
		{
			if (cb_getRecordingDescription_Landroid_content_Context_ == null)
				cb_getRecordingDescription_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRecordingDescription_Landroid_content_Context_);
			return cb_getRecordingDescription_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calls this when a managed subclass supplies the description.
		/// </summary>
		static IntPtr n_GetRecordingDescription_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null context from Java reaches the managed method as null.
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Copies the managed description into a new Java string whose local reference becomes
			// Java's return value.
			return JNIEnv.NewString (__this.GetRecordingDescription (context));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='OverviewSeriesRecording']/method[@name='getRecordingDescription' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getRecordingDescription", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetRecordingDescription_Landroid_content_Context_Handler")]
		public override unsafe string? GetRecordingDescription (global::Android.Content.Context? context)
		{
			const string __id = "getRecordingDescription.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a null JNI reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Uses the "getRecordingDescription" key above, with one Context argument and a
				// String result, as its JNI signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result reference is released after conversion, and a null Java string comes
				// back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper reachable until Java has returned, so its handle stays
				// valid throughout the call.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
