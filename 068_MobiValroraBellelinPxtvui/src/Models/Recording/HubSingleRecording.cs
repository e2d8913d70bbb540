/*
 * Presents a Java recording class as a managed type derived from BaseHubRecording. The class holds
 * a runtime in milliseconds and builds a description from a Context. Calls from managed code go
 * out through the shared _members table, which finds each Java method by name and signature and
 * invokes it virtually. Calls from Java come in through the static n_ methods, which find the
 * managed peer for the Java reference and forward to the property or override. Each n_ method is
 * reached through a delegate that its Get...Handler method builds on first use and keeps in the
 * matching cb_ field, and the Register attributes name those handler methods.
 */
using System;
using System.Text;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Recording {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='HubSingleRecording']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/recording/HubSingleRecording", DoNotGenerateAcw=true)]
	public partial class HubSingleRecording : global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseHubRecording {
		/// <summary>
		/// Stays null until GetGetRuntimeMillisecondsHandler first runs; after that the same
		/// delegate is handed back on every call.
		/// </summary>
		static Delegate cb_getRuntimeMilliseconds;
#pragma warning disable 0169
		static Delegate GetGetRuntimeMillisecondsHandler ()
		{
			if (cb_getRuntimeMilliseconds == null)
				cb_getRuntimeMilliseconds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRuntimeMilliseconds);
			return cb_getRuntimeMilliseconds;
		}

		/// <summary>
		/// Java reaches this method when it calls getRuntimeMilliseconds on an object whose managed
		/// peer overrides the property.
		/// </summary>
		static long n_GetRuntimeMilliseconds (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns this reference, so the
			// lookup must not release it.
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.HubSingleRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.HubSingleRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RuntimeMilliseconds;
		}
#pragma warning restore 0169

		static Delegate cb_setRuntimeMilliseconds_J;
#pragma warning disable 0169
		static Delegate GetSetRuntimeMilliseconds_JHandler ()
		{
			if (cb_setRuntimeMilliseconds_J == null)
				cb_setRuntimeMilliseconds_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetRuntimeMilliseconds_J);
			return cb_setRuntimeMilliseconds_J;
		}

		/// <summary>
		/// This is the setter path from Java: it finds the peer and assigns the raw long, with no
		/// range check.
		/// </summary>
		static void n_SetRuntimeMilliseconds_J (IntPtr jnienv, IntPtr native__this, long runtimeMilliseconds)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.HubSingleRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.HubSingleRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RuntimeMilliseconds = runtimeMilliseconds;
		}
#pragma warning restore 0169

		/// <summary>
		/// Every field, method and constructor lookup in this class is keyed by this Java class
		/// name, so the name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/recording/HubSingleRecording", typeof (HubSingleRecording));

		[global::Android.Runtime.Register ("CREATOR")]
		public static new Android.OS.IParcelableCreator Creator {
			get {
				// Reads the Java static CREATOR field. TransferLocalRef lets the returned wrapper
				// take ownership of the local reference. The new modifier hides the base class's
				// Creator so that this class's own field is read.
				return Java.Lang.Object.GetObject<Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
		/// Wraps a Java object that already exists. transfer decides whether this peer takes over
		/// the reference it is given.
		/// </summary>
		protected HubSingleRecording (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='HubSingleRecording']/constructor[@name='HubSingleRecording' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HubSingleRecording () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this peer, the constructor stops here, so it
			// never creates a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass create an instance of its own Java type
			// rather than always this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be stored before FinishCreateInstance runs the Java constructor, so
			// that the new Java object is tied to this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='HubSingleRecording']/constructor[@name='HubSingleRecording' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe HubSingleRecording (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel goes to Java as a null reference, not as an exception.
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the parcel wrapper reachable until the Java constructor returns; otherwise
				// its reference could be collected during the call.
				global::System.GC.KeepAlive (@in);
			}
		}

		public virtual unsafe long RuntimeMilliseconds {
			[Register ("getRuntimeMilliseconds", "()J", "GetGetRuntimeMillisecondsHandler")]
			get {
				const string __id = "getRuntimeMilliseconds.()J";
				// The call is virtual, so an override in a Java subclass takes effect. The Java
				// long maps directly to a C# long.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setRuntimeMilliseconds", "(J)V", "GetSetRuntimeMilliseconds_JHandler")]
			set {
				const string __id = "setRuntimeMilliseconds.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value is packed into the single argument slot as is. For example, setting
				// 90000 sends 90000 to setRuntimeMilliseconds.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getRecordingDescription_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetRecordingDescription_Landroid_content_Context_Handler ()
		{
			if (cb_getRecordingDescription_Landroid_content_Context_ == null)
				cb_getRecordingDescription_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetRecordingDescription_Landroid_content_Context_);
			return cb_getRecordingDescription_Landroid_content_Context_;
		}

		static IntPtr n_GetRecordingDescription_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.HubSingleRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.HubSingleRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string into a new Java string reference that goes back to the
			// Java caller.
			IntPtr __ret = JNIEnv.NewString (__this.GetRecordingDescription (context));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='HubSingleRecording']/method[@name='getRecordingDescription' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getRecordingDescription", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetRecordingDescription_Landroid_content_Context_Handler")]
		public override unsafe string GetRecordingDescription (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRecordingDescription.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
				// TransferLocalRef lets the conversion free the Java local reference after it
				// copies the text.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
