/*
 * Wraps the Java class PlayerRecording so .NET code can use it as a BaseRecording subclass, with
 * properties for the airing, the availability date, three watch and finish flags, the runtime and
 * two tracking strings. Calls run in both directions. Each managed property accessor calls the
 * matching Java getter or setter through the shared static _members, using a JNI signature string.
 * Each static n_ method lets Java call back into the managed property, through a delegate that the
 * Get...Handler method named in the Register attribute creates on first request and caches in a
 * cb_ field. The constructors create the Java object and bind this wrapper to its handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Recording {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='PlayerRecording']"
	[Register ("mobi/valrora/bellelin/pxtvui/models/recording/PlayerRecording", DoNotGenerateAcw=true)]
	public class PlayerRecording : global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording {
		/// <summary>
		/// Cached callback delegates, one per Java accessor. Each stays null until its handler
		/// method is first asked for it. After that, every instance shares the same delegate, since
		/// the fields are static.
		/// </summary>
		static Delegate cb_getAiring;
		static Delegate cb_setAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_PlayerAiring_;
		static Delegate cb_getAvailableUntil;
		static Delegate cb_setAvailableUntil_Ljava_util_Date_;
		static Delegate cb_isCanWatch;
		static Delegate cb_setCanWatch_Z;
		static Delegate cb_isCanWatchOnTv;
		static Delegate cb_setCanWatchOnTv_Z;
		static Delegate cb_isRecordingFinished;
		static Delegate cb_setRecordingFinished_Z;
		static Delegate cb_getRuntimeMilliseconds;
		static Delegate cb_setRuntimeMilliseconds_J;
		static Delegate cb_getTrackingChannelName;
		static Delegate cb_getTrackingProgramTitle;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='PlayerRecording']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static Android.OS.IParcelableCreator Creator {
			get {
				// Reads the Java static field CREATOR again on every access. TransferLocalRef
				// hands the returned local reference to the wrapper, which then owns it and
				// releases it.
				return Java.Lang.Object.GetObject<Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		internal static IntPtr class_ref {
			get {
				// The JNI class handle that _members resolved from the Java class name given at
				// its construction.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's own member table, so lookups made by the base class resolve
			// against PlayerRecording and not against BaseRecording.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class handle and the managed type below are what the base class compares an
			// instance against. Both come from _members, so they always describe this class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value tells the wrapper whether it
		/// now owns the reference it was given or only borrows it.
		/// </summary>
		protected PlayerRecording (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='PlayerRecording']/constructor[@name='PlayerRecording' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PlayerRecording () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base is built with a zero handle. If a handle is already set by this point, a
			// Java peer exists and must not be created a second time.
			if (Handle != IntPtr.Zero)
				return;

			// This signature selects the Java no-argument constructor. The same string is passed
			// to both creation steps so they match.
			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// SetHandle runs between the start and finish steps. That way the wrapper is bound to
			// the new Java object before FinishCreateInstance runs with this. Moving it later
			// would leave this without a handle during the finish step.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='PlayerRecording']/constructor[@name='PlayerRecording' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe PlayerRecording (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in the no-argument constructor: an existing handle means the Java
			// object is already there.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (((object) @in) == null ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The argument array is passed again here, so the finish step sees the same Parcel
				// handle that the start step used.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the Java call has finished with its raw
				// handle. Without it, the collector could finalize the wrapper while the handle is
				// still in use.
				GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Creates the callback delegate on the first call and returns the cached one on every
		/// later call. The Register attribute on the Airing getter names this method.
		/// </summary>
		static Delegate GetGetAiringHandler ()
		{
			if (cb_getAiring == null)
				cb_getAiring = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAiring);
			return cb_getAiring;
		}

		static IntPtr n_GetAiring (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java receiver without taking ownership of it. It
			// then reads Airing, which can be an override, and returns the result to Java as a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Airing);
		}

		static Delegate GetSetAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_PlayerAiring_Handler ()
		{
			if (cb_setAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_PlayerAiring_ == null)
				cb_setAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_PlayerAiring_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_PlayerAiring_);
			return cb_setAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_PlayerAiring_;
		}

		static void n_SetAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_PlayerAiring_ (IntPtr jnienv, IntPtr native__this, IntPtr native_airing)
		{
			// Both incoming handles belong to the Java caller. That is why they are wrapped with
			// DoNotTransfer and not released here.
			var __this = global::Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var airing = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.PlayerAiring> (native_airing, JniHandleOwnership.DoNotTransfer);
			__this.Airing = airing;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='PlayerRecording']/method[@name='getAiring' and count(parameter)=0]"
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.PlayerAiring Airing {
			[Register ("getAiring", "()Lmobi/valrora/bellelin/pxtvui/models/airing/PlayerAiring;", "GetGetAiringHandler")]
			get {
				const string __id = "getAiring.()Lmobi/valrora/bellelin/pxtvui/models/airing/PlayerAiring;";
				// Calls the Java getAiring virtually on this object's handle. The returned handle
				// is a local reference, which the next line hands to the new wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.PlayerAiring> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAiring", "(Lmobi/valrora/bellelin/pxtvui/models/airing/PlayerAiring;)V", "GetSetAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_PlayerAiring_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a zero handle, so Java's setAiring receives null.
					__args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAiring.(Lmobi/valrora/bellelin/pxtvui/models/airing/PlayerAiring;)V", this, __args);
				} finally {
					// Keeps the managed value alive until Java has used its handle.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetAvailableUntilHandler ()
		{
			if (cb_getAvailableUntil == null)
				cb_getAvailableUntil = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAvailableUntil);
			return cb_getAvailableUntil;
		}

		static IntPtr n_GetAvailableUntil (IntPtr jnienv, IntPtr native__this)
		{
			// Works the same way as n_GetAiring: it borrows the receiver, reads the managed
			// AvailableUntil and returns the Date to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AvailableUntil);
		}

		static Delegate GetSetAvailableUntil_Ljava_util_Date_Handler ()
		{
			if (cb_setAvailableUntil_Ljava_util_Date_ == null)
				cb_setAvailableUntil_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAvailableUntil_Ljava_util_Date_);
			return cb_setAvailableUntil_Ljava_util_Date_;
		}

		static void n_SetAvailableUntil_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_availableUntil)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Date handle is borrowed, not owned, so the wrapper made here does not
			// release it.
			var availableUntil = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_availableUntil, JniHandleOwnership.DoNotTransfer);
			__this.AvailableUntil = availableUntil;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='PlayerRecording']/method[@name='getAvailableUntil' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date AvailableUntil {
			[Register ("getAvailableUntil", "()Ljava/util/Date;", "GetGetAvailableUntilHandler")]
			get {
				const string __id = "getAvailableUntil.()Ljava/util/Date;";
				// Invokes Java getAvailableUntil. The local reference in the result is passed on
				// with TransferLocalRef, so the Date wrapper owns it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAvailableUntil", "(Ljava/util/Date;)V", "GetSetAvailableUntil_Ljava_util_Date_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null date is sent as a zero handle, so Java stores null.
					__args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAvailableUntil.(Ljava/util/Date;)V", this, __args);
				} finally {
					// Holds the Date wrapper alive until the Java setter has returned.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetIsCanWatchHandler ()
		{
			if (cb_isCanWatch == null)
				cb_isCanWatch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCanWatch);
			return cb_isCanWatch;
		}

		/// <summary>
		/// Boolean results cross JNI as plain values, so no handle is created or released on this
		/// path.
		/// </summary>
		static bool n_IsCanWatch (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CanWatch;
		}

		static Delegate GetSetCanWatch_ZHandler ()
		{
			if (cb_setCanWatch_Z == null)
				cb_setCanWatch_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCanWatch_Z);
			return cb_setCanWatch_Z;
		}

		/// <summary>
		/// Java passes the flag directly as a bool. Only the receiver handle needs to be turned
		/// into a wrapper.
		/// </summary>
		static void n_SetCanWatch_Z (IntPtr jnienv, IntPtr native__this, bool canWatch)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CanWatch = canWatch;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='PlayerRecording']/method[@name='isCanWatch' and count(parameter)=0]"
		public virtual unsafe bool CanWatch {
			[Register ("isCanWatch", "()Z", "GetIsCanWatchHandler")]
			get {
				const string __id = "isCanWatch.()Z";
				// Calls Java isCanWatch through the boolean invoke variant that matches the Z
				// return in the signature.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setCanWatch", "(Z)V", "GetSetCanWatch_ZHandler")]
			set {
				// A bool argument holds no object handle, so this setter has no try/finally or
				// KeepAlive, unlike the object setters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCanWatch.(Z)V", this, __args);
			}
		}

		static Delegate GetIsCanWatchOnTvHandler ()
		{
			if (cb_isCanWatchOnTv == null)
				cb_isCanWatchOnTv = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCanWatchOnTv);
			return cb_isCanWatchOnTv;
		}

		static bool n_IsCanWatchOnTv (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the receiver and forwards the managed CanWatchOnTv value back to Java.
			return Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CanWatchOnTv;
		}

		static Delegate GetSetCanWatchOnTv_ZHandler ()
		{
			if (cb_setCanWatchOnTv_Z == null)
				cb_setCanWatchOnTv_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCanWatchOnTv_Z);
			return cb_setCanWatchOnTv_Z;
		}

		static void n_SetCanWatchOnTv_Z (IntPtr jnienv, IntPtr native__this, bool canWatchOnTv)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns through the managed property, so a managed override of the setter also runs
			// when Java calls setCanWatchOnTv.
			__this.CanWatchOnTv = canWatchOnTv;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='PlayerRecording']/method[@name='isCanWatchOnTv' and count(parameter)=0]"
		public virtual unsafe bool CanWatchOnTv {
			[Register ("isCanWatchOnTv", "()Z", "GetIsCanWatchOnTvHandler")]
			get {
				const string __id = "isCanWatchOnTv.()Z";
				// Reads the Java flag through the boolean variant matching the ()Z signature.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setCanWatchOnTv", "(Z)V", "GetSetCanWatchOnTv_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is wrapped as a single JNI argument for the (Z)V signature.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCanWatchOnTv.(Z)V", this, __args);
			}
		}

		static Delegate GetIsRecordingFinishedHandler ()
		{
			if (cb_isRecordingFinished == null)
				cb_isRecordingFinished = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRecordingFinished);
			return cb_isRecordingFinished;
		}

		static bool n_IsRecordingFinished (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards Java isRecordingFinished calls to the managed RecordingFinished property.
			return Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RecordingFinished;
		}

		static Delegate GetSetRecordingFinished_ZHandler ()
		{
			if (cb_setRecordingFinished_Z == null)
				cb_setRecordingFinished_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRecordingFinished_Z);
			return cb_setRecordingFinished_Z;
		}

		static void n_SetRecordingFinished_Z (IntPtr jnienv, IntPtr native__this, bool recordingFinished)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordingFinished = recordingFinished;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='PlayerRecording']/method[@name='isRecordingFinished' and count(parameter)=0]"
		public virtual unsafe bool RecordingFinished {
			[Register ("isRecordingFinished", "()Z", "GetIsRecordingFinishedHandler")]
			get {
				const string __id = "isRecordingFinished.()Z";
				// Reads the Java flag directly on each access. Nothing is cached on the managed
				// side.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setRecordingFinished", "(Z)V", "GetSetRecordingFinished_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRecordingFinished.(Z)V", this, __args);
			}
		}

		static Delegate GetGetRuntimeMillisecondsHandler ()
		{
			if (cb_getRuntimeMilliseconds == null)
				cb_getRuntimeMilliseconds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRuntimeMilliseconds);
			return cb_getRuntimeMilliseconds;
		}

		/// <summary>
		/// The J in the signature is the JNI code for a 64-bit long, so the value crosses as a
		/// plain long.
		/// </summary>
		static long n_GetRuntimeMilliseconds (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RuntimeMilliseconds;
		}

		static Delegate GetSetRuntimeMilliseconds_JHandler ()
		{
			if (cb_setRuntimeMilliseconds_J == null)
				cb_setRuntimeMilliseconds_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetRuntimeMilliseconds_J);
			return cb_setRuntimeMilliseconds_J;
		}

		static void n_SetRuntimeMilliseconds_J (IntPtr jnienv, IntPtr native__this, long runtimeMilliseconds)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the Java-supplied long unchanged to the managed setter, with no conversion or
			// range check.
			__this.RuntimeMilliseconds = runtimeMilliseconds;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='PlayerRecording']/method[@name='getRuntimeMilliseconds' and count(parameter)=0]"
		public virtual unsafe long RuntimeMilliseconds {
			[Register ("getRuntimeMilliseconds", "()J", "GetGetRuntimeMillisecondsHandler")]
			get {
				const string __id = "getRuntimeMilliseconds.()J";
				// Uses the Int64 invoke variant to match the ()J return type of
				// getRuntimeMilliseconds.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[Register ("setRuntimeMilliseconds", "(J)V", "GetSetRuntimeMilliseconds_JHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long is passed through unchanged. Any unit handling happens on the Java
				// side.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRuntimeMilliseconds.(J)V", this, __args);
			}
		}

		static Delegate GetGetTrackingChannelNameHandler ()
		{
			if (cb_getTrackingChannelName == null)
				cb_getTrackingChannelName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackingChannelName);
			return cb_getTrackingChannelName;
		}

		static IntPtr n_GetTrackingChannelName (IntPtr jnienv, IntPtr native__this)
		{
			// Turns the managed string into a new Java string local reference, which is then
			// returned to the Java caller.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TrackingChannelName);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='PlayerRecording']/method[@name='getTrackingChannelName' and count(parameter)=0]"
		public override unsafe string? TrackingChannelName {
			[Register ("getTrackingChannelName", "()Ljava/lang/String;", "GetGetTrackingChannelNameHandler")]
			get {
				const string __id = "getTrackingChannelName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string to a managed string and releases the local
				// reference, as TransferLocalRef requires.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetTrackingProgramTitleHandler ()
		{
			if (cb_getTrackingProgramTitle == null)
				cb_getTrackingProgramTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackingProgramTitle);
			return cb_getTrackingProgramTitle;
		}

		static IntPtr n_GetTrackingProgramTitle (IntPtr jnienv, IntPtr native__this)
		{
			// Works like n_GetTrackingChannelName: the managed TrackingProgramTitle is copied into
			// a new Java string for the caller.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<PlayerRecording> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TrackingProgramTitle);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.recording']/class[@name='PlayerRecording']/method[@name='getTrackingProgramTitle' and count(parameter)=0]"
		public override unsafe string? TrackingProgramTitle {
			[Register ("getTrackingProgramTitle", "()Ljava/lang/String;", "GetGetTrackingProgramTitleHandler")]
			get {
				const string __id = "getTrackingProgramTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java result to a managed string and takes over its local reference
				// so that it gets released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Built once for the type from the Java class name. Every InstanceMethods and StaticFields
		/// call above resolves its method or field through it, keyed by the name-and-signature
		/// strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/recording/PlayerRecording", typeof (PlayerRecording));
	}
}
