/*
 * Wraps the Java class HubSingleRecording as a managed peer, so C# code can create instances, read
 * and write RuntimeMilliseconds, fetch the Parcelable CREATOR and request a recording description.
 * Calls from C# to Java go through the shared static _members table, which looks up each Java
 * member by name and JNI signature. Calls from Java to C# arrive through the static n_ methods.
 * Their delegates are built lazily by the Get...Handler methods and cached in the cb_ fields. Each
 * callback turns the Java handle back into the managed instance and calls its virtual member, so a
 * managed subclass's override runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Recording
{

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='HubSingleRecording']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/recording/HubSingleRecording", DoNotGenerateAcw=true)]
	public partial class HubSingleRecording : global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseHubRecording {
		/// <summary>
		/// Each cached callback delegate starts null, is filled on first request by its
		/// Get...Handler method, and is then reused for every later registration.
		/// </summary>
		static Delegate? cb_getRuntimeMilliseconds;
		static Delegate? cb_setRuntimeMilliseconds_J;
		static Delegate? cb_getRecordingDescription_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the third argument of the getter's Register
		/// attribute, so renaming it breaks the link to Java.
		/// </summary>
		static Delegate GetGetRuntimeMillisecondsHandler ()
		{
			if (cb_getRuntimeMilliseconds == null)
				cb_getRuntimeMilliseconds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRuntimeMilliseconds);
			return cb_getRuntimeMilliseconds;
		}

		/// <summary>
		/// Runs when Java calls getRuntimeMilliseconds. The long result crosses JNI unchanged as a
		/// jlong.
		/// </summary>
		static long n_GetRuntimeMilliseconds (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this alone, because the calling Java frame still owns
			// that reference.
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.HubSingleRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.HubSingleRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RuntimeMilliseconds;
		}

		static Delegate GetSetRuntimeMilliseconds_JHandler ()
		{
			if (cb_setRuntimeMilliseconds_J == null)
				cb_setRuntimeMilliseconds_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetRuntimeMilliseconds_J);
			return cb_setRuntimeMilliseconds_J;
		}

		/// <summary>
		/// Passes the jlong from Java straight to the virtual setter, so an override sees exactly
		/// the value Java supplied.
		/// </summary>
		static void n_SetRuntimeMilliseconds_J (IntPtr jnienv, IntPtr native__this, long runtimeMilliseconds)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.HubSingleRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.HubSingleRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RuntimeMilliseconds = runtimeMilliseconds;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the static CREATOR field from Java again on every access and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static unsafe global::Android.OS.IParcelableCreator? Creator {
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to the wrapper, which releases it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the raw jclass handle for this Java type. The new modifier hides the base
		/// class's class_ref, so code inside this type resolves to HubSingleRecording's class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands base-class code this type's member table, so lookups run against this Java class
		/// rather than BaseHubRecording.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base code which Java class
		/// and managed type this wrapper level represents.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Designer/user code has been updated to workaround type lookup issue in android R8 tool.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Designer/user code has been updated to workaround type lookup issue in android R8 tool.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, without running a Java constructor. The
		/// transfer argument says whether this wrapper takes over the given reference.
		/// </summary>
		protected HubSingleRecording (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every constructor, field and method lookup in this type resolves through this single
		/// member table. A key that does not match the Java class fails only when it is first used
		/// at run time.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/recording/HubSingleRecording", typeof (HubSingleRecording));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='HubSingleRecording']/constructor[@name='HubSingleRecording' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HubSingleRecording () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java created the object first and this constructor runs for it, the handle is
			// already set. Returning early avoids building a second Java object.
			if (Handle != IntPtr.Zero)
				return;


			// For a managed subclass, StartCreateInstance only allocates the Java object, and its
			// constructor runs in FinishCreateInstance. The handle must therefore be stored in
			// between, so callbacks made during construction reach this instance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='HubSingleRecording']/constructor[@name='HubSingleRecording' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe HubSingleRecording (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Reserves a one-slot argument buffer on the stack, matching the single Parcel
				// parameter.
				var __args = stackalloc JniArgumentValue [1];
				// A null Parcel is passed to Java as a null reference instead of being rejected
				// here.
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the JNI call finishes, so its handle
				// cannot be released while Java still uses it.
				global::System.GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Every get or set makes a JNI call, and no value is cached on the managed side.
		/// </summary>
		public virtual unsafe long RuntimeMilliseconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='HubSingleRecording']/method[@name='getRuntimeMilliseconds' and count(parameter)=0]"
			[Register ("getRuntimeMilliseconds", "()J", "GetGetRuntimeMillisecondsHandler")]
			get {
				// The key "()J" means no arguments and a Java long result.
				const string __id = "getRuntimeMilliseconds.()J";

				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}

			[Register ("setRuntimeMilliseconds", "(J)V", "GetSetRuntimeMilliseconds_JHandler")]
			set {
				const string __id = "setRuntimeMilliseconds.(J)V";

				var __args = stackalloc JniArgumentValue [1];
				// The key "(J)V" means one long in and nothing returned.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetRecordingDescription_Landroid_content_Context_Handler ()
		{
			if (cb_getRecordingDescription_Landroid_content_Context_ == null)
				cb_getRecordingDescription_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRecordingDescription_Landroid_content_Context_);
			return cb_getRecordingDescription_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calls this when it needs a description from a managed override.
		/// </summary>
		static IntPtr n_GetRecordingDescription_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.HubSingleRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.HubSingleRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Copies the managed result into a new Java string and returns its local reference to
			// Java.
			return JNIEnv.NewString (__this.GetRecordingDescription (context));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='HubSingleRecording']/method[@name='getRecordingDescription' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getRecordingDescription", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetRecordingDescription_Landroid_content_Context_Handler")]
		public override unsafe string? GetRecordingDescription (global::Android.Content.Context? context)
		{
			const string __id = "getRecordingDescription.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null context becomes a null JNI reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is released after conversion to a .NET string. A
				// null Java result becomes null, which the string? return type allows.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
