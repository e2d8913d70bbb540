/*
 * Exposes a Java channel object to .NET as a managed peer, so C# code can read and write its
 * airing and three boolean flags by calling the matching Java getters and setters through JNI.
 * Each property call looks up a method by name and signature in the shared _members table,
 * converts arguments and results between managed objects and JNI references, and invokes the
 * method on the Java instance behind Handle. Calls from Java into .NET take the static n_
 * callbacks. When Java calls one of these accessors on an object backed by a managed subclass, the
 * runtime gets a cached delegate from the handler method named in that accessor's Register
 * attribute. The callback then finds the managed peer and calls the virtual property, so a C#
 * override takes effect.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Channel {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.channel']/class[@name='PlayerChannel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/channel/PlayerChannel", DoNotGenerateAcw=true)]
	public partial class PlayerChannel : global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.BaseChannel {
		/// <summary>
		/// Binds this class to its Java class by JNI name. Every property, constructor and
		/// class_ref below resolves its class handle or method ID through this one static table,
		/// using strings of the form name.signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/channel/PlayerChannel", typeof (PlayerChannel));

		/// <summary>
		/// Raw JNI handle of the Java class; new hides BaseChannel's member of the same name, so
		/// code in this type gets its own class rather than the base one.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overridden so that base-class code invoking through JniPeerMembers resolves methods
		/// against this class's table, not BaseChannel's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base runtime the Java class and managed type
		/// this binding declares, against which an instance's actual type is compared.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for use by the runtime when a reference comes
		/// back from Java; transfer says whether this peer takes over the given reference or leaves
		/// it with the caller.
		/// </summary>
		protected PlayerChannel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe PlayerChannel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed a zero handle, so a non-zero Handle here means the runtime is
			// activating this peer for a Java object that Java created itself, and a second Java
			// object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java instance for the runtime type of this, so a managed subclass
				// gets an instance of its own Java counterpart rather than of this class.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Adopts the returned local reference as the peer's handle before construction
				// completes, so FinishCreateInstance has a valid Handle to work on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same ()V signature; it must follow SetHandle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java's getAiring callback, built on first request and reused afterwards.
		/// </summary>
		static Delegate cb_getAiring;
#pragma warning disable 0169
		static Delegate GetGetAiringHandler ()
		{
			// Lazy creation without a lock: two threads may each build a delegate, and either one
			// works because both wrap the same n_GetAiring.
			if (cb_getAiring == null)
				cb_getAiring = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAiring);
			return cb_getAiring;
		}

		/// <summary>
		/// Runs when Java calls getAiring on an object with a managed peer. It finds that peer
		/// without taking over native__this, reads the virtual Airing, and returns a new local
		/// reference for Java to own, or zero for null.
		/// </summary>
		static IntPtr n_GetAiring (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Airing);
		}
#pragma warning restore 0169

		static Delegate cb_setAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_PlayerAiring_;
#pragma warning disable 0169
		static Delegate GetSetAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_PlayerAiring_Handler ()
		{
			if (cb_setAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_PlayerAiring_ == null)
				cb_setAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_PlayerAiring_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_PlayerAiring_);
			return cb_setAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_PlayerAiring_;
		}

		/// <summary>
		/// Runs when Java calls setAiring. Both references stay owned by the Java caller, hence
		/// DoNotTransfer, and a Java null arrives as a null playerAiring.
		/// </summary>
		static void n_SetAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_PlayerAiring_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerAiring)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.PlayerAiring playerAiring = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.PlayerAiring> (native_playerAiring, JniHandleOwnership.DoNotTransfer);
			__this.Airing = playerAiring;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both the getter and the setter call into Java; the value lives in the Java object, not
		/// in a managed field.
		/// </summary>
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.PlayerAiring Airing {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.channel']/class[@name='PlayerChannel']/method[@name='getAiring' and count(parameter)=0]"
			[Register ("getAiring", "()Lmobi/valrora/bellelin/pxtvui/models/airing/PlayerAiring;", "GetGetAiringHandler")]
			get {
				const string __id = "getAiring.()Lmobi/valrora/bellelin/pxtvui/models/airing/PlayerAiring;";
				// The Java call returns a local reference that TransferLocalRef hands to GetObject
				// to release; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.PlayerAiring> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAiring", "(Lmobi/valrora/bellelin/pxtvui/models/airing/PlayerAiring;)V", "GetSetAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_PlayerAiring_Handler")]
			set {
				const string __id = "setAiring.(Lmobi/valrora/bellelin/pxtvui/models/airing/PlayerAiring;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call returns, so the collector cannot
					// finalize it and drop its handle while Java still uses the argument.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_isBroadcastEnabled;
#pragma warning disable 0169
		static Delegate GetIsBroadcastEnabledHandler ()
		{
			if (cb_isBroadcastEnabled == null)
				cb_isBroadcastEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBroadcastEnabled);
			return cb_isBroadcastEnabled;
		}

		/// <summary>
		/// Same callback pattern as n_GetAiring, but the bool crosses JNI as a plain value with no
		/// reference to manage.
		/// </summary>
		static bool n_IsBroadcastEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BroadcastEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setBroadcastEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetBroadcastEnabled_ZHandler ()
		{
			if (cb_setBroadcastEnabled_Z == null)
				cb_setBroadcastEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetBroadcastEnabled_Z);
			return cb_setBroadcastEnabled_Z;
		}

		static void n_SetBroadcastEnabled_Z (IntPtr jnienv, IntPtr native__this, bool broadcastEnabled)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BroadcastEnabled = broadcastEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Flag held in the Java object; each get or set is exactly one JNI call, with nothing
		/// cached on the managed side.
		/// </summary>
		public virtual unsafe bool BroadcastEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.channel']/class[@name='PlayerChannel']/method[@name='isBroadcastEnabled' and count(parameter)=0]"
			[Register ("isBroadcastEnabled", "()Z", "GetIsBroadcastEnabledHandler")]
			get {
				const string __id = "isBroadcastEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setBroadcastEnabled", "(Z)V", "GetSetBroadcastEnabled_ZHandler")]
			set {
				const string __id = "setBroadcastEnabled.(Z)V";
				// One-slot argument buffer on the stack. Unlike the Airing setter, no try/finally
				// is needed, because a bool has no handle to keep alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_isBroadcastOnTVEnabled;
#pragma warning disable 0169
		static Delegate GetIsBroadcastOnTVEnabledHandler ()
		{
			if (cb_isBroadcastOnTVEnabled == null)
				cb_isBroadcastOnTVEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBroadcastOnTVEnabled);
			return cb_isBroadcastOnTVEnabled;
		}

		static bool n_IsBroadcastOnTVEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BroadcastOnTVEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setBroadcastOnTVEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetBroadcastOnTVEnabled_ZHandler ()
		{
			if (cb_setBroadcastOnTVEnabled_Z == null)
				cb_setBroadcastOnTVEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetBroadcastOnTVEnabled_Z);
			return cb_setBroadcastOnTVEnabled_Z;
		}

		static void n_SetBroadcastOnTVEnabled_Z (IntPtr jnienv, IntPtr native__this, bool broadcastOnTVEnabled)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BroadcastOnTVEnabled = broadcastOnTVEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same get and set pattern as BroadcastEnabled, bound to isBroadcastOnTVEnabled and
		/// setBroadcastOnTVEnabled.
		/// </summary>
		public virtual unsafe bool BroadcastOnTVEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.channel']/class[@name='PlayerChannel']/method[@name='isBroadcastOnTVEnabled' and count(parameter)=0]"
			[Register ("isBroadcastOnTVEnabled", "()Z", "GetIsBroadcastOnTVEnabledHandler")]
			get {
				const string __id = "isBroadcastOnTVEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setBroadcastOnTVEnabled", "(Z)V", "GetSetBroadcastOnTVEnabled_ZHandler")]
			set {
				const string __id = "setBroadcastOnTVEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_isUserTVSubscribedChannel;
#pragma warning disable 0169
		static Delegate GetIsUserTVSubscribedChannelHandler ()
		{
			if (cb_isUserTVSubscribedChannel == null)
				cb_isUserTVSubscribedChannel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsUserTVSubscribedChannel);
			return cb_isUserTVSubscribedChannel;
		}

		static bool n_IsUserTVSubscribedChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UserTVSubscribedChannel;
		}
#pragma warning restore 0169

		static Delegate cb_setUserTVSubscribedChannel_Z;
#pragma warning disable 0169
		static Delegate GetSetUserTVSubscribedChannel_ZHandler ()
		{
			if (cb_setUserTVSubscribedChannel_Z == null)
				cb_setUserTVSubscribedChannel_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetUserTVSubscribedChannel_Z);
			return cb_setUserTVSubscribedChannel_Z;
		}

		static void n_SetUserTVSubscribedChannel_Z (IntPtr jnienv, IntPtr native__this, bool userTVSubscribedChannel)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.PlayerChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UserTVSubscribedChannel = userTVSubscribedChannel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern again, bound to isUserTVSubscribedChannel and setUserTVSubscribedChannel;
		/// the setter's value is copied into the argument buffer as a JNI boolean.
		/// </summary>
		public virtual unsafe bool UserTVSubscribedChannel {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.channel']/class[@name='PlayerChannel']/method[@name='isUserTVSubscribedChannel' and count(parameter)=0]"
			[Register ("isUserTVSubscribedChannel", "()Z", "GetIsUserTVSubscribedChannelHandler")]
			get {
				const string __id = "isUserTVSubscribedChannel.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setUserTVSubscribedChannel", "(Z)V", "GetSetUserTVSubscribedChannel_ZHandler")]
			set {
				const string __id = "setUserTVSubscribedChannel.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
