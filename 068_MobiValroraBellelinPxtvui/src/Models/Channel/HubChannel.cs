/*
 * Exposes a Java channel object to managed code, with its airing dates, replay and recording
 * flags, durations, formatted hours, age rating, metadata visibility, photo URL and title, by
 * forwarding every property access through JNI to the matching Java getter or setter. Each
 * property pairs a managed accessor, which looks up a cached method ID by name and descriptor and
 * invokes it virtually on the Java peer, with a static n_ callback that Java reaches through a
 * lazily created delegate when a managed subclass overrides that accessor. All calls share the
 * single static _members table, so method lookups are resolved once per signature and reused.
 * Object references coming back from Java are wrapped with ownership taken, while arguments passed
 * in are kept alive or released around each call.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Channel
{
	/// <summary>
	/// Represents an epg channel when consumed over hubs.
	/// </summary>
	/// <remarks>
	/// <para>Represents an epg channel when consumed over hubs.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/channel/HubChannel", DoNotGenerateAcw=true)]
	public partial class HubChannel : global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.BaseChannel {
		/// <summary>
		/// Holds the per-class JNI lookup table for the Java class named here; every accessor and
		/// callback in this type resolves its method IDs through it, keyed by strings such as
		/// "getMinutesProgressed.()J".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/channel/HubChannel", typeof (HubChannel));

		/// <summary>
		/// Returns the raw JNI handle of the Java class object, taken from the same peer table as
		/// the instance calls.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime this class's own member table, so virtual calls made through the base
		/// type resolve against this Java class rather than the parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// binding level corresponds to when it decides how to dispatch an invoked method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether this wrapper takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected HubChannel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object by calling its no-argument constructor, whose JNI descriptor
		/// is "()V".
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public HubChannel ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already set, so that a second Java instance is not
			// created for the same managed object.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than a fixed type lets a managed subclass start its own
				// Java counterpart instead of a plain HubChannel.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Adopts the new local reference as this wrapper's handle; TransferLocalRef means
				// the wrapper now owns it and the local reference is released.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction by running the Java constructor on the instance that now
				// carries the handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for the AiringEnd getter callback; it stays null until the runtime
		/// first asks for it.
		/// </summary>
		static Delegate cb_getAiringEnd;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; the runtime calls it by that name when a
		/// managed subclass overrides the getter, and it builds the delegate only on the first call
		/// and reuses it after.
		/// </summary>
		static Delegate GetGetAiringEndHandler ()
		{
			if (cb_getAiringEnd == null)
				cb_getAiringEnd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAiringEnd);
			return cb_getAiringEnd;
		}

		/// <summary>
		/// Entry point Java calls for getAiringEnd on an overriding managed object: it finds the
		/// managed wrapper for the Java this pointer, reads the property, and returns a local
		/// reference for Java to own.
		/// </summary>
		static IntPtr n_GetAiringEnd (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming this reference with the JNI caller, which still
			// owns it.
			Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Date back into a JNI local reference, because Java expects an
			// object handle and not a managed object.
			return JNIEnv.ToLocalJniHandle (__this.AiringEnd);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the AiringEnd setter callback, built on first use like its
		/// getter counterpart.
		/// </summary>
		static Delegate cb_setAiringEnd_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetAiringEnd_Ljava_util_Date_Handler ()
		{
			if (cb_setAiringEnd_Ljava_util_Date_ == null)
				cb_setAiringEnd_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAiringEnd_Ljava_util_Date_);
			return cb_setAiringEnd_Ljava_util_Date_;
		}

		/// <summary>
		/// Entry point Java calls for setAiringEnd on an overriding managed object; both the object
		/// and the date arrive as raw handles that must be mapped to managed wrappers first.
		/// </summary>
		static void n_SetAiringEnd_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_airingEnd)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The date handle also belongs to the Java caller, so it is wrapped without taking
			// ownership.
			Java.Util.Date airingEnd = global::Java.Lang.Object.GetObject<Java.Util.Date> (native_airingEnd, JniHandleOwnership.DoNotTransfer);
			__this.AiringEnd = airingEnd;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.channel']/class[@name='HubChannel']/method[@name='getAiringEnd' and count(parameter)=0]"
		public virtual unsafe Java.Util.Date AiringEnd {
			// The descriptor "()Ljava/util/Date;" means no parameters and a java.util.Date result;
			// the third argument names the handler method above.
			[Register ("getAiringEnd", "()Ljava/util/Date;", "GetGetAiringEndHandler")]
			get {
				// The lookup key joins the Java method name and its descriptor with a dot, so
				// overloads with different descriptors stay distinct in the table.
				const string __id = "getAiringEnd.()Ljava/util/Date;";
		
				// Virtual dispatch means a Java subclass override of getAiringEnd runs, including
				// one implemented by a managed subclass through the callback above.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference while wrapping it as a managed
				// Date; a null Java result gives a null Date.
				return global::Java.Lang.Object.GetObject<Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The descriptor "(Ljava/util/Date;)V" means one Date argument and no result.
			[Register ("setAiringEnd", "(Ljava/util/Date;)V", "GetSetAiringEnd_Ljava_util_Date_Handler")]
			set {
				const string __id = "setAiringEnd.(Ljava/util/Date;)V";
				try {
					// Space for the single JNI argument is allocated on the stack, so nothing has
					// to be freed after the call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null;
					// otherwise the date's own JNI handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed date reachable until the Java call has returned, so its
					// handle cannot be released while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}
		
		/// <summary>
		/// Caches the delegate for the AiringStart getter callback, built on first use.
		/// </summary>
		static Delegate cb_getAiringStart;
#pragma warning disable 0169
		static Delegate GetGetAiringStartHandler ()
		{
			if (cb_getAiringStart == null)
				cb_getAiringStart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAiringStart);
			return cb_getAiringStart;
		}

		/// <summary>
		/// Entry point Java calls for getAiringStart on an overriding managed object; it mirrors
		/// the AiringEnd getter callback.
		/// </summary>
		static IntPtr n_GetAiringStart (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned handle is a new local reference made from the managed Date for the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.AiringStart);
		}
#pragma warning restore 0169

		static Delegate cb_setAiringStart_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetAiringStart_Ljava_util_Date_Handler ()
		{
			if (cb_setAiringStart_Ljava_util_Date_ == null)
				cb_setAiringStart_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAiringStart_Ljava_util_Date_);
			return cb_setAiringStart_Ljava_util_Date_;
		}

		/// <summary>
		/// Entry point Java calls for setAiringStart; both handles are borrowed from the caller and
		/// wrapped without transfer.
		/// </summary>
		static void n_SetAiringStart_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_airingStart)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero handle from Java wraps to a null Date, which is then assigned as is.
			Java.Util.Date airingStart = global::Java.Lang.Object.GetObject<Java.Util.Date> (native_airingStart, JniHandleOwnership.DoNotTransfer);
			__this.AiringStart = airingStart;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.channel']/class[@name='HubChannel']/method[@name='getAiringStart' and count(parameter)=0]"
		public virtual unsafe Java.Util.Date AiringStart {
			[Register ("getAiringStart", "()Ljava/util/Date;", "GetGetAiringStartHandler")]
			get {
				const string __id = "getAiringStart.()Ljava/util/Date;";
		
				// Same pattern as AiringEnd: virtual call through the cached ID keyed
				// "getAiringStart.()Ljava/util/Date;".
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAiringStart", "(Ljava/util/Date;)V", "GetSetAiringStart_Ljava_util_Date_Handler")]
			set {
				const string __id = "setAiringStart.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as a zero handle; any other Date passes its existing JNI handle
					// without copying the Java object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the date alive across the JNI call, as the AiringEnd setter does.
					GC.KeepAlive (value);
				}
			}
		}
		
		/// <summary>
		/// Caches the delegate for the CanReplayCurrentAiring getter callback, built on first use.
		/// </summary>
		static Delegate cb_isCanReplayCurrentAiring;
#pragma warning disable 0169
		static Delegate GetIsCanReplayCurrentAiringHandler ()
		{
			if (cb_isCanReplayCurrentAiring == null)
				cb_isCanReplayCurrentAiring = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanReplayCurrentAiring);
			return cb_isCanReplayCurrentAiring;
		}

		/// <summary>
		/// Entry point Java calls for isCanReplayCurrentAiring on an overriding managed object; a
		/// bool is returned directly with no reference handling.
		/// </summary>
		static bool n_IsCanReplayCurrentAiring (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the property on a managed subclass runs its override, so Java sees the
			// managed answer.
			return __this.CanReplayCurrentAiring;
		}
#pragma warning restore 0169

		static Delegate cb_setCanReplayCurrentAiring_Z;
#pragma warning disable 0169
		static Delegate GetSetCanReplayCurrentAiring_ZHandler ()
		{
			if (cb_setCanReplayCurrentAiring_Z == null)
				cb_setCanReplayCurrentAiring_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCanReplayCurrentAiring_Z);
			return cb_setCanReplayCurrentAiring_Z;
		}

		/// <summary>
		/// Entry point Java calls for setCanReplayCurrentAiring; the bool arrives as a plain value,
		/// so only the this handle needs wrapping.
		/// </summary>
		static void n_SetCanReplayCurrentAiring_Z (IntPtr jnienv, IntPtr native__this, bool canReplayCurrentAiring)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CanReplayCurrentAiring = canReplayCurrentAiring;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.channel']/class[@name='HubChannel']/method[@name='isCanReplayCurrentAiring' and count(parameter)=0]"
		public virtual unsafe bool CanReplayCurrentAiring {
			// The "is" prefix and "()Z" descriptor mark a Java boolean getter with no parameters.
			[Register ("isCanReplayCurrentAiring", "()Z", "GetIsCanReplayCurrentAiringHandler")]
			get {
				const string __id = "isCanReplayCurrentAiring.()Z";
		
				// Primitive results come back as a value, so unlike the object getters there is no
				// reference to take ownership of.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setCanReplayCurrentAiring", "(Z)V", "GetSetCanReplayCurrentAiring_ZHandler")]
			set {
				const string __id = "setCanReplayCurrentAiring.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A bool argument needs no handle and nothing to keep alive, so the finally
					// block has no cleanup to do.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Caches the delegate for the CurrentAiringScheduledForRecording getter callback, built on
		/// first use.
		/// </summary>
		static Delegate cb_isCurrentAiringScheduledForRecording;
#pragma warning disable 0169
		static Delegate GetIsCurrentAiringScheduledForRecordingHandler ()
		{
			if (cb_isCurrentAiringScheduledForRecording == null)
				cb_isCurrentAiringScheduledForRecording = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCurrentAiringScheduledForRecording);
			return cb_isCurrentAiringScheduledForRecording;
		}

		/// <summary>
		/// Entry point Java calls for isCurrentAiringScheduledForRecording on an overriding managed
		/// object, returning the managed property's value.
		/// </summary>
		static bool n_IsCurrentAiringScheduledForRecording (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentAiringScheduledForRecording;
		}
#pragma warning restore 0169

		static Delegate cb_setCurrentAiringScheduledForRecording_Z;
#pragma warning disable 0169
		static Delegate GetSetCurrentAiringScheduledForRecording_ZHandler ()
		{
			if (cb_setCurrentAiringScheduledForRecording_Z == null)
				cb_setCurrentAiringScheduledForRecording_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCurrentAiringScheduledForRecording_Z);
			return cb_setCurrentAiringScheduledForRecording_Z;
		}

		/// <summary>
		/// Entry point Java calls for setCurrentAiringScheduledForRecording, assigning the incoming
		/// bool to the managed property.
		/// </summary>
		static void n_SetCurrentAiringScheduledForRecording_Z (IntPtr jnienv, IntPtr native__this, bool currentAiringScheduledForRecording)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CurrentAiringScheduledForRecording = currentAiringScheduledForRecording;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.channel']/class[@name='HubChannel']/method[@name='isCurrentAiringScheduledForRecording' and count(parameter)=0]"
		public virtual unsafe bool CurrentAiringScheduledForRecording {
			[Register ("isCurrentAiringScheduledForRecording", "()Z", "GetIsCurrentAiringScheduledForRecordingHandler")]
			get {
				const string __id = "isCurrentAiringScheduledForRecording.()Z";
		
				// Invoked through the ID keyed "isCurrentAiringScheduledForRecording.()Z" and
				// returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setCurrentAiringScheduledForRecording", "(Z)V", "GetSetCurrentAiringScheduledForRecording_ZHandler")]
			set {
				const string __id = "setCurrentAiringScheduledForRecording.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is passed by value as the single JNI argument to the "(Z)V" setter.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Caches the delegate for the DurationInMinutes getter callback; this property has only a
		/// getter, so there is no setter delegate.
		/// </summary>
		static Delegate cb_getDurationInMinutes;
#pragma warning disable 0169
		static Delegate GetGetDurationInMinutesHandler ()
		{
			if (cb_getDurationInMinutes == null)
				cb_getDurationInMinutes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDurationInMinutes);
			return cb_getDurationInMinutes;
		}

		/// <summary>
		/// Entry point Java calls for getDurationInMinutes on an overriding managed object,
		/// returning the long value directly.
		/// </summary>
		static long n_GetDurationInMinutes (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DurationInMinutes;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.channel']/class[@name='HubChannel']/method[@name='getDurationInMinutes' and count(parameter)=0]"
		public virtual unsafe long DurationInMinutes {
			// The "()J" descriptor means no parameters and a Java long, which maps to a C# long.
			[Register ("getDurationInMinutes", "()J", "GetGetDurationInMinutesHandler")]
			get {
				const string __id = "getDurationInMinutes.()J";
		
				// The value comes from whatever the Java getter computes; this wrapper stores
				// nothing of its own.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}
		
		/// <summary>
		/// Caches the delegate for the FormattedStartEndHour getter callback; the property is
		/// read-only, so no setter callback exists.
		/// </summary>
		static Delegate cb_getFormattedStartEndHour;
#pragma warning disable 0169
		static Delegate GetGetFormattedStartEndHourHandler ()
		{
			if (cb_getFormattedStartEndHour == null)
				cb_getFormattedStartEndHour = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFormattedStartEndHour);
			return cb_getFormattedStartEndHour;
		}

		/// <summary>
		/// Entry point Java calls for getFormattedStartEndHour on an overriding managed object; the
		/// managed string must be turned into a Java string before returning.
		/// </summary>
		static IntPtr n_GetFormattedStartEndHour (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Creates a new Java string local reference from the managed string for the Java
			// caller.
			return JNIEnv.NewString (__this.FormattedStartEndHour);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.channel']/class[@name='HubChannel']/method[@name='getFormattedStartEndHour' and count(parameter)=0]"
		public virtual unsafe string FormattedStartEndHour {
			// The "()Ljava/lang/String;" descriptor means no parameters and a java.lang.String
			// result.
			[Register ("getFormattedStartEndHour", "()Ljava/lang/String;", "GetGetFormattedStartEndHourHandler")]
			get {
				const string __id = "getFormattedStartEndHour.()Ljava/lang/String;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed string and releases the local reference,
				// since TransferLocalRef hands ownership to this call.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Caches the delegate for the MinutesProgressed getter callback, built on first use.
		/// </summary>
		static Delegate cb_getMinutesProgressed;
#pragma warning disable 0169
		static Delegate GetGetMinutesProgressedHandler ()
		{
			if (cb_getMinutesProgressed == null)
				cb_getMinutesProgressed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMinutesProgressed);
			return cb_getMinutesProgressed;
		}

		/// <summary>
		/// Entry point Java calls for getMinutesProgressed on an overriding managed object,
		/// returning the long directly.
		/// </summary>
		static long n_GetMinutesProgressed (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinutesProgressed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the MinutesProgressed setter callback; its name ends in J, the
		/// JNI code for long.
		/// </summary>
		static Delegate cb_setMinutesProgressed_J;
#pragma warning disable 0169
		static Delegate GetSetMinutesProgressed_JHandler ()
		{
			if (cb_setMinutesProgressed_J == null)
				cb_setMinutesProgressed_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetMinutesProgressed_J);
			return cb_setMinutesProgressed_J;
		}

		/// <summary>
		/// Entry point Java calls for setMinutesProgressed, assigning the incoming long to the
		/// managed property.
		/// </summary>
		static void n_SetMinutesProgressed_J (IntPtr jnienv, IntPtr native__this, long minutesProgressed)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinutesProgressed = minutesProgressed;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.channel']/class[@name='HubChannel']/method[@name='getMinutesProgressed' and count(parameter)=0]"
		public virtual unsafe long MinutesProgressed {
			[Register ("getMinutesProgressed", "()J", "GetGetMinutesProgressedHandler")]
			get {
				const string __id = "getMinutesProgressed.()J";
		
				// Invoked through the ID keyed "getMinutesProgressed.()J"; the long returns
				// unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setMinutesProgressed", "(J)V", "GetSetMinutesProgressed_JHandler")]
			set {
				const string __id = "setMinutesProgressed.(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The long is passed by value to the "(J)V" setter, so no reference needs
					// releasing afterwards.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Caches the delegate for the ProgramAdvisedMinimumAge getter callback, built on first
		/// use.
		/// </summary>
		static Delegate cb_getProgramAdvisedMinimumAge;
#pragma warning disable 0169
		static Delegate GetGetProgramAdvisedMinimumAgeHandler ()
		{
			if (cb_getProgramAdvisedMinimumAge == null)
				cb_getProgramAdvisedMinimumAge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProgramAdvisedMinimumAge);
			return cb_getProgramAdvisedMinimumAge;
		}

		/// <summary>
		/// Entry point Java calls for getProgramAdvisedMinimumAge on an overriding managed object,
		/// handing back the rating as a Java object reference.
		/// </summary>
		static IntPtr n_GetProgramAdvisedMinimumAge (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The rating is a Java object, so it is returned as a new local reference rather than
			// a value.
			return JNIEnv.ToLocalJniHandle (__this.ProgramAdvisedMinimumAge);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the ProgramAdvisedMinimumAge setter callback; its long name
		/// encodes the parameter's full Java type.
		/// </summary>
		static Delegate cb_setProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
#pragma warning disable 0169
		static Delegate GetSetProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler ()
		{
			if (cb_setProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ == null)
				cb_setProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_);
			return cb_setProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_;
		}

		/// <summary>
		/// Entry point Java calls for setProgramAdvisedMinimumAge; the rating handle is wrapped as
		/// a managed AdvisedMinimumAge before assignment.
		/// </summary>
		static void n_SetProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_ (IntPtr jnienv, IntPtr native__this, IntPtr native_programAdvisedMinimumAge)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The rating reference stays owned by the Java caller, so it is wrapped with
			// DoNotTransfer.
			Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge programAdvisedMinimumAge = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (native_programAdvisedMinimumAge, JniHandleOwnership.DoNotTransfer);
			__this.ProgramAdvisedMinimumAge = programAdvisedMinimumAge;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.channel']/class[@name='HubChannel']/method[@name='getProgramAdvisedMinimumAge' and count(parameter)=0]"
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge ProgramAdvisedMinimumAge {
			[Register ("getProgramAdvisedMinimumAge", "()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;", "GetGetProgramAdvisedMinimumAgeHandler")]
			get {
				const string __id = "getProgramAdvisedMinimumAge.()Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;";
		
				// Virtual call with no arguments, keyed by name plus the AdvisedMinimumAge return
				// descriptor.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned rating and takes over its local reference; a null result
				// gives null.
				return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setProgramAdvisedMinimumAge", "(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V", "GetSetProgramAdvisedMinimumAge_Lmobi_valrora_bellelin_pxtvui_enums_AdvisedMinimumAge_Handler")]
			set {
				const string __id = "setProgramAdvisedMinimumAge.(Lmobi/valrora/bellelin/pxtvui/enums/AdvisedMinimumAge;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is cast to Java.Lang.Object to reach its JNI handle, and null is
					// sent as a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the rating object alive until the Java setter has returned.
					GC.KeepAlive (value);
				}
			}
		}
		
		/// <summary>
		/// Caches the delegate for the ProgramMetaVisibility getter callback, built on first use.
		/// </summary>
		static Delegate cb_getProgramMetaVisibility;
#pragma warning disable 0169
		static Delegate GetGetProgramMetaVisibilityHandler ()
		{
			if (cb_getProgramMetaVisibility == null)
				cb_getProgramMetaVisibility = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProgramMetaVisibility);
			return cb_getProgramMetaVisibility;
		}

		/// <summary>
		/// Entry point Java calls for getProgramMetaVisibility on an overriding managed object,
		/// returning the managed value as a new local reference.
		/// </summary>
		static IntPtr n_GetProgramMetaVisibility (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProgramMetaVisibility);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the ProgramMetaVisibility setter callback, built on first use.
		/// </summary>
		static Delegate cb_setProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_;
#pragma warning disable 0169
		static Delegate GetSetProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_Handler ()
		{
			if (cb_setProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_ == null)
				cb_setProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_);
			return cb_setProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_;
		}

		/// <summary>
		/// Entry point Java calls for setProgramMetaVisibility, wrapping the incoming handle before
		/// assigning it.
		/// </summary>
		static void n_SetProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_ (IntPtr jnienv, IntPtr native__this, IntPtr native_programMetaVisibility)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming reference belongs to the Java caller, so ownership is not taken.
			Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility programMetaVisibility = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility> (native_programMetaVisibility, JniHandleOwnership.DoNotTransfer);
			__this.ProgramMetaVisibility = programMetaVisibility;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.channel']/class[@name='HubChannel']/method[@name='getProgramMetaVisibility' and count(parameter)=0]"
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility ProgramMetaVisibility {
			[Register ("getProgramMetaVisibility", "()Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;", "GetGetProgramMetaVisibilityHandler")]
			get {
				const string __id = "getProgramMetaVisibility.()Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;";
		
				// Virtual call keyed by name plus the ProgramMetaVisibility return descriptor.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference while wrapping it in the managed
				// ProgramMetaVisibility type.
				return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setProgramMetaVisibility", "(Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;)V", "GetSetProgramMetaVisibility_Lmobi_valrora_bellelin_pxtvui_models_ProgramMetaVisibility_Handler")]
			set {
				const string __id = "setProgramMetaVisibility.(Lmobi/valrora/bellelin/pxtvui/models/ProgramMetaVisibility;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Here the handle is read directly from the value without a cast; null still
					// becomes a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the visibility object reachable for the whole Java call.
					GC.KeepAlive (value);
				}
			}
		}
		
		/// <summary>
		/// Caches the delegate for the ProgramPhotoUrl getter callback, built on first use.
		/// </summary>
		static Delegate cb_getProgramPhotoUrl;
#pragma warning disable 0169
		static Delegate GetGetProgramPhotoUrlHandler ()
		{
			if (cb_getProgramPhotoUrl == null)
				cb_getProgramPhotoUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProgramPhotoUrl);
			return cb_getProgramPhotoUrl;
		}

		/// <summary>
		/// Entry point Java calls for getProgramPhotoUrl on an overriding managed object,
		/// converting the managed string into a Java string.
		/// </summary>
		static IntPtr n_GetProgramPhotoUrl (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new Java string is returned as a local reference for the Java caller.
			return JNIEnv.NewString (__this.ProgramPhotoUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the ProgramPhotoUrl setter callback, built on first use.
		/// </summary>
		static Delegate cb_setProgramPhotoUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProgramPhotoUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setProgramPhotoUrl_Ljava_lang_String_ == null)
				cb_setProgramPhotoUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProgramPhotoUrl_Ljava_lang_String_);
			return cb_setProgramPhotoUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point Java calls for setProgramPhotoUrl, copying the Java string into a managed
		/// one first.
		/// </summary>
		static void n_SetProgramPhotoUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_programPhotoUrl)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the text out of the borrowed Java string without releasing it, since the
			// caller still owns it.
			string programPhotoUrl = JNIEnv.GetString (native_programPhotoUrl, JniHandleOwnership.DoNotTransfer);
			__this.ProgramPhotoUrl = programPhotoUrl;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.channel']/class[@name='HubChannel']/method[@name='getProgramPhotoUrl' and count(parameter)=0]"
		public virtual unsafe string ProgramPhotoUrl {
			[Register ("getProgramPhotoUrl", "()Ljava/lang/String;", "GetGetProgramPhotoUrlHandler")]
			get {
				const string __id = "getProgramPhotoUrl.()Ljava/lang/String;";
		
				// Virtual call keyed "getProgramPhotoUrl.()Ljava/lang/String;".
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string into a managed string and frees its local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setProgramPhotoUrl", "(Ljava/lang/String;)V", "GetSetProgramPhotoUrl_Ljava_lang_String_Handler")]
			set {
				const string __id = "setProgramPhotoUrl.(Ljava/lang/String;)V";
				// A Java string is created before the call because JNI needs a Java object, not a
				// managed string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the temporary Java string even when the call throws, so local
					// references do not pile up over repeated sets.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Caches the delegate for the ProgramTitle getter callback, built on first use.
		/// </summary>
		static Delegate cb_getProgramTitle;
#pragma warning disable 0169
		static Delegate GetGetProgramTitleHandler ()
		{
			if (cb_getProgramTitle == null)
				cb_getProgramTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProgramTitle);
			return cb_getProgramTitle;
		}

		/// <summary>
		/// Entry point Java calls for getProgramTitle on an overriding managed object, returning
		/// the title as a new Java string.
		/// </summary>
		static IntPtr n_GetProgramTitle (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProgramTitle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the ProgramTitle setter callback, built on first use.
		/// </summary>
		static Delegate cb_setProgramTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProgramTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setProgramTitle_Ljava_lang_String_ == null)
				cb_setProgramTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProgramTitle_Ljava_lang_String_);
			return cb_setProgramTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point Java calls for setProgramTitle; it follows the same steps as the photo URL
		/// setter callback.
		/// </summary>
		static void n_SetProgramTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_programTitle)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.HubChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The title is copied out of the Java string, which stays owned by the caller.
			string programTitle = JNIEnv.GetString (native_programTitle, JniHandleOwnership.DoNotTransfer);
			__this.ProgramTitle = programTitle;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.channel']/class[@name='HubChannel']/method[@name='getProgramTitle' and count(parameter)=0]"
		public virtual unsafe string ProgramTitle {
			[Register ("getProgramTitle", "()Ljava/lang/String;", "GetGetProgramTitleHandler")]
			get {
				const string __id = "getProgramTitle.()Ljava/lang/String;";
		
				// Virtual call keyed "getProgramTitle.()Ljava/lang/String;", so a Java or managed
				// override of the getter runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference and converts it into a managed
				// string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setProgramTitle", "(Ljava/lang/String;)V", "GetSetProgramTitle_Ljava_lang_String_Handler")]
			set {
				const string __id = "setProgramTitle.(Ljava/lang/String;)V";
				// The managed title is turned into a temporary Java string that exists only for
				// this call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary Java string after the call, whether it succeeded or
					// failed.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
	}
}
