/*
 * Presents a Java series-recording class as a managed type derived from BaseOverviewRecording. It
 * holds an airing id, a series id and a count of recordings, and it builds a description from a
 * Context. Managed property reads and writes and the description call go out through the _members
 * table, which invokes the Java getter, setter or method by name and signature. When Java calls
 * one of these methods on an object whose managed peer overrides it, control enters a static n_
 * method. That method converts the JNI arguments, finds the peer and calls the managed member.
 * Each n_ method is wrapped once in a delegate, which its Get...Handler method builds on first use
 * and keeps in the matching cb_ field.
 */
using System;
using System.Text;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Recording {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='OverviewSeriesRecording']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/recording/OverviewSeriesRecording", DoNotGenerateAcw=true)]
	public partial class OverviewSeriesRecording : global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording {
		/// <summary>
		/// Holds the delegate for the airing-id getter and stays null until GetGetAiringIdHandler
		/// first runs.
		/// </summary>
		static Delegate cb_getAiringId;
#pragma warning disable 0169
		static Delegate GetGetAiringIdHandler ()
		{
			if (cb_getAiringId == null)
				cb_getAiringId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAiringId);
			return cb_getAiringId;
		}

		static IntPtr n_GetAiringId (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string becomes a new Java string reference that is returned to the Java
			// caller.
			return JNIEnv.NewString (__this.AiringId);
		}
#pragma warning restore 0169

		static Delegate cb_setAiringId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAiringId_Ljava_lang_String_Handler ()
		{
			if (cb_setAiringId_Ljava_lang_String_ == null)
				cb_setAiringId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAiringId_Ljava_lang_String_);
			return cb_setAiringId_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java when setAiringId is called. native_airingId is a reference owned
		/// by the caller.
		/// </summary>
		static void n_SetAiringId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_airingId)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer copies the text without freeing the caller's reference.
			string airingId = JNIEnv.GetString (native_airingId, JniHandleOwnership.DoNotTransfer);
			__this.AiringId = airingId;
		}
#pragma warning restore 0169

		static Delegate cb_getNumberOfRecordings;
#pragma warning disable 0169
		static Delegate GetGetNumberOfRecordingsHandler ()
		{
			if (cb_getNumberOfRecordings == null)
				cb_getNumberOfRecordings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNumberOfRecordings);
			return cb_getNumberOfRecordings;
		}

		/// <summary>
		/// The Java int and the C# int are both 32-bit, so the count goes back unchanged.
		/// </summary>
		static int n_GetNumberOfRecordings (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumberOfRecordings;
		}
#pragma warning restore 0169

		static Delegate cb_setNumberOfRecordings_I;
#pragma warning disable 0169
		static Delegate GetSetNumberOfRecordings_IHandler ()
		{
			if (cb_setNumberOfRecordings_I == null)
				cb_setNumberOfRecordings_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetNumberOfRecordings_I);
			return cb_setNumberOfRecordings_I;
		}

		/// <summary>
		/// The count is assigned as given; this class applies no range check, so a negative number
		/// would pass through.
		/// </summary>
		static void n_SetNumberOfRecordings_I (IntPtr jnienv, IntPtr native__this, int numberOfRecordings)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NumberOfRecordings = numberOfRecordings;
		}
#pragma warning restore 0169

		static Delegate cb_getSeriesId;
#pragma warning disable 0169
		static Delegate GetGetSeriesIdHandler ()
		{
			if (cb_getSeriesId == null)
				cb_getSeriesId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSeriesId);
			return cb_getSeriesId;
		}

		static IntPtr n_GetSeriesId (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SeriesId);
		}
#pragma warning restore 0169

		static Delegate cb_setSeriesId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSeriesId_Ljava_lang_String_Handler ()
		{
			if (cb_setSeriesId_Ljava_lang_String_ == null)
				cb_setSeriesId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSeriesId_Ljava_lang_String_);
			return cb_setSeriesId_Ljava_lang_String_;
		}

		/// <summary>
		/// Follows the same pattern as the airing-id setter: the string is copied out of a
		/// reference the caller still owns, then assigned.
		/// </summary>
		static void n_SetSeriesId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_seriesId)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string seriesId = JNIEnv.GetString (native_seriesId, JniHandleOwnership.DoNotTransfer);
			__this.SeriesId = seriesId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Keyed by the Java class name. Every member lookup below goes through this table, so the
		/// name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/recording/OverviewSeriesRecording", typeof (OverviewSeriesRecording));

		[global::Android.Runtime.Register ("CREATOR")]
		public static new Android.OS.IParcelableCreator Creator {
			get {
				// Reads the Java static CREATOR field. TransferLocalRef lets the returned wrapper
				// own the local reference. The new modifier hides the base class's Creator.
				return Java.Lang.Object.GetObject<Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the handle of the Java class this table resolved, rather than the one stored by
		/// the base class.
		/// </summary>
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
		/// Wraps a Java object that already exists. transfer says whether this peer takes over the
		/// reference it is given.
		/// </summary>
		protected OverviewSeriesRecording (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='OverviewSeriesRecording']/constructor[@name='OverviewSeriesRecording' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OverviewSeriesRecording () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, the constructor returns at once, so it never
			// makes a second one.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() makes a managed subclass create its own Java type. The handle is stored
			// before FinishCreateInstance runs the Java constructor, so the new object is bound to
			// this peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='OverviewSeriesRecording']/constructor[@name='OverviewSeriesRecording' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe OverviewSeriesRecording (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the parcel wrapper alive until the Java constructor returns, so its
				// reference stays valid for the whole call.
				global::System.GC.KeepAlive (@in);
			}
		}

		public virtual unsafe string AiringId {
			[Register ("getAiringId", "()Ljava/lang/String;", "GetGetAiringIdHandler")]
			get {
				const string __id = "getAiringId.()Ljava/lang/String;";
				// The call is virtual, so a Java subclass override is used. The result is a local
				// reference that the next line consumes.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef frees the local reference once the text has been copied into a
				// managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAiringId", "(Ljava/lang/String;)V", "GetSetAiringId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAiringId.(Ljava/lang/String;)V";
				// NewString makes a Java local reference that this method owns and must release.
				IntPtr native_airingId = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_airingId);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The finally block frees the local reference even if the Java setter throws,
					// so repeated sets do not pile up local references.
					JNIEnv.DeleteLocalRef (native_airingId);
				}
			}
		}

		public virtual unsafe int NumberOfRecordings {
			[Register ("getNumberOfRecordings", "()I", "GetGetNumberOfRecordingsHandler")]
			get {
				const string __id = "getNumberOfRecordings.()I";
				// Goes through the Int32 invoke path because the Java signature returns I.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setNumberOfRecordings", "(I)V", "GetSetNumberOfRecordings_IHandler")]
			set {
				const string __id = "setNumberOfRecordings.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Example: setting NumberOfRecordings to 3 puts 3 in the one argument slot and
				// calls setNumberOfRecordings with it.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe string SeriesId {
			[Register ("getSeriesId", "()Ljava/lang/String;", "GetGetSeriesIdHandler")]
			get {
				const string __id = "getSeriesId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSeriesId", "(Ljava/lang/String;)V", "GetSetSeriesId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSeriesId.(Ljava/lang/String;)V";
				// As with AiringId, this method owns the Java string it creates, and the finally
				// block below releases it.
				IntPtr native_seriesId = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_seriesId);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_seriesId);
				}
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

		/// <summary>
		/// Entry point from Java. The context reference is wrapped without taking ownership, the
		/// managed override builds the text, and the result is turned into a new Java string.
		/// </summary>
		static IntPtr n_GetRecordingDescription_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.OverviewSeriesRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetRecordingDescription (context));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='OverviewSeriesRecording']/method[@name='getRecordingDescription' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getRecordingDescription", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetRecordingDescription_Landroid_content_Context_Handler")]
		public override unsafe string GetRecordingDescription (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The Java signature takes a Context and returns a String. The call is virtual, so
				// a Java subclass override is honored.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRecordingDescription.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
				// TransferLocalRef frees the returned local reference after conversion. A null
				// Java result comes back as a null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper reachable until the Java call has finished with its
				// reference.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
