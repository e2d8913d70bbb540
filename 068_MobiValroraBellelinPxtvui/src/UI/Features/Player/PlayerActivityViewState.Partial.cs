/*
 * Exposes the Java class PlayerActivityViewState to C# as a managed peer: one parameterless
 * constructor and ten read/write properties, namely AiringStartDate, StreamLength and eight
 * boolean flags. Every property reads or writes through JNI calls to the Java getter and setter,
 * so the values live in the Java object and not in managed fields. Calls also run the other way:
 * for each accessor, a static callback lets Java invoke a managed override, and a lazily cached
 * delegate supplies that callback to the runtime. All of these paths share the static _members
 * table, which resolves and caches the Java class and its method IDs.
 */
using System;
using Android.Runtime;
using Java.Util;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerActivityViewState']"
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerActivityViewState", DoNotGenerateAcw=true)]
	public class PlayerActivityViewState : Java.Lang.Object
	{
		/// <summary>
		/// Single shared lookup table for the Java class: it holds the JNI class name and the
		/// managed type, and it caches each method ID under a key built as "name.signature". Every
		/// constructor call and accessor below goes through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerActivityViewState", typeof (PlayerActivityViewState));

		/// <summary>
		/// Raw JNI class handle for code that needs a jclass directly. It points at the same class
		/// reference that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared table makes the runtime resolve member IDs for this instance
		/// against this class, not against Java.Lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares the instance against ThresholdClass and ThresholdType to decide
		/// whether a call can dispatch straight to Java or must allow for a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance. transfer decides whether this
		/// peer takes over the incoming JNI reference or only borrows it.
		/// </summary>
		protected PlayerActivityViewState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerActivityViewState']/constructor[@name='PlayerActivityViewState' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PlayerActivityViewState ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The key pairs the constructor name with its JNI signature: no arguments, void
			// return.
			const string __id = "()V";

			// A non-zero Handle means a Java object is already attached to this peer, for example
			// when Java created the instance and the runtime is activating its managed side.
			// Returning here stops a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() instead of this class means a managed subclass gets an instance of
			// its own Java counterpart, so its overrides remain reachable from Java.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Attaching the handle before the Java constructor runs lets any callbacks made during
			// construction find this peer. TransferLocalRef hands the local reference to the peer
			// to manage.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java "()V" constructor on the object allocated above. This completes the
			// two-step create; skipping it would leave the Java object uninitialised.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getter callback. Keeping it in a static field
		/// keeps the delegate alive for as long as native code may call through it.
		/// </summary>
		static Delegate cb_getAiringStartDate;
		/// <summary>
		/// The Register attribute on the getter names this connector. The runtime calls it to get
		/// the callback it binds when a managed subclass overrides AiringStartDate. The delegate is
		/// built on the first call and reused after that.
		/// </summary>
		static Delegate GetGetAiringStartDateHandler ()
		{
			if (cb_getAiringStartDate == null)
				cb_getAiringStartDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAiringStartDate);
			return cb_getAiringStartDate;
		}

		/// <summary>
		/// Entry point Java calls. jnienv is the JNI environment and native__this is the Java
		/// instance being invoked.
		/// </summary>
		static IntPtr n_GetAiringStartDate (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference belongs to the Java caller, so the existing managed
			// peer is looked up without taking ownership of it.
			var __this = global::Java.Lang.Object.GetObject<PlayerActivityViewState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the possibly overridden managed property, then returns a new local reference
			// for Java to receive. A null Date becomes a null Java reference.
			return JNIEnv.ToLocalJniHandle (__this.AiringStartDate);
		}

		static Delegate cb_setAiringStartDate_Ljava_util_Date_;
		static Delegate GetSetAiringStartDate_Ljava_util_Date_Handler ()
		{
			if (cb_setAiringStartDate_Ljava_util_Date_ == null)
				cb_setAiringStartDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAiringStartDate_Ljava_util_Date_);
			return cb_setAiringStartDate_Ljava_util_Date_;
		}

		/// <summary>
		/// Java calls this setter callback with the Date argument as a borrowed reference.
		/// </summary>
		static void n_SetAiringStartDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_airingStartDate)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerActivityViewState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming reference without owning it. A zero handle yields a null Date,
			// which is assigned unchanged.
			var airingStartDate = global::Java.Lang.Object.GetObject<Date> (native_airingStartDate, JniHandleOwnership.DoNotTransfer);
			__this.AiringStartDate = airingStartDate;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerActivityViewState']/method[@name='getAiringStartDate' and count(parameter)=0]"
		public virtual unsafe Date AiringStartDate {
			// Java getter getAiringStartDate with signature "()Ljava/util/Date;".
			// GetGetAiringStartDateHandler is its connector for overrides.
			[Register ("getAiringStartDate", "()Ljava/util/Date;", "GetGetAiringStartDateHandler")]
			get {
				const string __id = "getAiringStartDate.()Ljava/util/Date;";
				// A virtual Java call, so a Java-side override runs. On a managed subclass the
				// call is made non-virtually, which lets a managed override that calls base reach
				// the Java implementation instead of looping back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is owned by the wrapper and released by it. A Java
				// null comes back as a C# null.
				return global::Java.Lang.Object.GetObject<Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAiringStartDate", "(Ljava/util/Date;)V", "GetSetAiringStartDate_Ljava_util_Date_Handler")]
			set {
				// The key encodes the setter: one java.util.Date argument, void return.
				const string __id = "setAiringStartDate.(Ljava/util/Date;)V";
				// A one-slot argument buffer on the stack. It only has to outlive the synchronous
				// JNI call below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// null is sent as a zero handle, which Java sees as null. Otherwise the Date's own
				// JNI handle is passed, and ownership stays with the caller.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same caching pattern as the other callbacks, here for the Java boolean getter
		/// isAllChannelsNavigationAllowed.
		/// </summary>
		static Delegate cb_isAllChannelsNavigationAllowed;
		static Delegate GetIsAllChannelsNavigationAllowedHandler ()
		{
			if (cb_isAllChannelsNavigationAllowed == null)
				cb_isAllChannelsNavigationAllowed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAllChannelsNavigationAllowed);
			return cb_isAllChannelsNavigationAllowed;
		}

		/// <summary>
		/// Returns the managed property value directly. A C# bool maps to a JNI boolean (Z) with no
		/// conversion step.
		/// </summary>
		static bool n_IsAllChannelsNavigationAllowed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerActivityViewState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AllChannelsNavigationAllowed;
		}

		static Delegate cb_setAllChannelsNavigationAllowed_Z;
		static Delegate GetSetAllChannelsNavigationAllowed_ZHandler ()
		{
			if (cb_setAllChannelsNavigationAllowed_Z == null)
				cb_setAllChannelsNavigationAllowed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAllChannelsNavigationAllowed_Z);
			return cb_setAllChannelsNavigationAllowed_Z;
		}

		/// <summary>
		/// Java passes the new flag as a plain bool, so no reference lookup is needed for the
		/// argument, only for the instance.
		/// </summary>
		static void n_SetAllChannelsNavigationAllowed_Z (IntPtr jnienv, IntPtr native__this, bool allChannelsNavigationAllowed)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerActivityViewState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AllChannelsNavigationAllowed = allChannelsNavigationAllowed;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerActivityViewState']/method[@name='isAllChannelsNavigationAllowed' and count(parameter)=0]"
		public virtual unsafe bool AllChannelsNavigationAllowed {
			// A boolean getter whose Java name starts with "is". The C# property drops that
			// prefix.
			[Register ("isAllChannelsNavigationAllowed", "()Z", "GetIsAllChannelsNavigationAllowedHandler")]
			get {
				const string __id = "isAllChannelsNavigationAllowed.()Z";
				// Each get goes to Java, so the value is whatever the Java object holds at that
				// moment. Nothing is cached on the managed side.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setAllChannelsNavigationAllowed", "(Z)V", "GetSetAllChannelsNavigationAllowed_ZHandler")]
			set {
				const string __id = "setAllChannelsNavigationAllowed.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A primitive bool is passed by value, so no handle or null check is needed,
				// unlike the Date setter.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for isDecoderOnlyWarningVisible. It follows the same lazy pattern, and
		/// its value is built on the first connector call.
		/// </summary>
		static Delegate cb_isDecoderOnlyWarningVisible;
		static Delegate GetIsDecoderOnlyWarningVisibleHandler ()
		{
			if (cb_isDecoderOnlyWarningVisible == null)
				cb_isDecoderOnlyWarningVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDecoderOnlyWarningVisible);
			return cb_isDecoderOnlyWarningVisible;
		}

		static bool n_IsDecoderOnlyWarningVisible (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerActivityViewState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DecoderOnlyWarningVisible;
		}

		static Delegate cb_setDecoderOnlyWarningVisible_Z;
		static Delegate GetSetDecoderOnlyWarningVisible_ZHandler ()
		{
			if (cb_setDecoderOnlyWarningVisible_Z == null)
				cb_setDecoderOnlyWarningVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDecoderOnlyWarningVisible_Z);
			return cb_setDecoderOnlyWarningVisible_Z;
		}

		/// <summary>
		/// Setter callback for DecoderOnlyWarningVisible. Java calls it only when a managed
		/// subclass overrides the property.
		/// </summary>
		static void n_SetDecoderOnlyWarningVisible_Z (IntPtr jnienv, IntPtr native__this, bool decoderOnlyWarningVisible)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerActivityViewState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DecoderOnlyWarningVisible = decoderOnlyWarningVisible;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerActivityViewState']/method[@name='isDecoderOnlyWarningVisible' and count(parameter)=0]"
		public virtual unsafe bool DecoderOnlyWarningVisible {
			[Register ("isDecoderOnlyWarningVisible", "()Z", "GetIsDecoderOnlyWarningVisibleHandler")]
			get {
				const string __id = "isDecoderOnlyWarningVisible.()Z";
				// Reads the flag from the Java object through a virtual boolean call keyed by
				// "isDecoderOnlyWarningVisible.()Z".
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setDecoderOnlyWarningVisible", "(Z)V", "GetSetDecoderOnlyWarningVisible_ZHandler")]
			set {
				const string __id = "setDecoderOnlyWarningVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The Java accessor name isHasLimitedAvailability combines both prefixes. The C# property
		/// keeps "Has" and drops only "is".
		/// </summary>
		static Delegate cb_isHasLimitedAvailability;
		static Delegate GetIsHasLimitedAvailabilityHandler ()
		{
			if (cb_isHasLimitedAvailability == null)
				cb_isHasLimitedAvailability = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHasLimitedAvailability);
			return cb_isHasLimitedAvailability;
		}

		static bool n_IsHasLimitedAvailability (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerActivityViewState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasLimitedAvailability;
		}

		static Delegate cb_setHasLimitedAvailability_Z;
		static Delegate GetSetHasLimitedAvailability_ZHandler ()
		{
			if (cb_setHasLimitedAvailability_Z == null)
				cb_setHasLimitedAvailability_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHasLimitedAvailability_Z);
			return cb_setHasLimitedAvailability_Z;
		}

		static void n_SetHasLimitedAvailability_Z (IntPtr jnienv, IntPtr native__this, bool hasLimitedAvailability)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerActivityViewState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HasLimitedAvailability = hasLimitedAvailability;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerActivityViewState']/method[@name='isHasLimitedAvailability' and count(parameter)=0]"
		public virtual unsafe bool HasLimitedAvailability {
			[Register ("isHasLimitedAvailability", "()Z", "GetIsHasLimitedAvailabilityHandler")]
			get {
				const string __id = "isHasLimitedAvailability.()Z";
				// The key must match the Java method name exactly, including the doubled prefix,
				// or the method ID lookup fails.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setHasLimitedAvailability", "(Z)V", "GetSetHasLimitedAvailability_ZHandler")]
			set {
				const string __id = "setHasLimitedAvailability.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for isPlayable, the simplest of the boolean flags.
		/// </summary>
		static Delegate cb_isPlayable;
		static Delegate GetIsPlayableHandler ()
		{
			if (cb_isPlayable == null)
				cb_isPlayable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPlayable);
			return cb_isPlayable;
		}

		static bool n_IsPlayable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerActivityViewState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Playable;
		}

		static Delegate cb_setPlayable_Z;
		static Delegate GetSetPlayable_ZHandler ()
		{
			if (cb_setPlayable_Z == null)
				cb_setPlayable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPlayable_Z);
			return cb_setPlayable_Z;
		}

		static void n_SetPlayable_Z (IntPtr jnienv, IntPtr native__this, bool playable)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerActivityViewState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Playable = playable;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerActivityViewState']/method[@name='isPlayable' and count(parameter)=0]"
		public virtual unsafe bool Playable {
			[Register ("isPlayable", "()Z", "GetIsPlayableHandler")]
			get {
				const string __id = "isPlayable.()Z";
				// Playable lives entirely in the Java object. Reading it here, with no override
				// present, costs one JNI boolean call.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setPlayable", "(Z)V", "GetSetPlayable_ZHandler")]
			set {
				const string __id = "setPlayable.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for isRecordActionsAllowed. The getter and setter each keep their own
		/// delegate field.
		/// </summary>
		static Delegate cb_isRecordActionsAllowed;
		static Delegate GetIsRecordActionsAllowedHandler ()
		{
			if (cb_isRecordActionsAllowed == null)
				cb_isRecordActionsAllowed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRecordActionsAllowed);
			return cb_isRecordActionsAllowed;
		}

		static bool n_IsRecordActionsAllowed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerActivityViewState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RecordActionsAllowed;
		}

		static Delegate cb_setRecordActionsAllowed_Z;
		static Delegate GetSetRecordActionsAllowed_ZHandler ()
		{
			if (cb_setRecordActionsAllowed_Z == null)
				cb_setRecordActionsAllowed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRecordActionsAllowed_Z);
			return cb_setRecordActionsAllowed_Z;
		}

		static void n_SetRecordActionsAllowed_Z (IntPtr jnienv, IntPtr native__this, bool recordActionsAllowed)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerActivityViewState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordActionsAllowed = recordActionsAllowed;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerActivityViewState']/method[@name='isRecordActionsAllowed' and count(parameter)=0]"
		public virtual unsafe bool RecordActionsAllowed {
			[Register ("isRecordActionsAllowed", "()Z", "GetIsRecordActionsAllowedHandler")]
			get {
				const string __id = "isRecordActionsAllowed.()Z";
				// Queries the Java getter "isRecordActionsAllowed" and returns its Z result as a
				// C# bool.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setRecordActionsAllowed", "(Z)V", "GetSetRecordActionsAllowed_ZHandler")]
			set {
				const string __id = "setRecordActionsAllowed.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for isReplayIconVisible. It is populated once, on demand, when the
		/// runtime asks for this connector.
		/// </summary>
		static Delegate cb_isReplayIconVisible;
		static Delegate GetIsReplayIconVisibleHandler ()
		{
			if (cb_isReplayIconVisible == null)
				cb_isReplayIconVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReplayIconVisible);
			return cb_isReplayIconVisible;
		}

		static bool n_IsReplayIconVisible (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerActivityViewState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReplayIconVisible;
		}

		static Delegate cb_setReplayIconVisible_Z;
		static Delegate GetSetReplayIconVisible_ZHandler ()
		{
			if (cb_setReplayIconVisible_Z == null)
				cb_setReplayIconVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetReplayIconVisible_Z);
			return cb_setReplayIconVisible_Z;
		}

		static void n_SetReplayIconVisible_Z (IntPtr jnienv, IntPtr native__this, bool replayIconVisible)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerActivityViewState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReplayIconVisible = replayIconVisible;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerActivityViewState']/method[@name='isReplayIconVisible' and count(parameter)=0]"
		public virtual unsafe bool ReplayIconVisible {
			[Register ("isReplayIconVisible", "()Z", "GetIsReplayIconVisibleHandler")]
			get {
				const string __id = "isReplayIconVisible.()Z";
				// Each read of ReplayIconVisible crosses into Java via the key
				// "isReplayIconVisible.()Z".
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setReplayIconVisible", "(Z)V", "GetSetReplayIconVisible_ZHandler")]
			set {
				const string __id = "setReplayIconVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for isSeriesDetailsNavigationAllowed.
		/// </summary>
		static Delegate cb_isSeriesDetailsNavigationAllowed;
		static Delegate GetIsSeriesDetailsNavigationAllowedHandler ()
		{
			if (cb_isSeriesDetailsNavigationAllowed == null)
				cb_isSeriesDetailsNavigationAllowed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSeriesDetailsNavigationAllowed);
			return cb_isSeriesDetailsNavigationAllowed;
		}

		static bool n_IsSeriesDetailsNavigationAllowed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerActivityViewState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SeriesDetailsNavigationAllowed;
		}

		static Delegate cb_setSeriesDetailsNavigationAllowed_Z;
		static Delegate GetSetSeriesDetailsNavigationAllowed_ZHandler ()
		{
			if (cb_setSeriesDetailsNavigationAllowed_Z == null)
				cb_setSeriesDetailsNavigationAllowed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSeriesDetailsNavigationAllowed_Z);
			return cb_setSeriesDetailsNavigationAllowed_Z;
		}

		static void n_SetSeriesDetailsNavigationAllowed_Z (IntPtr jnienv, IntPtr native__this, bool seriesDetailsNavigationAllowed)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerActivityViewState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeriesDetailsNavigationAllowed = seriesDetailsNavigationAllowed;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerActivityViewState']/method[@name='isSeriesDetailsNavigationAllowed' and count(parameter)=0]"
		public virtual unsafe bool SeriesDetailsNavigationAllowed {
			[Register ("isSeriesDetailsNavigationAllowed", "()Z", "GetIsSeriesDetailsNavigationAllowedHandler")]
			get {
				const string __id = "isSeriesDetailsNavigationAllowed.()Z";
				// The getter uses a virtual boolean call, so a Java subclass override of
				// isSeriesDetailsNavigationAllowed is honoured.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setSeriesDetailsNavigationAllowed", "(Z)V", "GetSetSeriesDetailsNavigationAllowed_ZHandler")]
			set {
				const string __id = "setSeriesDetailsNavigationAllowed.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The only int-valued accessor pair. Its callback delegate returns an int, not a bool or a
		/// handle.
		/// </summary>
		static Delegate cb_getStreamLength;
		static Delegate GetGetStreamLengthHandler ()
		{
			if (cb_getStreamLength == null)
				cb_getStreamLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStreamLength);
			return cb_getStreamLength;
		}

		/// <summary>
		/// Returns the managed StreamLength as a 32-bit Java int (I). No range check or conversion
		/// is applied.
		/// </summary>
		static int n_GetStreamLength (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerActivityViewState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StreamLength;
		}

		static Delegate cb_setStreamLength_I;
		static Delegate GetSetStreamLength_IHandler ()
		{
			if (cb_setStreamLength_I == null)
				cb_setStreamLength_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStreamLength_I);
			return cb_setStreamLength_I;
		}

		/// <summary>
		/// Java passes streamLength as a 32-bit int, and it is assigned to the property unchanged,
		/// negative values included.
		/// </summary>
		static void n_SetStreamLength_I (IntPtr jnienv, IntPtr native__this, int streamLength)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerActivityViewState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StreamLength = streamLength;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerActivityViewState']/method[@name='getStreamLength' and count(parameter)=0]"
		public virtual unsafe int StreamLength {
			[Register ("getStreamLength", "()I", "GetGetStreamLengthHandler")]
			get {
				const string __id = "getStreamLength.()I";
				// Key "getStreamLength.()I": a getter with no arguments that returns a Java int,
				// read through InvokeVirtualInt32Method.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setStreamLength", "(I)V", "GetSetStreamLength_IHandler")]
			set {
				const string __id = "setStreamLength.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is placed into the single argument slot by value. For example, setting
				// 42 sends the JNI int 42 to setStreamLength.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for isSubscriptionMissingWarningVisible.
		/// </summary>
		static Delegate cb_isSubscriptionMissingWarningVisible;
		static Delegate GetIsSubscriptionMissingWarningVisibleHandler ()
		{
			if (cb_isSubscriptionMissingWarningVisible == null)
				cb_isSubscriptionMissingWarningVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSubscriptionMissingWarningVisible);
			return cb_isSubscriptionMissingWarningVisible;
		}

		static bool n_IsSubscriptionMissingWarningVisible (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerActivityViewState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SubscriptionMissingWarningVisible;
		}

		static Delegate cb_setSubscriptionMissingWarningVisible_Z;
		static Delegate GetSetSubscriptionMissingWarningVisible_ZHandler ()
		{
			if (cb_setSubscriptionMissingWarningVisible_Z == null)
				cb_setSubscriptionMissingWarningVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSubscriptionMissingWarningVisible_Z);
			return cb_setSubscriptionMissingWarningVisible_Z;
		}

		static void n_SetSubscriptionMissingWarningVisible_Z (IntPtr jnienv, IntPtr native__this, bool subscriptionMissingWarningVisible)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerActivityViewState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SubscriptionMissingWarningVisible = subscriptionMissingWarningVisible;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerActivityViewState']/method[@name='isSubscriptionMissingWarningVisible' and count(parameter)=0]"
		public virtual unsafe bool SubscriptionMissingWarningVisible {
			[Register ("isSubscriptionMissingWarningVisible", "()Z", "GetIsSubscriptionMissingWarningVisibleHandler")]
			get {
				const string __id = "isSubscriptionMissingWarningVisible.()Z";
				// Reads the warning flag from Java on every access. Repeated reads can differ if
				// Java code changes it in between.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setSubscriptionMissingWarningVisible", "(Z)V", "GetSetSubscriptionMissingWarningVisible_ZHandler")]
			set {
				const string __id = "setSubscriptionMissingWarningVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for isTvGuideNavigationAllowed, the last of the ten properties.
		/// </summary>
		static Delegate cb_isTvGuideNavigationAllowed;
		static Delegate GetIsTvGuideNavigationAllowedHandler ()
		{
			if (cb_isTvGuideNavigationAllowed == null)
				cb_isTvGuideNavigationAllowed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTvGuideNavigationAllowed);
			return cb_isTvGuideNavigationAllowed;
		}

		static bool n_IsTvGuideNavigationAllowed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerActivityViewState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TvGuideNavigationAllowed;
		}

		static Delegate cb_setTvGuideNavigationAllowed_Z;
		static Delegate GetSetTvGuideNavigationAllowed_ZHandler ()
		{
			if (cb_setTvGuideNavigationAllowed_Z == null)
				cb_setTvGuideNavigationAllowed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTvGuideNavigationAllowed_Z);
			return cb_setTvGuideNavigationAllowed_Z;
		}

		static void n_SetTvGuideNavigationAllowed_Z (IntPtr jnienv, IntPtr native__this, bool tvGuideNavigationAllowed)
		{
			var __this = global::Java.Lang.Object.GetObject<PlayerActivityViewState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TvGuideNavigationAllowed = tvGuideNavigationAllowed;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='PlayerActivityViewState']/method[@name='isTvGuideNavigationAllowed' and count(parameter)=0]"
		public virtual unsafe bool TvGuideNavigationAllowed {
			[Register ("isTvGuideNavigationAllowed", "()Z", "GetIsTvGuideNavigationAllowedHandler")]
			get {
				const string __id = "isTvGuideNavigationAllowed.()Z";
				// The same virtual boolean call pattern as the other flags, keyed by
				// "isTvGuideNavigationAllowed.()Z".
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setTvGuideNavigationAllowed", "(Z)V", "GetSetTvGuideNavigationAllowed_ZHandler")]
			set {
				const string __id = "setTvGuideNavigationAllowed.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag is passed by value in the one-slot buffer and then handed to the Java
				// setter "setTvGuideNavigationAllowed".
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
