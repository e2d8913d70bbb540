/*
 * Exposes a Java class to .NET as a managed peer whose properties read and write fields of an
 * underlying Java object over JNI. Calls from .NET go out through the static _members table, which
 * finds and caches Java method IDs by "name.signature" keys. Calls from Java come back in through
 * the static n_ methods, which find the managed peer for the Java object and read or assign the
 * matching C# property, so a .NET subclass override is what Java sees. Each Register attribute on
 * an accessor ties a Java method name and signature to a handler factory that builds and caches
 * one delegate per callback on first request. A new instance is built in two steps, allocating the
 * Java object and attaching it before its constructor runs; an existing Java object is wrapped
 * through the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Channel {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.channel']/class[@name='HubChannel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/channel/HubChannel", DoNotGenerateAcw=true)]
	public class HubChannel : global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.BaseChannel {
		/// <summary>
		/// Returns the JNI handle of this type's Java class, resolved through _members. The new
		/// modifier hides the inherited member of the same name, so code asking this type gets
		/// HubChannel's Java class and not BaseChannel's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These attributes keep the member out of debugger views and editor completion lists; the
		/// SuppressMessage entry only silences an analyzer rule and changes no behaviour.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1201:Do not use properties that return arrays", Justification = "<Preserved for compatibility>")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this type's own member table, so inherited code that calls through
			// JniPeerMembers looks up methods against the HubChannel Java class and not the base
			// class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1201:Do not use properties that return arrays", Justification = "<Preserved for compatibility>")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Class handle that marks the boundary between this bound type and any managed
			// subclass. It comes from the same _members table as class_ref, so the two always
			// agree.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1201:Do not use properties that return arrays", Justification = "<Preserved for compatibility>")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass: the .NET type that _members was built for,
			// typeof(HubChannel).
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example when GetObject turns a JNI handle
		/// into a managed peer. transfer says whether the runtime takes over the given reference
		/// (TransferLocalRef) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected HubChannel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1201:Do not use properties that return arrays", Justification = "<Preserved for compatibility>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1000:Do not declare static members on generic types", Justification = "<Preserved for compatibility>")]
		public unsafe HubChannel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call is given IntPtr.Zero, so a nonzero Handle here means a Java peer was
			// already attached while the managed object was being activated. Returning early
			// avoids creating a second Java object for the same managed one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;

				// Allocates the Java object without running its constructor. Passing GetType()
				// rather than typeof(HubChannel) lets a managed subclass get an instance of its
				// own Java class.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be attached before FinishCreateInstance. The Java constructor
				// may then call back into overridden members and find this managed instance.
				// TransferLocalRef makes the object own the reference and release the temporary
				// local one.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor, signature "()V", on the object that was
				// just allocated and attached.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-.NET getAiringEnd callback; it stays null until the
		/// handler factory is first asked for it.
		/// </summary>
		static Delegate? cb_getAiringEnd;
#pragma warning disable 0169
		static Delegate GetGetAiringEndHandler ()
		{
			if (cb_getAiringEnd == null)
				cb_getAiringEnd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAiringEnd);
			return cb_getAiringEnd;
		}

		/// <summary>
		/// Entry point when Java calls getAiringEnd on a peer. GetObject uses DoNotTransfer because
		/// native__this belongs to the JNI caller. The C# property is then read, so any override
		/// runs, and ToLocalJniHandle returns a new local reference for Java, or a null reference
		/// when the value is null.
		/// </summary>
		static IntPtr n_GetAiringEnd (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AiringEnd);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setAiringEnd callback; the suffix after the name encodes the
		/// Java parameter type so overloads would not collide.
		/// </summary>
		static Delegate? cb_setAiringEnd_Ljava_util_Date_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate for n_SetAiringEnd_Ljava_util_Date_, the same way
		/// as the getter's factory.
		/// </summary>
		static Delegate GetSetAiringEnd_Ljava_util_Date_Handler ()
		{
			if (cb_setAiringEnd_Ljava_util_Date_ == null)
				cb_setAiringEnd_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAiringEnd_Ljava_util_Date_);
			return cb_setAiringEnd_Ljava_util_Date_;
		}

		/// <summary>
		/// Entry point when Java calls setAiringEnd. Both the receiver and the Date argument are
		/// looked up without taking ownership, since the references belong to the caller's JNI
		/// frame.
		/// </summary>
		static void n_SetAiringEnd_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_airingEnd)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null native_airingEnd handle yields a null Date, so Java passing null clears the
			// property on the managed side.
			global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_airingEnd, JniHandleOwnership.DoNotTransfer);
			__this.AiringEnd = p0;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1201:Do not use properties that return arrays", Justification = "<Preserved for compatibility>")]
		public virtual unsafe global::Java.Util.Date? AiringEnd {
			[global::Android.Runtime.Register ("getAiringEnd", "()Ljava/util/Date;", "GetGetAiringEndHandler")]
			get {
				// The "name.signature" key is what _members uses to look up and cache the Java
				// method ID. It must match the Java method exactly, or the lookup fails at
				// runtime.
				const string __id = "getAiringEnd.()Ljava/util/Date;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetObject take over and release the local reference
				// returned by Java; a Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAiringEnd", "(Ljava/util/Date;)V", "GetSetAiringEnd_Ljava_util_Date_Handler")]
			set {
				const string __id = "setAiringEnd.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a null JNI reference; otherwise the Java object's
					// existing handle is passed as is.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Only the raw handle of value sits in the argument buffer, so KeepAlive keeps
					// the managed wrapper reachable until the Java call returns. Without it, a
					// collection during the call could release the handle. The finally block runs
					// this even if the Java call throws.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback for getAiringStart; the AiringStart members follow the same pattern as
		/// AiringEnd.
		/// </summary>
		static Delegate? cb_getAiringStart;
#pragma warning disable 0169
		static Delegate GetGetAiringStartHandler ()
		{
			if (cb_getAiringStart == null)
				cb_getAiringStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAiringStart);
			return cb_getAiringStart;
		}

		/// <summary>
		/// Java-to-.NET path for getAiringStart: finds the peer without owning native__this and
		/// returns a fresh local reference, or null.
		/// </summary>
		static IntPtr n_GetAiringStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AiringStart);
		}
#pragma warning restore 0169

		static Delegate? cb_setAiringStart_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetAiringStart_Ljava_util_Date_Handler ()
		{
			if (cb_setAiringStart_Ljava_util_Date_ == null)
				cb_setAiringStart_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAiringStart_Ljava_util_Date_);
			return cb_setAiringStart_Ljava_util_Date_;
		}

		/// <summary>
		/// Java-to-.NET path for setAiringStart; a null argument handle stores null.
		/// </summary>
		static void n_SetAiringStart_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_airingStart)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_airingStart, JniHandleOwnership.DoNotTransfer);
			__this.AiringStart = p0;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1201:Do not use properties that return arrays", Justification = "<Preserved for compatibility>")]
		public virtual unsafe global::Java.Util.Date? AiringStart {
			[global::Android.Runtime.Register ("getAiringStart", "()Ljava/util/Date;", "GetGetAiringStartHandler")]
			get {
				const string __id = "getAiringStart.()Ljava/util/Date;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAiringStart", "(Ljava/util/Date;)V", "GetSetAiringStart_Ljava_util_Date_Handler")]
			set {
				const string __id = "setAiringStart.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The same null handling and KeepAlive as the AiringEnd setter apply here for
					// the same reason.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback for the boolean getter. On the Java side the getter is named
		/// isCanReplayCurrentAiring, following the JavaBean "is" prefix, while the C# property
		/// drops it.
		/// </summary>
		static Delegate? cb_isCanReplayCurrentAiring;
#pragma warning disable 0169
		static Delegate GetIsCanReplayCurrentAiringHandler ()
		{
			if (cb_isCanReplayCurrentAiring == null)
				cb_isCanReplayCurrentAiring = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCanReplayCurrentAiring);
			return cb_isCanReplayCurrentAiring;
		}

		/// <summary>
		/// Returns the managed property value directly; a bool needs no reference conversion across
		/// JNI.
		/// </summary>
		static bool n_IsCanReplayCurrentAiring (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanReplayCurrentAiring;
		}
#pragma warning restore 0169

		static Delegate? cb_setCanReplayCurrentAiring_Z;
#pragma warning disable 0169
		static Delegate GetSetCanReplayCurrentAiring_ZHandler ()
		{
			if (cb_setCanReplayCurrentAiring_Z == null)
				cb_setCanReplayCurrentAiring_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCanReplayCurrentAiring_Z);
			return cb_setCanReplayCurrentAiring_Z;
		}

		/// <summary>
		/// Java-to-.NET setter: the jboolean arrives already marshalled as a C# bool and is
		/// assigned to the property.
		/// </summary>
		static void n_SetCanReplayCurrentAiring_Z (IntPtr jnienv, IntPtr native__this, bool canReplayCurrentAiring)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CanReplayCurrentAiring = canReplayCurrentAiring;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1201:Do not use properties that return arrays", Justification = "<Preserved for compatibility>")]
		public virtual unsafe bool CanReplayCurrentAiring {
			[global::Android.Runtime.Register ("isCanReplayCurrentAiring", "()Z", "GetIsCanReplayCurrentAiringHandler")]
			get {
				const string __id = "isCanReplayCurrentAiring.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setCanReplayCurrentAiring", "(Z)V", "GetSetCanReplayCurrentAiring_ZHandler")]
			set {
				const string __id = "setCanReplayCurrentAiring.(Z)V";
				// A bool is passed by value, so there is no reference to free or keep alive, and
				// no try/finally is needed, unlike the object setters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached callback for the recording-flag getter, Java name
		/// isCurrentAiringScheduledForRecording.
		/// </summary>
		static Delegate? cb_isCurrentAiringScheduledForRecording;
#pragma warning disable 0169
		static Delegate GetIsCurrentAiringScheduledForRecordingHandler ()
		{
			if (cb_isCurrentAiringScheduledForRecording == null)
				cb_isCurrentAiringScheduledForRecording = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCurrentAiringScheduledForRecording);
			return cb_isCurrentAiringScheduledForRecording;
		}

		/// <summary>
		/// Returns the managed flag so a subclass override is what Java sees.
		/// </summary>
		static bool n_IsCurrentAiringScheduledForRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CurrentAiringScheduledForRecording;
		}
#pragma warning restore 0169

		static Delegate? cb_setCurrentAiringScheduledForRecording_Z;
#pragma warning disable 0169
		static Delegate GetSetCurrentAiringScheduledForRecording_ZHandler ()
		{
			if (cb_setCurrentAiringScheduledForRecording_Z == null)
				cb_setCurrentAiringScheduledForRecording_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCurrentAiringScheduledForRecording_Z);
			return cb_setCurrentAiringScheduledForRecording_Z;
		}

		/// <summary>
		/// Java-to-.NET setter for the recording flag; the value is assigned as given.
		/// </summary>
		static void n_SetCurrentAiringScheduledForRecording_Z (IntPtr jnienv, IntPtr native__this, bool currentAiringScheduledForRecording)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CurrentAiringScheduledForRecording = currentAiringScheduledForRecording;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1201:Do not use properties that return arrays", Justification = "<Preserved for compatibility>")]
		public virtual unsafe bool CurrentAiringScheduledForRecording {
			[global::Android.Runtime.Register ("isCurrentAiringScheduledForRecording", "()Z", "GetIsCurrentAiringScheduledForRecordingHandler")]
			get {
				const string __id = "isCurrentAiringScheduledForRecording.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setCurrentAiringScheduledForRecording", "(Z)V", "GetSetCurrentAiringScheduledForRecording_ZHandler")]
			set {
				const string __id = "setCurrentAiringScheduledForRecording.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached callback for getDurationInMinutes. Only a getter is registered, so Java can read
		/// this value from a managed override but there is no setter path.
		/// </summary>
		static Delegate? cb_getDurationInMinutes;
#pragma warning disable 0169
		static Delegate GetGetDurationInMinutesHandler ()
		{
			if (cb_getDurationInMinutes == null)
				cb_getDurationInMinutes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDurationInMinutes);
			return cb_getDurationInMinutes;
		}

		/// <summary>
		/// Returns the managed value as a 64-bit long, which matches the Java signature code J.
		/// </summary>
		static long n_GetDurationInMinutes (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DurationInMinutes;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1201:Do not use properties that return arrays", Justification = "<Preserved for compatibility>")]
		public virtual unsafe long DurationInMinutes {
			[global::Android.Runtime.Register ("getDurationInMinutes", "()J", "GetGetDurationInMinutesHandler")]
			get {
				const string __id = "getDurationInMinutes.()J";

				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback for getFormattedStartEndHour, a read-only string value.
		/// </summary>
		static Delegate? cb_getFormattedStartEndHour;
#pragma warning disable 0169
		static Delegate GetGetFormattedStartEndHourHandler ()
		{
			if (cb_getFormattedStartEndHour == null)
				cb_getFormattedStartEndHour = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormattedStartEndHour);
			return cb_getFormattedStartEndHour;
		}

		/// <summary>
		/// JNIEnv.NewString copies the managed string into a new Java string and returns a local
		/// reference for Java to receive; a null string becomes a null reference.
		/// </summary>
		static IntPtr n_GetFormattedStartEndHour (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FormattedStartEndHour);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1201:Do not use properties that return arrays", Justification = "<Preserved for compatibility>")]
		public virtual unsafe string? FormattedStartEndHour {
			[global::Android.Runtime.Register ("getFormattedStartEndHour", "()Ljava/lang/String;", "GetGetFormattedStartEndHourHandler")]
			get {
				const string __id = "getFormattedStartEndHour.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java characters into a .NET string and, with
				// TransferLocalRef, deletes the returned local reference; a Java null yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback for getMinutesProgressed; MinutesProgressed, unlike DurationInMinutes,
		/// also has a setter path.
		/// </summary>
		static Delegate? cb_getMinutesProgressed;
#pragma warning disable 0169
		static Delegate GetGetMinutesProgressedHandler ()
		{
			if (cb_getMinutesProgressed == null)
				cb_getMinutesProgressed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMinutesProgressed);
			return cb_getMinutesProgressed;
		}

		/// <summary>
		/// Returns the managed long value to Java unchanged.
		/// </summary>
		static long n_GetMinutesProgressed (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MinutesProgressed;
		}
#pragma warning restore 0169

		static Delegate? cb_setMinutesProgressed_J;
#pragma warning disable 0169
		static Delegate GetSetMinutesProgressed_JHandler ()
		{
			if (cb_setMinutesProgressed_J == null)
				cb_setMinutesProgressed_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetMinutesProgressed_J);
			return cb_setMinutesProgressed_J;
		}

		/// <summary>
		/// Java-to-.NET setter: the jlong arrives as a C# long and is assigned without range
		/// checks, so negative values pass through.
		/// </summary>
		static void n_SetMinutesProgressed_J (IntPtr jnienv, IntPtr native__this, long minutesProgressed)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MinutesProgressed = minutesProgressed;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1201:Do not use properties that return arrays", Justification = "<Preserved for compatibility>")]
		public virtual unsafe long MinutesProgressed {
			[global::Android.Runtime.Register ("getMinutesProgressed", "()J", "GetGetMinutesProgressedHandler")]
			get {
				const string __id = "getMinutesProgressed.()J";

				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setMinutesProgressed", "(J)V", "GetSetMinutesProgressed_JHandler")]
			set {
				const string __id = "setMinutesProgressed.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached callback for getProgramAdvisedMinimumAge, whose value is an object of the Java
		/// type bound as AdvisedMinimumAge.
		/// </summary>
		static Delegate? cb_getProgramAdvisedMinimumAge;
#pragma warning disable 0169
		static Delegate GetGetProgramAdvisedMinimumAgeHandler ()
		{
			if (cb_getProgramAdvisedMinimumAge == null)
				cb_getProgramAdvisedMinimumAge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProgramAdvisedMinimumAge);
			return cb_getProgramAdvisedMinimumAge;
		}

		static IntPtr n_GetProgramAdvisedMinimumAge (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle hands Java a new local reference to the peer's Java object, or a
			// null reference when the property is null.
			return JNIEnv.ToLocalJniHandle (__this.ProgramAdvisedMinimumAge);
		}
#pragma warning restore 0169

		static Delegate? cb_setProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
#pragma warning disable 0169
		static Delegate GetSetProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler ()
		{
			if (cb_setProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ == null)
				cb_setProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_);
			return cb_setProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
		}

		static void n_SetProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ (IntPtr jnienv, IntPtr native__this, IntPtr native_programAdvisedMinimumAge)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument becomes the existing or a new managed AdvisedMinimumAge wrapper;
			// DoNotTransfer leaves the caller's reference alone.
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge? p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (native_programAdvisedMinimumAge, JniHandleOwnership.DoNotTransfer);
			__this.ProgramAdvisedMinimumAge = p0;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1201:Do not use properties that return arrays", Justification = "<Preserved for compatibility>")]
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge? ProgramAdvisedMinimumAge {
			[global::Android.Runtime.Register ("getProgramAdvisedMinimumAge", "()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;", "GetGetProgramAdvisedMinimumAgeHandler")]
			get {
				const string __id = "getProgramAdvisedMinimumAge.()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setProgramAdvisedMinimumAge", "(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V", "GetSetProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler")]
			set {
				const string __id = "setProgramAdvisedMinimumAge.(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// null is sent as a null reference; otherwise the wrapper's handle is passed
					// and kept alive until the call returns.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback for getProgramMetaVisibility, which carries a ProgramMetaVisibility
		/// object.
		/// </summary>
		static Delegate? cb_getProgramMetaVisibility;
#pragma warning disable 0169
		static Delegate GetGetProgramMetaVisibilityHandler ()
		{
			if (cb_getProgramMetaVisibility == null)
				cb_getProgramMetaVisibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProgramMetaVisibility);
			return cb_getProgramMetaVisibility;
		}

		static IntPtr n_GetProgramMetaVisibility (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh local reference for the managed value so Java can hold it past this
			// call.
			return JNIEnv.ToLocalJniHandle (__this.ProgramMetaVisibility);
		}
#pragma warning restore 0169

		static Delegate? cb_setProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_;
#pragma warning disable 0169
		static Delegate GetSetProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_Handler ()
		{
			if (cb_setProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_ == null)
				cb_setProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_);
			return cb_setProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_;
		}

		static void n_SetProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_ (IntPtr jnienv, IntPtr native__this, IntPtr native_programMetaVisibility)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java argument becomes a managed ProgramMetaVisibility, or null, without taking
			// over the caller's reference.
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility? p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility> (native_programMetaVisibility, JniHandleOwnership.DoNotTransfer);
			__this.ProgramMetaVisibility = p0;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1201:Do not use properties that return arrays", Justification = "<Preserved for compatibility>")]
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility? ProgramMetaVisibility {
			[global::Android.Runtime.Register ("getProgramMetaVisibility", "()Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;", "GetGetProgramMetaVisibilityHandler")]
			get {
				const string __id = "getProgramMetaVisibility.()Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setProgramMetaVisibility", "(Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;)V", "GetSetProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_Handler")]
			set {
				const string __id = "setProgramMetaVisibility.(Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The same null-to-null-reference and KeepAlive handling as the other object
					// setters.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback for getProgramPhotoUrl; the URL is carried as a plain string with no
		/// validation on the managed side.
		/// </summary>
		static Delegate? cb_getProgramPhotoUrl;
#pragma warning disable 0169
		static Delegate GetGetProgramPhotoUrlHandler ()
		{
			if (cb_getProgramPhotoUrl == null)
				cb_getProgramPhotoUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProgramPhotoUrl);
			return cb_getProgramPhotoUrl;
		}

		static IntPtr n_GetProgramPhotoUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is copied into a new Java string; Java receives it as a local
			// reference.
			return JNIEnv.NewString (__this.ProgramPhotoUrl);
		}
#pragma warning restore 0169

		static Delegate? cb_setProgramPhotoUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProgramPhotoUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setProgramPhotoUrl_Ljava_lang_String_ == null)
				cb_setProgramPhotoUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProgramPhotoUrl_Ljava_lang_String_);
			return cb_setProgramPhotoUrl_Ljava_lang_String_;
		}

		static void n_SetProgramPhotoUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_programPhotoUrl)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a .NET string. DoNotTransfer is needed because the
			// argument reference belongs to the JNI caller and must not be deleted here.
			string? p0 = JNIEnv.GetString (native_programPhotoUrl, JniHandleOwnership.DoNotTransfer);
			__this.ProgramPhotoUrl = p0;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1201:Do not use properties that return arrays", Justification = "<Preserved for compatibility>")]
		public virtual unsafe string? ProgramPhotoUrl {
			[global::Android.Runtime.Register ("getProgramPhotoUrl", "()Ljava/lang/String;", "GetGetProgramPhotoUrlHandler")]
			get {
				const string __id = "getProgramPhotoUrl.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setProgramPhotoUrl", "(Ljava/lang/String;)V", "GetSetProgramPhotoUrl_Ljava_lang_String_Handler")]
			set {
				const string __id = "setProgramPhotoUrl.(Ljava/lang/String;)V";
				// NewString returns a local reference that this method owns; a null value gives a
				// null reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The local reference is deleted in finally so it is freed even if the Java
					// setter throws. Otherwise local references would pile up in the current JNI
					// frame, which has a limited capacity.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback for getProgramTitle; the title string members mirror ProgramPhotoUrl.
		/// </summary>
		static Delegate? cb_getProgramTitle;
#pragma warning disable 0169
		static Delegate GetGetProgramTitleHandler ()
		{
			if (cb_getProgramTitle == null)
				cb_getProgramTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProgramTitle);
			return cb_getProgramTitle;
		}

		static IntPtr n_GetProgramTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed title into a new Java string for the caller.
			return JNIEnv.NewString (__this.ProgramTitle);
		}
#pragma warning restore 0169

		static Delegate? cb_setProgramTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProgramTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setProgramTitle_Ljava_lang_String_ == null)
				cb_setProgramTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProgramTitle_Ljava_lang_String_);
			return cb_setProgramTitle_Ljava_lang_String_;
		}

		static void n_SetProgramTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_programTitle)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java argument into a .NET string without deleting the caller's reference;
			// a null handle gives null.
			string? p0 = JNIEnv.GetString (native_programTitle, JniHandleOwnership.DoNotTransfer);
			__this.ProgramTitle = p0;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1201:Do not use properties that return arrays", Justification = "<Preserved for compatibility>")]
		public virtual unsafe string? ProgramTitle {
			[global::Android.Runtime.Register ("getProgramTitle", "()Ljava/lang/String;", "GetGetProgramTitleHandler")]
			get {
				const string __id = "getProgramTitle.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setProgramTitle", "(Ljava/lang/String;)V", "GetSetProgramTitle_Ljava_lang_String_Handler")]
			set {
				const string __id = "setProgramTitle.(Ljava/lang/String;)V";
				// The new Java string is owned here and freed in the finally block below, after
				// the Java call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Member table shared by every outbound call in this class. It maps the JNI class name to
		/// typeof(HubChannel) and caches method IDs by their __id keys. The class name must match
		/// the Register attribute on the class, or the lookups resolve against the wrong Java class
		/// or fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/channel/HubChannel", typeof (HubChannel));
	}
}
